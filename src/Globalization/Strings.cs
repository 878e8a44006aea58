/*
 * Each property returns a fixed English string: account names for the built-in ledger accounts,
 * and titles for the statements.
 */
namespace Manager.Globalization;

/// <summary>
/// The names the model shows, in English.
/// </summary>
public static class Strings
{
    public static string FreightIn => "Freight-in";

    public static string RealizedCurrencyGainsLosses => "Realized currency gains (losses)";

    public static string UnrealizedCurrencyGainsLosses => "Unrealized currency gains (losses)";

    /// <summary>
    /// ProfitAndLossStatementCapitalGainsOnInvestments.GetName returns this text, so ledger entries
    /// show it as that account's name.
    /// </summary>
    public static string CapitalGainsOnInvestments => "Capital gains (losses) on investments";

    public static string Investments => "Investments";

    public static string Optional => "Optional";

    public static string ProfitAndLossStatement => "Profit and Loss Statement";

    public static string CashFlowStatement => "Cash Flow Statement";

    public static string OperatingActivities => "Operating activities";
}
