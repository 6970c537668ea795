// Stand-in for the phone's store: it refuses every purchase as unpaid until Paid is set.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Windows.ApplicationModel.Store
{
    public class ProductLicense
    {
        public string ProductId;
        public bool IsActive;
        public bool IsConsumable;
    }

    public static class CurrentApp
    {
        public static bool Paid;

        public static class LicenseInformation
        {
            public static Dictionary<string, ProductLicense> ProductLicenses = new();
        }

        public static Task RequestProductPurchaseAsync(string productId, bool includeReceipt)
        {
            if (!Paid) throw new InvalidOperationException("Unpaid");
            LicenseInformation.ProductLicenses[productId].IsActive = true;
            return Task.CompletedTask;
        }
    }
}
