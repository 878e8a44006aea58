/*
 * Checks Database round trips. Each record comes back as a new object rebuilt from its protobuf
 * bytes, with the key set by the database. Put replaces by key. SingleOrDefault gives null for a
 * null or unknown key or another type, while Single makes a fresh singleton under its Guid
 * attribute key.
 */
using Manager.Model;

namespace Manager.Tests;

public class DatabaseTests
{
    /// <summary>
    /// The only key under which Single&lt;T&gt; looks for a singleton.
    /// </summary>
    static Guid GuidOf<T>() => Manager.Model.Object.GetGuidByType(typeof(T));

    [Fact]
    public void StoredRecordsReadBackFromTheirBytes()
    {
        var database = new Database();
        // Stored under GuidOf so that Single finds it; any other key would make Single return a
        // fresh empty record.
        var logo = new BusinessLogo { Key = GuidOf<BusinessLogo>(), ContentType = "image/png", Content = [1, 2, 3], Obsolete_BlobID = Guid.NewGuid() };
        database.Put(logo);
        database.Put(new EinvoiceMe { Key = GuidOf<EinvoiceMe>(), Enabled = true, Authorization = "token", LastSync = 0 });
        database.Put(new DynamicRollingRecalculations { Key = GuidOf<DynamicRollingRecalculations>(), ForeignCurrencies = true, Obsolete_InventoryItems = true });
        database.Put(new ForeignCurrencyRevaluationWorksheet { Key = GuidOf<ForeignCurrencyRevaluationWorksheet>(), Date = new DateTime(2026, 1, 31) });
        database.Put(new InvestmentRevaluationWorksheet { Key = GuidOf<InvestmentRevaluationWorksheet>(), Date = new DateTime(2026, 2, 28) });
        // Not a singleton, so it uses a random key and is read back with SingleOrDefault and that
        // key.
        var theme = new BuiltInTheme { Key = Guid.NewGuid(), Active = true };
        database.Put(theme);
        // Random keys: the revaluation refers to an investment that is never stored, which is
        // enough to check the round trip.
        Guid field = Guid.NewGuid(), investment = Guid.NewGuid();
        var revaluation = new InvestmentRevaluation
        {
            Key = Guid.NewGuid(),
            Date = new DateTime(2026, 3, 31),
            Reference = "R1",
            AutomaticReference = true,
            Description = "Quarter end",
            Lines = [new InvestmentRevaluation.Line { Investment = investment, RealizedGain = -7.5m }, new InvestmentRevaluation.Line()],
            CustomFields = new Dictionary<Guid, string> { [field] = "value" },
            CustomFields2 = new CustomFields(),
        };
        database.Put(revaluation);

        var readLogo = database.Single<BusinessLogo>();
        // Read deserializes every time, so the result is a new object, never the instance passed
        // to Put.
        Assert.NotSame(logo, readLogo);
        Assert.Equal((logo.Key, "image/png", logo.Obsolete_BlobID), (readLogo.Key, readLogo.ContentType, readLogo.Obsolete_BlobID));
        Assert.Equal(logo.Content, readLogo.Content);
        var einvoice = database.Single<EinvoiceMe>();
        Assert.Equal((true, "token", 0), (einvoice.Enabled, einvoice.Authorization, einvoice.LastSync));
        var rolling = database.Single<DynamicRollingRecalculations>();
        // Investments was never set and is expected to read back as false.
        Assert.Equal((true, false, true), (rolling.ForeignCurrencies, rolling.Investments, rolling.Obsolete_InventoryItems));
        Assert.Equal(new DateTime(2026, 1, 31), database.Single<ForeignCurrencyRevaluationWorksheet>().Date);
        Assert.Equal(new DateTime(2026, 2, 28), database.Single<InvestmentRevaluationWorksheet>().Date);
        Assert.True(database.SingleOrDefault<BuiltInTheme>(theme.Key).Active);
        var read = database.SingleOrDefault<InvestmentRevaluation>(revaluation.Key);
        Assert.Equal((revaluation.Key, revaluation.Date, "R1", true, "Quarter end"),
            (read.Key, read.Date, read.GetReference(), read.AutomaticReference, read.GetDescriptionOrNull()));
        Assert.Equal(2, read.Lines.Length);
        Assert.Equal((investment, -7.5m), (read.Lines[0].Investment, read.Lines[0].RealizedGain));
        // The default Line checks that an unset Investment survives the round trip as null.
        Assert.Null(read.Lines[1].Investment);
        // The CustomFields dictionary shows through ICustomFields.ClassicCustomFields, and
        // CustomFields2 through ICustomFields.CustomFields.
        Assert.Equal("value", ((ICustomFields)read).ClassicCustomFields[field]);
        Assert.NotNull(((ICustomFields)read).CustomFields);
    }

    [Fact]
    public void PutReplacesByKey()
    {
        var database = new Database();
        var key = Guid.NewGuid();
        database.Put(new Investment { Key = key, Name = "Old" });
        database.Put(new Investment { Key = key, Name = "New" });

        // Both Puts share one key, so the dictionary holds one entry; enumeration deserializes it
        // and OfType keeps the investments.
        Assert.Equal("New", Assert.Single(database.OfType<Investment>()).Name);
    }

    [Fact]
    public void MissingRecordsGiveNullOrANewSingleton()
    {
        var database = new Database();
        var investment = new Investment { Key = Guid.NewGuid() };
        database.Put(investment);

        Assert.Null(database.SingleOrDefault<Investment>(null));
        Assert.Null(database.SingleOrDefault<Investment>(Guid.NewGuid()));
        // The key exists, but the stored type is Investment, not Theme; the exact type check gives
        // null.
        Assert.Null(database.SingleOrDefault<Theme>(investment.Key));
        // No currency is stored, so Single returns a new one with the Guid key and a null
        // DecimalPlaces.
        var currency = database.Single<BaseCurrency>();
        Assert.Equal(GuidOf<BaseCurrency>(), currency.Key);
        // A null DecimalPlaces means two places; the midpoint 2.345 rounds away from zero to 2.35
        // rather than to the even 2.34.
        Assert.Equal(2.35m, currency.Round(2.345m));
    }
}
