/*
 * Protobuf contract for a logo's content type and raw bytes; the member tags, not the declaration
 * order, fix the wire layout.
 */
using System;
using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

[ProtoContract]
[Singleton]
[Guid("096d0af9-df72-425d-aae8-d59c0497f119")]
public sealed class BusinessLogo : Object
{
    [ProtoMember(1)]
    public string ContentType;

    [ProtoMember(3)]
    public byte[] Content;

    [ProtoMember(2)]
    public System.Guid Obsolete_BlobID;
}
