/*
 * Ledger account that also has ICode; each Code is implemented separately.
 */
namespace Manager.Model;

public interface IProfitAndLossAccount : IGeneralLedgerAccount, ICode
{
}
