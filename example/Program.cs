/*
 * Builds an in-memory database with one investment and a two-place base currency, stores a
 * two-line investment revaluation and prints its ledger entries. It then stores built-in and
 * custom themes in one business's process-wide database and lists them through
 * ThemeExtensions.GetThemes. Finally it prints an Amount total at two places.
 */
using Manager.Model;
using Manager.Model.Master.Themes;
using Manager.Query;

// Post an investment revaluation of two lines; the line with no investment posts nothing.
var database = new Database();
var shares = new Investment { Key = Guid.NewGuid(), Name = "Shares" };
database.Put(shares);
// Database.Single finds a singleton only under its Guid attribute key, so the currency must be
// stored under that key; at two places, Round takes 100.005 to 100.01, midpoint away from zero.
database.Put(new BaseCurrency { Key = Manager.Model.Object.GetGuidByType(typeof(BaseCurrency)), DecimalPlaces = 2 });
var revaluation = new InvestmentRevaluation
{
    Key = Guid.NewGuid(),
    Date = new DateTime(2026, 12, 31),
    Reference = "1",
    Lines =
    [
        new InvestmentRevaluation.Line { Investment = shares.Key, RealizedGain = 100.005m },
        new InvestmentRevaluation.Line { RealizedGain = 50m },
    ],
};
database.Put(revaluation);

Console.WriteLine("Ledger entries:");
foreach (var entry in revaluation.GetGeneralLedgerTransactions(database))
{
    Console.WriteLine($"  {entry.Date:yyyy-MM-dd}  {entry.Account.Name,-40} {entry.Amount,10}");
}

// One active and one inactive built-in theme, and one custom theme, for one business.
byte[] entityId = [1, 2, 3];
// ApplicationData keys databases by the hex text of these bytes, so GetThemes with the same bytes
// reaches this database.
var themes = ApplicationData.Get(entityId);
themes.Put(new BuiltInTheme { Key = ThemeKeys.All[1].Key, Active = true });
themes.Put(new BuiltInTheme { Key = ThemeKeys.All[2].Key, Active = false });
themes.Put(new Theme { Key = Guid.NewGuid(), Name = "House style" });

Console.WriteLine("Themes:");
foreach (var theme in ThemeExtensions.GetThemes(entityId))
{
    Console.WriteLine($"  {theme.Name,-15} active: {theme.Active,-5} custom: {theme.IsCustom}");
}

// Per AmountTests, each component is rounded before summing and a missing Qty counts as one: 3 ×
// 0.335 = 1.005 → 1.01, plus 10, gives 11.01.
var amount = new Amount(null,
    new Amount.Component { Qty = 3, UnitPrice = 0.335m },
    new Amount.Component { UnitPrice = 10m });
Console.WriteLine($"Amount total: {amount.GetValue(2)}");
