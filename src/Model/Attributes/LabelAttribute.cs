using System;

namespace Manager.Model.Attributes;

/// <summary>
/// The words of a member's label.
/// </summary>
public sealed class LabelAttribute(params string[] value) : Attribute
{
    public string[] Value = value;
}
