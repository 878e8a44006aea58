using System;

namespace Manager.Model.Attributes;

/// <summary>
/// Marks a member shown only when its expression holds in the front end.
/// </summary>
public abstract class IfAttribute : Attribute
{
    public abstract string GetIfExpression();
}
