namespace Manager.Model;

/// <summary>
/// A group of operating activities on the cash flow statement.
/// </summary>
public sealed class CashFlowStatementOperatingActivityGroup : Object
{
}
