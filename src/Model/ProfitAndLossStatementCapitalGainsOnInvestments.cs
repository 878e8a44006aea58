/*
 * Presents the built-in capital gains singleton both as a ledger account and as an ICode. Its key
 * and name come from the record, both Code members return null, and its entries fall under
 * operating activities.
 */
using ProtoBuf;
using Manager.Globalization;
using Manager.Model.Attributes;
using Manager.Model.Enums;

namespace Manager.Model;

/// <summary>
/// Single built-in account that InvestmentRevaluation credits with realized gains.
/// </summary>
[ProtoContract]
[Singleton]
[Guid("2eb62cf3-6bee-4035-9e9e-e67415aba116")]
public sealed class ProfitAndLossStatementCapitalGainsOnInvestments : NamedObject, IProfitAndLossAccount
{
    public override string GetName() => Strings.CapitalGainsOnInvestments;

    System.Guid IGeneralLedgerAccount.Key => Key;

    string IGeneralLedgerAccount.Name => GetName();

    string IGeneralLedgerAccount.Code => null;

    CashFlowStatementCategory IGeneralLedgerAccount.CashFlowStatementCategory => CashFlowStatementCategory.OperatingActivities;

    /// <summary>
    /// ICode.Code is a separate member from the ledger Code, so it needs its own body even though
    /// both give null.
    /// </summary>
    string ICode.Code => null;
}
