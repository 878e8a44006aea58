using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

/// <summary>
/// An investment whose gains are posted by InvestmentRevaluation.
/// </summary>
[ProtoContract]
[Guid("c5b2a3a7-97da-4331-a53e-1748ff4b99d0")]
public sealed class Investment : NamedObject
{
    [ProtoMember(1)]
    public string Name;

    public override string GetName() => Name;
}
