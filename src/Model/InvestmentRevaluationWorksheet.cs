/*
 * Protobuf contract that stores one date value at member tag 1.
 */
using System;
using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

[ProtoContract]
[Guid("C92218AB-45D8-4D76-B6B1-084398107B8E")]
public sealed class InvestmentRevaluationWorksheet : Object
{
    [ProtoMember(1)]
    public DateTime Date;
}
