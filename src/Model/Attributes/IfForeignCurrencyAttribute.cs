/*
 * Overrides IfAttribute's hook to return a fixed condition that requires a non-null
 * getForeignCurrencyKey() result.
 */
namespace Manager.Model.Attributes;

public sealed class IfForeignCurrencyAttribute : IfAttribute
{
    public override string GetIfExpression()
    {
        return "this.getForeignCurrencyKey() != null";
    }
}
