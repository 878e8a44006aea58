/*
 * Checks how an investment revaluation posts to the ledger. Each line with a stored investment
 * gives a credit to the capital gains singleton and an equal debit to the investments singleton,
 * rounded to the base currency's places and linked to the date, revaluation and investment. Null
 * lines, or rolling recalculation of investments, give null; lines without a known investment are
 * skipped; revaluations sort by date.
 */
using Manager.Model;
using Manager.Model.Enums;

namespace Manager.Tests;

public class InvestmentRevaluationTests
{
    static readonly DateTime Date = new(2026, 6, 30);

    /// <summary>
    /// Stores the base currency at one decimal place, so rounding shows in the amounts.
    /// </summary>
    static (Database, Investment) Business()
    {
        var database = new Database();
        var investment = new Investment { Key = Guid.NewGuid(), Name = "Bonds" };
        database.Put(investment);
        database.Put(new BaseCurrency { Key = Manager.Model.Object.GetGuidByType(typeof(BaseCurrency)), DecimalPlaces = 1 });
        return (database, investment);
    }

    static InvestmentRevaluation Revaluation(params InvestmentRevaluation.Line[] lines) =>
        new() { Key = Guid.NewGuid(), Date = Date, Lines = lines };

    [Fact]
    public void PostsRoundedGainAsCreditToCapitalGainsAndDebitToInvestments()
    {
        var (database, investment) = Business();
        // Typed as Transaction so the call goes through the public GetGeneralLedgerTransactions
        // wrapper.
        Transaction revaluation = Revaluation(new InvestmentRevaluation.Line { Investment = investment.Key, RealizedGain = 12.25m });

        var entries = revaluation.GetGeneralLedgerTransactions(database);

        Assert.Equal(2, entries.Length);
        // At one place, 12.25 is a midpoint and rounds away from zero to 12.3; the credit is
        // negative and the debit positive, so the two entries sum to zero.
        Assert.Equal(-12.3m, entries[0].Amount);
        Assert.Equal(Manager.Model.Object.GetGuidByType(typeof(ProfitAndLossStatementCapitalGainsOnInvestments)), entries[0].Account.Key);
        Assert.Equal(CashFlowStatementCategory.OperatingActivities, entries[0].Account.CashFlowStatementCategory);
        Assert.Equal(12.3m, entries[1].Amount);
        Assert.Equal(Manager.Model.Object.GetGuidByType(typeof(BalanceSheetInvestmentsAccount)), entries[1].Account.Key);
        Assert.Equal(CashFlowStatementCategory.InvestingActivities, entries[1].Account.CashFlowStatementCategory);
        Assert.All(entries, x => Assert.Equal(Date, x.Date));
        Assert.All(entries, x => Assert.Equal("Bonds", x.Investment.Name));
        Assert.All(entries, x => Assert.Same(revaluation, x.Transaction));
    }

    [Fact]
    public void RollingRecalculationOfInvestmentsPostsNothing()
    {
        var (database, investment) = Business();
        // Once this singleton's Investments flag is set, the revaluation is expected to post null
        // rather than an empty array.
        database.Put(new DynamicRollingRecalculations { Key = Manager.Model.Object.GetGuidByType(typeof(DynamicRollingRecalculations)), Investments = true });

        Assert.Null(Revaluation(new InvestmentRevaluation.Line { Investment = investment.Key, RealizedGain = 1 }).GetGeneralLedgerTransactions(database));
    }

    [Fact]
    public void NoLinesPostsNull()
    {
        var (database, _) = Business();

        // Null Lines give null, whereas the skipped lines below give an empty array.
        Assert.Null(Revaluation(null).GetGeneralLedgerTransactions(database));
    }

    [Fact]
    public void LinesWithNoOrUnknownInvestmentAreSkipped()
    {
        var (database, _) = Business();
        var revaluation = Revaluation(
            new InvestmentRevaluation.Line { RealizedGain = 5 },
            new InvestmentRevaluation.Line { Investment = Guid.NewGuid(), RealizedGain = 5 });

        Assert.Empty(revaluation.GetGeneralLedgerTransactions(database));
    }

    [Fact]
    public void RevaluationsSortByDate()
    {
        var later = new InvestmentRevaluation { Date = Date.AddDays(1) };
        var earlier = new InvestmentRevaluation { Date = Date };
        var list = new List<InvestmentRevaluation> { later, earlier };

        // The default comparer requires InvestmentRevaluation to be comparable; the expected order
        // is by Date.
        list.Sort();

        Assert.Equal([earlier, later], list);
    }
}
