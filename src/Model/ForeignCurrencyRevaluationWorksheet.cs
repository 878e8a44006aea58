/*
 * Protobuf contract holding a single date at tag 1.
 */
using System;
using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

[ProtoContract]
[Guid("4e639a4a-53d4-4796-b924-aa446a94d15f")]
public sealed class ForeignCurrencyRevaluationWorksheet : Object
{
    [ProtoMember(1)]
    public DateTime Date;
}
