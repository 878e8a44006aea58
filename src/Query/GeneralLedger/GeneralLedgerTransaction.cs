using Manager.Model;

namespace Manager.Query.GeneralLedger;

/// <summary>
/// One ledger entry: an amount posted to an account by a transaction on a date.
/// </summary>
public sealed class GeneralLedgerTransaction
{
    public readonly DateTime Date;
    public readonly decimal Amount;
    public readonly BaseCurrency Currency;
    public readonly IGeneralLedgerAccount Account;
    public readonly Transaction Transaction;
    public readonly Investment Investment;

    public GeneralLedgerTransaction(Database database, DateTime date, decimal amount, BaseCurrency currency,
        IGeneralLedgerAccount account, Transaction transaction, Investment investment = null)
    {
        Date = date;
        Amount = amount;
        Currency = currency;
        Account = account;
        Transaction = transaction;
        Investment = investment;
    }
}
