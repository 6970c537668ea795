/*
 * Drives Payment against the stub store, reading its error and unfulfilled-receipt callbacks
 * through one string to check that an unpaid purchase surfaces the store's message and that a
 * bought consumable stays listed until FulfillProduct.
 */
#:project ../src
#:package xunit.v3@3.2.2
using Windows.ApplicationModel.Store;
using WPPayment;
using Xunit;

public class PaymentTests
{
    [Fact]
    public void PurchaseAndFulfil()
    {
        CurrentApp.LicenseInformation.ProductLicenses["gold"] = new ProductLicense { ProductId = "gold", IsConsumable = true };
        CurrentApp.LicenseInformation.ProductLicenses["noads"] = new ProductLicense();
        var heard = "";
        var payment = new Payment { onIAPError = e => heard = e.Message, onUnFulfillReceipt = r => heard = string.Join(",", r) };
        payment.PurchaseProduct("gold");
        Assert.Equal("Unpaid", heard);
        CurrentApp.Paid = true;
        payment.PurchaseProduct("noads");
        // Clearing the earlier "Unpaid" shows a callback ran with nothing listed for the
        // non-consumable.
        Assert.Empty(heard);
        payment.PurchaseProduct("gold");
        Assert.Equal("gold", heard);
        payment.FulfillProduct("gold");
        payment.CheckReceipts();
        Assert.Empty(heard);
    }
}
