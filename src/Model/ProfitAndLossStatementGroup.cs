namespace Manager.Model;

/// <summary>
/// A group of profit and loss statement accounts.
/// </summary>
public sealed class ProfitAndLossStatementGroup : Object
{
}
