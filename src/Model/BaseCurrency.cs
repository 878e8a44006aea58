using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

/// <summary>
/// The business's own currency; amounts posted to the ledger are rounded to its decimal places.
/// </summary>
[ProtoContract]
[Singleton]
[Guid("d95a3d2d-28ff-4465-89f4-ece4b688fe65")]
public sealed class BaseCurrency : Object
{
    /// <summary>
    /// Two decimal places when null.
    /// </summary>
    [ProtoMember(1)]
    public int? DecimalPlaces;

    public decimal Round(decimal value) => Math.Round(value, DecimalPlaces ?? 2, MidpointRounding.AwayFromZero);
}
