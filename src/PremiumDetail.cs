/*
 * Wraps a list of Premium entries as one premium-detail object.
 */
using System.Collections.Generic;
using System.Web;

namespace DorneNia
{
    public class PremiumDetail
    {
        public List<Premium> Premium { get; set; }
    }
}
