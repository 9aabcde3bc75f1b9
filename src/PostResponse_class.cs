/*
 * Holds the policy-creation and receipt-creation results together in one response object.
 */
using System.Web;

namespace DorneNia
{
    public class PostResponse_class
    {
        public PolCreationRespons PolCreationRespons { get; set; }
        public ReceiptCreationResponse ReceiptCreationResponse { get; set; }
    }
}
