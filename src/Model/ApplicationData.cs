using System.Collections.Concurrent;

namespace Manager.Model;

/// <summary>
/// Each business's database by entity id, kept for the life of the process.
/// </summary>
public static class ApplicationData
{
    static readonly ConcurrentDictionary<string, Database> databases = new();

    public static Database Get(byte[] entityId) => databases.GetOrAdd(Convert.ToHexString(entityId), _ => new Database());
}
