using ProtoBuf;

namespace Manager.Model;

/// <summary>
/// A record's custom field values.
/// </summary>
[ProtoContract]
public sealed class CustomFields
{
}
