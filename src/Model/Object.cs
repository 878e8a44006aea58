using System.Reflection;
using Manager.Model.Attributes;

namespace Manager.Model;

/// <summary>
/// A stored record. Its key is kept by the database beside the record's bytes.
/// </summary>
public abstract class Object
{
    public System.Guid Key;

    /// <summary>
    /// The value of the type's Guid attribute; a singleton is stored under it.
    /// </summary>
    public static System.Guid GetGuidByType(Type type) => type.GetCustomAttribute<GuidAttribute>().Value;
}
