using System;

namespace Manager.Model.Attributes;

/// <summary>
/// The name of the string shown in an empty field.
/// </summary>
public sealed class PlaceholderAttribute(string value) : Attribute
{
    public string Value = value;
}
