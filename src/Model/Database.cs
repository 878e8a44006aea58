using System.Collections;
using ProtoBuf;

namespace Manager.Model;

/// <summary>
/// A business's records, each kept as protobuf bytes under its key, with its type.
/// </summary>
public sealed class Database : IEnumerable<Object>
{
    readonly Dictionary<System.Guid, (Type Type, byte[] Bytes)> records = new();

    /// <summary>
    /// Adds the record, or replaces the one stored under the same key.
    /// </summary>
    public void Put(Object record)
    {
        using var stream = new MemoryStream();
        Serializer.NonGeneric.Serialize(stream, record);
        records[record.Key] = (record.GetType(), stream.ToArray());
    }

    /// <summary>
    /// The record stored under the type's Guid, else a new one with that key.
    /// </summary>
    public T Single<T>() where T : Object, new()
    {
        System.Guid key = Object.GetGuidByType(typeof(T));
        return SingleOrDefault<T>(key) ?? new T { Key = key };
    }

    /// <summary>
    /// Null for a null key, an unknown key or a record of another type.
    /// </summary>
    public T SingleOrDefault<T>(System.Guid? key) where T : Object
    {
        if (key.HasValue && records.TryGetValue(key.Value, out var record) && record.Type == typeof(T))
        {
            return (T)Read(key.Value, record);
        }

        return null;
    }

    static Object Read(System.Guid key, (Type Type, byte[] Bytes) record)
    {
        var read = (Object)Serializer.NonGeneric.Deserialize(record.Type, new MemoryStream(record.Bytes));
        read.Key = key;
        return read;
    }

    public IEnumerator<Object> GetEnumerator() => records.Select(x => Read(x.Key, x.Value)).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
