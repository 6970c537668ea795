#:project ../src
#:package xunit.v3@3.2.2
using System;
using Windows.ApplicationModel.Store;
using WPPayment;
using Xunit;

public class PaymentTests
{
    [Fact]
    public void PurchaseReportsErrorOrUnfulfilledConsumables()
    {
        foreach (var id in new[] { "gold", "noads", "gems" })
            CurrentApp.LicenseInformation.ProductLicenses[id] = new ProductLicense { ProductId = id, IsConsumable = id != "noads" };
        Exception? error = null;
        string? ids = null;
        var payment = new Payment { onIAPError = e => error = e, onUnFulfillReceipt = r => ids = string.Join(",", r) };
        payment.PurchaseProduct("gold");
        Assert.IsType<InvalidOperationException>(error);
        Assert.Null(ids);

        CurrentApp.Paid = true;
        payment.PurchaseProduct("noads");
        Assert.Equal("", ids);
        payment.PurchaseProduct("gems");
        payment.PurchaseProduct("gold");
        Assert.Equal("gold,gems", ids);
    }
}
