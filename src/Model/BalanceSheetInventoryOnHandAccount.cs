using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

/// <summary>
/// Single built-in account for inventory on hand; FreightInItem posts to its key.
/// </summary>
[ProtoContract]
[Singleton]
[Guid("22a5c6dc-2b2a-45fe-a7ac-3833ce98686f")]
public sealed class BalanceSheetInventoryOnHandAccount : Object
{
}
