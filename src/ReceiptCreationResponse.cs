/*
 * Carries a receipt-creation result as strings: an error number and message, or the receipt number
 * and amounts.
 */
using System.Web;

namespace DorneNia
{
    public class ReceiptCreationResponse
    {
        public string errorMessage { get; set; }
        public string errorNumber { get; set; }

        public string ReceiptNumber { get; set; }

        public string ReceiptAmount { get; set; }
        public string ExcessAmount { get; set; }
    }
}
