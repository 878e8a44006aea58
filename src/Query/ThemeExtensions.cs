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
            List<Theme> ts = new List<Theme>();
            // ToDictionary throws if two stored built-in theme records share the same key, so
            // saved settings must hold at most one record per built-in theme.
            Dictionary<Guid, BuiltInTheme> builtInThemes = ApplicationData.Get(entityId).OfType<BuiltInTheme>().ToDictionary((item) => item.Key);

            // Order follows the catalogue dictionary's enumeration, which is not guaranteed to
            // match the order the entries were written in.
            foreach (ThemeKeys.Theme x in ThemeKeys.All)
            {
                Theme y = new Theme { Key = x.Key, Name = x.Name, IsCustom = false, Active=false };
                // The Plain theme, keyed by Guid.Empty, is always active whatever the saved
                // settings say.
                if (y.Key == Guid.Empty)
                {
                    y.Active = true;
                }
                else if(builtInThemes.ContainsKey(x.Key))
                {
                    BuiltInTheme t = builtInThemes[x.Key];
                    y.Active = t.Active;
                }
                ts.Add(y);

            }

            // Custom themes follow every built-in theme and are always reported as active.
            ts.AddRange(ApplicationData.Get(entityId).OfType<Model.Theme>().Select(x => new Theme { Key = x.Key, Active=true, Name = x.Name, IsCustom = true }));

            return ts.ToArray();
        }
        

    }
}
