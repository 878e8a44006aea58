using System;

namespace Manager.Model.Attributes;

/// <summary>
/// The texts shown before a field.
/// </summary>
public sealed class PrependAttribute(params string[] value) : Attribute
{
    public string[] Value = value;
}
