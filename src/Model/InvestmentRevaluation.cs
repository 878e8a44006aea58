/*
 * Transaction recording realized investment gains line by line and turning them into balanced
 * general ledger postings. For each line that names an existing investment, the gain is rounded in
 * the base currency. It is then credited to capital gains on investments and debited to the
 * investments balance sheet account. No postings are generated while dynamic rolling recalculation
 * of investments is on. The reference and automatic-reference flag are exposed through
 * IHasAutomaticReference, and both custom field forms through ICustomFields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Manager.Model.Attributes;
using Manager.Query.GeneralLedger;

namespace Manager.Model;

[ProtoContract]
[CustomFields]
[Guid("A7DCF4FB-8D5C-4A71-A9B1-812FFDD753E9")]
public sealed class InvestmentRevaluation : Transaction, IHasAutomaticReference, IObject, IComparable<InvestmentRevaluation>, ICustomFields
{
    [ProtoContract]
    public sealed class Line
    {
        [ProtoMember(1)]
        [Autocomplete(typeof(Investment))]
        public System.Guid? Investment;

        [ProtoMember(2)]
        [Sum]
        public decimal RealizedGain;
    }

    [ProtoMember(1)]
    [NoWrap]
    public DateTime Date;

    [ProtoMember(4)]
    public string Reference;

    string IHasAutomaticReference.Reference { get => Reference; set => Reference = value; }

    [ProtoMember(2)]
    [Long]
    [DoNotHide]
    public string Description;

    [ProtoMember(3)]
    public Line[] Lines;

    Dictionary<System.Guid, string> ICustomFields.ClassicCustomFields => CustomFields;

    [ProtoMember(6)]
    public Dictionary<System.Guid, string> CustomFields;

    CustomFields ICustomFields.CustomFields => CustomFields2;

    [ProtoMember(7)]
    public CustomFields CustomFields2;

    [ProtoMember(5)]
    [DoNotCopy]
    public bool AutomaticReference;

    bool IHasAutomaticReference.AutomaticReference { get => AutomaticReference; set => AutomaticReference = value; }

    public override string GetReference() => Reference;

    public override string GetDescriptionOrNull()
    {
        if (!string.IsNullOrWhiteSpace(Description))
        {
            return Description;
        }

        return null;
    }

    public override string GetName() => Reference;

    public override bool IsGeneralLedgerTransaction() => true;

    /// <summary>
    /// Returns null, not an empty array, when rolling recalculation handles investments or there
    /// are no lines. Lines with no investment, or with an ID that matches no investment, add
    /// nothing.
    /// </summary>
    protected override GeneralLedgerTransaction[] CreateGeneralLedgerTransactions(Database database)
    {
        if (database.Single<DynamicRollingRecalculations>().Investments)
        {
            return null;
        }

        if (Lines == null)
        {
            return null;
        }

        BaseCurrency currency = database.Single<BaseCurrency>();

        var list = new List<GeneralLedgerTransaction>();

        foreach (Line line in Lines)
        {
            if (line.Investment.HasValue)
            {
                Investment investment = database.SingleOrDefault<Investment>(line.Investment);
                if (investment != null)
                {
                    // The value is rounded once and reused, so the two entries stay equal and
                    // opposite. For example, with two decimals, 10.004 becomes 10.00 and posts
                    // -10.00 and +10.00.
                    decimal realizedGain = currency.Round(line.RealizedGain);

                    IGeneralLedgerAccount credit = database.Single<ProfitAndLossStatementCapitalGainsOnInvestments>();
                    list.Add(new(database, Date, realizedGain * -1, currency, credit, this, investment: investment));

                    IGeneralLedgerAccount debit = database.Single<BalanceSheetInvestmentsAccount>();
                    list.Add(new(database, Date, realizedGain, currency, debit, this, investment: investment));
                }
            }
        }

        return list.ToArray();
    }

    /// <summary>
    /// Orders revaluations by date only, so two revaluations on the same date compare as equal.
    /// </summary>
    int IComparable<InvestmentRevaluation>.CompareTo(InvestmentRevaluation other) => DateTime.Compare(Date, other.Date);
}
