/*
 * Custom field values, both as a key-to-text dictionary and as CustomFields.
 */
namespace Manager.Model;

public interface ICustomFields
{
    Dictionary<System.Guid, string> ClassicCustomFields { get; }

    CustomFields CustomFields { get; }
}
