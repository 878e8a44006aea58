/*
 * Records whether one catalogue theme is switched on, serialized with protobuf; the display name
 * comes from the ThemeKeys catalogue by Key.
 */
using System;
using ProtoBuf;
using Manager.Model.Master.Themes;
using Manager.Model.Attributes;

namespace Manager.Model
{
    /// <summary>
    /// Class used for reading in built in themes
    /// </summary>
    [ProtoContract]
    [Attributes.Guid("6b7eef68-b106-4c68-81de-51efdb54c0dd")]
    public sealed class BuiltInTheme : AbstractTheme
    {
        public override string GetName()
        {
            // Throws KeyNotFoundException when Key is not in the catalogue.
            return ThemeKeys.Get(this.Key).Name;
        }

        [ProtoMember(1)]
        public bool Active;

        public override bool OnAutocomplete(object filter)
        {
            // Offered in autocomplete only while switched on.
            if (!Active) return false;
            return true;
        }
    }
}
