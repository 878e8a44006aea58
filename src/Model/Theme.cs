using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

/// <summary>
/// A theme the business made itself.
/// </summary>
[ProtoContract]
[Guid("4835e871-391f-467f-8b38-5857bfe67688")]
public sealed class Theme : AbstractTheme
{
    [ProtoMember(1)]
    public string Name;

    public override string GetName() => Name;
}
