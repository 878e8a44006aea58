using Manager.Model.Enums;

namespace Manager.Model;

/// <summary>
/// An account that ledger entries post to.
/// </summary>
public interface IGeneralLedgerAccount
{
    System.Guid Key { get; }

    string Name { get; }

    string Code { get; }

    CashFlowStatementCategory CashFlowStatementCategory { get; }
}
