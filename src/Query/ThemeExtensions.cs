/*
 * Builds the theme list for one entity by merging the fixed catalogue with the objects
 * ApplicationData returns for that entity. Catalogue entries take their Active flag from a
 * matching stored BuiltInTheme, and custom Model.Theme objects are appended after them.
 */
using Manager.Model;
using Manager.Model.Master.Themes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Manager.Query
{
    /// <summary>
    /// Static class for theme queries
    /// </summary>
    public static class ThemeExtensions
    {
        /// <summary>
        /// Class for theme returns
        /// </summary>
        public sealed class Theme
        {
            public Guid Key;
            public string Name;
            public bool Active;
            public bool IsCustom;
        }

        /// <summary>
        /// Returns an array of themes
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        public static Theme[] GetThemes(byte[] entityId)
        {
            List<Theme> themes = new List<Theme>();
            // Throws ArgumentException if two stored BuiltInTheme objects share a Key.
            Dictionary<Guid, BuiltInTheme> builtInThemes = ApplicationData.Get(entityId).OfType<BuiltInTheme>().ToDictionary((item) => item.Key);

            foreach (ThemeKeys.Theme catalogueTheme in ThemeKeys.All)
            {
                Theme theme = new Theme { Key = catalogueTheme.Key, Name = catalogueTheme.Name, IsCustom = false, Active=false };
                // Plain is always active, whatever is stored.
                if (theme.Key == Guid.Empty)
                {
                    theme.Active = true;
                }
                else if(builtInThemes.ContainsKey(catalogueTheme.Key))
                {
                    // Catalogue themes with no stored record stay inactive.
                    theme.Active = builtInThemes[catalogueTheme.Key].Active;
                }
                themes.Add(theme);

            }

            // Custom themes follow every catalogue entry and are always marked active and custom.
            themes.AddRange(ApplicationData.Get(entityId).OfType<Model.Theme>().Select(x => new Theme { Key = x.Key, Active=true, Name = x.Name, IsCustom = true }));

            return themes.ToArray();
        }
        

    }
}
