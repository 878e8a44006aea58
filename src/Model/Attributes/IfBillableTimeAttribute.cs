/*
 * Overrides IfAttribute's hook to return a fixed condition string that tests billableTime.
 */
namespace Manager.Model.Attributes;

public sealed class IfBillableTimeAttribute : IfAttribute
{
    public override string GetIfExpression()
    {
        return "billableTime == true";
    }
}
