/*
 * Holds purchase data: an in-app purchase with its expiry date, and a name and price pair, each
 * field tagged with a string key.
 */
using NORVOLIO.FoCal.Core.Security;
using System;
using System.Text.Json;

namespace NORVOLIO.FoCal.Core.Security
{
    public class PurchaseInfo
    {
        public InAppPurchases IAP;
        public DateTime ExpiryDate;
    }
}


namespace NORVOLIO.FoCal.Core.Security
{
    [rrlrltl]
    public class IAPInfo
    {
        [rltrttl("name", false)]
        public string Name;
        [rltrttl("price", false)]
        public string Price;
    }
}
