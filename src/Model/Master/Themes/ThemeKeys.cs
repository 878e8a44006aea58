/*
 * Holds a fixed catalogue of built-in themes, each a Guid key paired with a display name, built
 * once as a dictionary when the class is first used. Callers either enumerate every entry through
 * All or look one up by key with Get. Stored BuiltInTheme records and the theme query both rely on
 * this table to turn a key into a name, so a key used in stored data must stay in the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Manager.Model.Master.Themes
{
    /// <summary>
    /// Static for used to lookup themes by name and key
    /// </summary>
    public static class ThemeKeys
    {
        /// <summary>
        /// Individual theme
        /// </summary>
        public sealed class Theme
        {
            /// <summary>
            /// Identity shared with stored BuiltInTheme records and used as the dictionary key of
            /// the catalogue.
            /// </summary>
            public Guid Key;
            public string Name;
            public bool Active;
            public bool IsPlain;

            /// <summary>
            /// Only Key and Name are set here; Active and IsPlain keep their default of false.
            /// </summary>
            public Theme(Guid key, string name)
            {
                Key = key;
                Name = name;
            }
        }

        /// <summary>
        /// ToDictionary throws ArgumentException on a repeated key, so every Guid in this table
        /// must be unique or the class fails to initialise. Guid.Empty marks Plain, which the theme
        /// query always reports as active.
        /// </summary>
        static Dictionary<Guid, Theme> themes = new Theme[] {
            new Theme(Guid.Empty, "Plain"),
            new Theme(new Guid("ff81dd4f-7961-408c-9c87-88fbe18b2140"), "Smooth Black"),
            new Theme(new Guid("8533b45b-f061-4d57-a234-84cfe644dd17"), "Smooth Navy"),
            new Theme(new Guid("f31748cd-9bb1-4dfb-9f2b-f372f7909212"), "Smooth Orange"),
            new Theme(new Guid("d336666e-eb43-4ef8-980a-4fe684362dfa"), "Smooth Gray"),
            new Theme(new Guid("d448fc80-cffd-48a5-bc0b-5b255dff89ea"), "Smooth Yellow"),
            new Theme(new Guid("3684bbf2-e0a7-400c-954d-61842530a53b"), "Smooth Blue"),
            new Theme(new Guid("f7e53b2d-9f20-4f50-af29-7399f081a825"), "Smooth Green"),

            new Theme(new Guid("e415e946-f3d6-4e76-babc-6c812a998894"), "Bold Black"),
            new Theme(new Guid("c8c5e179-a521-48b8-98e4-edb8a2234761"), "Bold Navy"),
            new Theme(new Guid("5335a9a3-cc7d-49a6-9ed5-3ebac96ddfaa"), "Bold Orange"),
            new Theme(new Guid("d1b905bd-f27d-4c1d-9d67-56d35fb39657"), "Bold Gray"),
            new Theme(new Guid("d795b8eb-cbab-463d-8b5f-ef37e069ee33"), "Bold Yellow"),
            new Theme(new Guid("d1b2e219-181c-4ce4-a47d-acc188522072"), "Bold Blue"),
            new Theme(new Guid("4d3d6b1d-8d7d-494d-b661-72f4e0ab873b"), "Bold Green"),

            new Theme(new Guid("2ef6944c-24d1-44d9-b401-c0f1ba11d598"), "Glossy Black"),
            new Theme(new Guid("e72866c8-df0f-4a9f-a37d-37cb04cf3d38"), "Glossy Navy"),
            new Theme(new Guid("e5ca3981-fffe-41e4-91b8-ddeffacd136b"), "Glossy Orange"),
            new Theme(new Guid("d4dbd29d-aa1f-461a-848b-4dff6cfce205"), "Glossy Gray"),
            new Theme(new Guid("b847cce5-f9a4-41e3-acf9-b6a03861dcf2"), "Glossy Yellow"),
            new Theme(new Guid("0a10a302-bbf2-4087-a428-a7d16e97381c"), "Glossy Blue"),
            new Theme(new Guid("41a126c5-592f-4af5-b9a8-57cd48426e8e"), "Glossy Green")

        }.ToDictionary((x) => x.Key);

        /// <summary>
        /// Return all themes
        /// </summary>
        public static Theme[] All { get { return themes.Values.ToArray(); } }
        
        /// <summary>
        /// Return theme by key
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public static Theme Get(Guid theme)
        {
            // The dictionary indexer throws KeyNotFoundException for a key that is not in the
            // table instead of returning null.
            return themes[theme];
        }
    }
}
