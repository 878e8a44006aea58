namespace Manager.Model.Attributes;

/// <summary>
/// Marks a member shown only when the named field is true.
/// </summary>
public sealed class IfTrueAttribute(string field) : IfAttribute
{
    public override string GetIfExpression() => field + " == true";
}
