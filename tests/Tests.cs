#:project ../src
#:package xunit.v3@3.2.2
using System;
using System.Collections.Generic;
using Windows.ApplicationModel.Store;
using WPPayment;
using Xunit;

public class PaymentTests
{
    [Fact]
    public void UnpaidPurchaseReachesOnIAPError()
    {
        CurrentApp.LicenseInformation.ProductLicenses["gold"] = new ProductLicense { ProductId = "gold", IsConsumable = true };
        Exception? error = null;
        var payment = new Payment { onIAPError = e => error = e };
        payment.PurchaseProduct("gold");
        Assert.IsType<InvalidOperationException>(error);
    }
}
