/*
 * Cash flow statement sections that a ledger account falls under.
 */
namespace Manager.Model.Enums;

public enum CashFlowStatementCategory
{
    OperatingActivities,
    InvestingActivities
}
