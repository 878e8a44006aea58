using Manager.Query.GeneralLedger;

namespace Manager.Model;

/// <summary>
/// A record that may post entries to the general ledger.
/// </summary>
public abstract class Transaction : NamedObject
{
    public abstract string GetReference();

    public abstract string GetDescriptionOrNull();

    public abstract bool IsGeneralLedgerTransaction();

    protected abstract GeneralLedgerTransaction[] CreateGeneralLedgerTransactions(Database database);

    public GeneralLedgerTransaction[] GetGeneralLedgerTransactions(Database database) => CreateGeneralLedgerTransactions(database);
}
