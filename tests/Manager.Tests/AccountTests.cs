/*
 * Checks the built-in accounts. The two currency gains accounts show their default names, prefixed
 * by any code. Their interface views and NameWithCode follow the record's own Code and Name.
 * Freight-in points at the inventory on hand singleton key.
 */
using Manager.Globalization;
using Manager.Model;
using Manager.Model.Enums;

namespace Manager.Tests;

public class AccountTests
{
    [Fact]
    public void RealizedCurrencyGainsLossesNamesWithCodeAndDefault()
    {
        // Name is whitespace: GetName still gives the default, yet the ledger view returns the
        // stored " " as is.
        var account = new ProfitAndLossStatementAccountRealizedCurrencyGainsLosses { Key = Guid.NewGuid(), Code = "4100", Name = " " };
        IGeneralLedgerAccount ledger = account;

        Assert.Equal(Strings.RealizedCurrencyGainsLosses, account.GetName());
        Assert.Equal("4100 - " + Strings.RealizedCurrencyGainsLosses, account.GetCodeAndName());
        Assert.Equal((account.Key, " ", "4100", CashFlowStatementCategory.OperatingActivities),
            (ledger.Key, ledger.Name, ledger.Code, ledger.CashFlowStatementCategory));
        // With a whitespace-only code, NameWithCode is expected to be the bare name, with no "code
        // - " prefix.
        account.Code = "  ";
        account.Name = "FX realized";
        Assert.Equal("FX realized", account.NameWithCode);
    }

    [Fact]
    public void UnrealizedCurrencyGainsLossesNamesWithCodeAndDefault()
    {
        var account = new ProfitAndLossStatementAccountUnrealizedCurrencyGainsLosses { Key = Guid.NewGuid(), Code = "4840" };
        IProfitAndLossAccount ledger = account;

        Assert.Equal(Strings.UnrealizedCurrencyGainsLosses, account.GetName());
        Assert.Equal("4840 - " + Strings.UnrealizedCurrencyGainsLosses, account.GetCodeAndName());
        // Name is never set, so the ledger Name is null; both Code views give 4840.
        Assert.Equal((account.Key, null, "4840", "4840", CashFlowStatementCategory.OperatingActivities),
            (ledger.Key, ledger.Name, ((IGeneralLedgerAccount)ledger).Code, ((ICode)ledger).Code, ledger.CashFlowStatementCategory));
        account.Code = " ";
        account.Name = "FX unrealized";
        Assert.Equal("FX unrealized", account.NameWithCode);
    }

    [Fact]
    public void FreightInIsAPurchaseItemPostingToInventoryOnHand()
    {
        var item = new FreightInItem();

        Assert.Equal(Strings.FreightIn, item.GetName());
        // This is the key that the inventory on hand singleton is stored under.
        Assert.Equal(Manager.Model.Object.GetGuidByType(typeof(BalanceSheetInventoryOnHandAccount)), item.PurchaseItemAccount);
    }
}
