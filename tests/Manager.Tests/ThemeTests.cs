/*
 * Checks theme listing and built-in theme behaviour. GetThemes yields every catalogue theme, with
 * Active taken from stored records, followed by the business's custom themes. A built-in theme's
 * name comes from the catalogue, autocomplete follows Active, and an unknown key throws.
 */
using Manager.Model;
using Manager.Model.Master.Themes;
using Manager.Query;

namespace Manager.Tests;

public class ThemeTests
{
    [Fact]
    public void ListsCatalogueThemesActiveAsStoredThenCustomThemes()
    {
        // Fresh bytes each run give this test its own database in the process-wide
        // ApplicationData.
        byte[] entityId = Guid.NewGuid().ToByteArray();
        Guid active = ThemeKeys.All[3].Key, inactive = ThemeKeys.All[4].Key;
        var database = ApplicationData.Get(entityId);
        database.Put(new BuiltInTheme { Key = Guid.Empty, Active = false });
        database.Put(new BuiltInTheme { Key = active, Active = true });
        database.Put(new BuiltInTheme { Key = inactive, Active = false });
        database.Put(new Theme { Key = Guid.NewGuid(), Name = "Own" });

        // A clone proves the lookup goes by the bytes' hex text, not by the array instance.
        var themes = ThemeExtensions.GetThemes((byte[])entityId.Clone());

        // The catalogue plus the one custom theme; stored built-in records add no entries of their
        // own.
        Assert.Equal(ThemeKeys.All.Length + 1, themes.Length);
        Assert.Equal([Guid.Empty, active], themes.Where(x => x.Active && !x.IsCustom).Select(x => x.Key));
        var custom = themes[^1];
        Assert.Equal(("Own", true, true), (custom.Name, custom.Active, custom.IsCustom));
    }

    [Fact]
    public void BuiltInThemeIsNamedFromCatalogueAndOfferedOnlyWhenActive()
    {
        var theme = new BuiltInTheme { Key = ThemeKeys.All[5].Key, Active = true };

        Assert.Equal(ThemeKeys.All[5].Name, theme.GetName());
        Assert.True(theme.OnAutocomplete(null));
        theme.Active = false;
        Assert.False(theme.OnAutocomplete(null));
    }

    [Fact]
    public void KeyOutsideCatalogueThrows()
    {
        Assert.Throws<KeyNotFoundException>(() => new BuiltInTheme { Key = Guid.NewGuid() }.GetName());
    }
}
