using System;

namespace Manager.Model.Attributes;

/// <summary>
/// The type whose records a field offers to choose from.
/// </summary>
public sealed class AutocompleteAttribute(Type type) : Attribute
{
    public Type Type = type;
}
