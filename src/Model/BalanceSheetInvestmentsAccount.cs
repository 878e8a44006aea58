/*
 * Lets the built-in investments singleton act as a ledger account. Its key and name are the
 * record's own, it has no code, and its entries fall under investing activities on the cash flow
 * statement.
 */
using ProtoBuf;
using Manager.Globalization;
using Manager.Model.Attributes;
using Manager.Model.Enums;

namespace Manager.Model;

/// <summary>
/// Single built-in account that InvestmentRevaluation debits with realized gains.
/// </summary>
[ProtoContract]
[Singleton]
[Guid("e4b075ae-39d1-4fa2-8927-0b2c13be8cc9")]
public sealed class BalanceSheetInvestmentsAccount : NamedObject, IGeneralLedgerAccount
{
    public override string GetName() => Strings.Investments;

    System.Guid IGeneralLedgerAccount.Key => Key;

    string IGeneralLedgerAccount.Name => GetName();

    string IGeneralLedgerAccount.Code => null;

    /// <summary>
    /// InvestmentRevaluationTests expect this category on the debit entry of a revaluation.
    /// </summary>
    CashFlowStatementCategory IGeneralLedgerAccount.CashFlowStatementCategory => CashFlowStatementCategory.InvestingActivities;
}
