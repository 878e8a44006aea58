/*
 * Checks the front-end expressions of the condition attributes. Three test a lowercase flag for
 * true, the foreign currency one tests a method call for non-null, and EinvoiceMe.Authorization
 * depends on Enabled.
 */
using System.Reflection;
using Manager.Model;
using Manager.Model.Attributes;

namespace Manager.Tests;

public class IfAttributeTests
{
    [Fact]
    public void EachConditionGivesItsExpression()
    {
        Assert.Equal("deliveryNotes == true", new IfDeliveryNotesAttribute().GetIfExpression());
        Assert.Equal("goodsReceipts == true", new IfGoodsReceiptsAttribute().GetIfExpression());
        Assert.Equal("billableTime == true", new IfBillableTimeAttribute().GetIfExpression());
        Assert.Equal("this.getForeignCurrencyKey() != null", new IfForeignCurrencyAttribute().GetIfExpression());
        // Read through the base IfAttribute, so whichever subclass is on the field matches.
        Assert.Equal("Enabled == true",
            typeof(EinvoiceMe).GetField(nameof(EinvoiceMe.Authorization)).GetCustomAttribute<IfAttribute>().GetIfExpression());
    }
}
