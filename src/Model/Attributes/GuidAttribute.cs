using System;

namespace Manager.Model.Attributes;

/// <summary>
/// The fixed key of a stored class; a singleton is stored under it.
/// </summary>
public sealed class GuidAttribute(string value) : Attribute
{
    public readonly System.Guid Value = System.Guid.Parse(value);
}
