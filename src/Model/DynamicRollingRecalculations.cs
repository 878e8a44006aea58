/*
 * Serialized flags. When Investments is true, InvestmentRevaluation creates no general ledger
 * transactions of its own.
 */
using System;
using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

[ProtoContract]
[Guid("dc7cee2e-2db4-4c63-9c49-5447d9f242a4")]
public sealed class DynamicRollingRecalculations : Object
{
    [ProtoMember(2)]
    public bool ForeignCurrencies;

    [ProtoMember(3)]
    public bool Investments;

    [ProtoMember(1)]
    public bool Obsolete_InventoryItems;
}
