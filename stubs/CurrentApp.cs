// Stand-in for the phone's store: it refuses purchases as unpaid until Paid is set.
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

        /// <summary>
        /// Returns no receipt string, unlike the store's version, and throws whenever Paid is
        /// false.
        /// </summary>
        public static Task RequestProductPurchaseAsync(string productId, bool includeReceipt)
        {
            if (!Paid) throw new System.InvalidOperationException("Unpaid");
            LicenseInformation.ProductLicenses[productId].IsActive = true;
            return Task.CompletedTask;
        }

        public static void ReportProductFulfillment(string productId) =>
            LicenseInformation.ProductLicenses[productId].IsActive = false;
    }
}
