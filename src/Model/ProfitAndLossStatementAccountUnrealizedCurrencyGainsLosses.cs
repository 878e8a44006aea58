using Manager.Globalization;
using Manager.Model.Attributes;
using Manager.Model.Enums;
using ProtoBuf;

namespace Manager.Model;

/// <summary>
/// Konto der Erfolgsrechnung für Unrealisierte Währungsgewinne und -verluste
/// </summary>
[Guid("7c7906cc-1311-46be-a20b-5cdbbe7dce8a")]
[ProtoContract]
[Singleton]
public sealed class ProfitAndLossStatementAccountUnrealizedCurrencyGainsLosses : NamedObject, IProfitAndLossAccount
{
    /// <summary>
    /// Nutzerdefinierte Bezeichnung
    /// </summary>
    [ProtoMember(1), NoWrap, Placeholder(nameof(Strings.UnrealizedCurrencyGainsLosses))]
    public string? Name;

    /// <summary>
    /// Code, i.d.R. nach HGB § 275 GuV
    /// </summary>
    [ProtoMember(11), Short, Placeholder(nameof(Strings.Optional))]
    public string? Code;

    /// <summary>
    /// Zugewiesene Erfolgsrechnung-Gruppe
    /// </summary>
    [ProtoMember(3), NoWrap, Autocomplete(typeof(ProfitAndLossStatementGroup)), 
        Prepend(nameof(Strings.ProfitAndLossStatement))]
    public Guid? Group;

    /// <summary>
    /// Zugewiesene Kapitalflussrechnung-Gruppe
    /// </summary>
    [ProtoMember(12), EmptyLabel, Autocomplete(typeof(CashFlowStatementOperatingActivityGroup)),
        Prepend(nameof(Strings.CashFlowStatement), "-", nameof(Strings.OperatingActivities))]
    public Guid? CashFlowStatementGroup;

    /// <summary>
    /// Position innerhalb BWA
    /// </summary>
    [ProtoMember(10)]
    public int Position;

    /// <summary>
    /// liefert Nutzerdefinierte Bezeichnung, ansonsten die Muster-Bezeichnung.
    /// </summary>
    public override string GetName() => string.IsNullOrWhiteSpace(Name) ? Strings.UnrealizedCurrencyGainsLosses : Name;

    #region IGeneralLedgerAccount

    /// <summary>
    /// Explicit implementations expose this account's own fields through the ledger interface, so
    /// callers typed as IGeneralLedgerAccount see the raw Name, not the fallback from GetName.
    /// </summary>
    Guid IGeneralLedgerAccount.Key => Key;

    /// <summary>
    /// Returns null or whitespace when no user name is set; use GetName for display text.
    /// </summary>
    string? IGeneralLedgerAccount.Name => Name;

    string? IGeneralLedgerAccount.Code => Code;

    /// <summary>
    /// Fixed to operating activities, matching the group field whose autocomplete only offers
    /// operating-activity groups.
    /// </summary>
    CashFlowStatementCategory IGeneralLedgerAccount.CashFlowStatementCategory => CashFlowStatementCategory.OperatingActivities;

    public Guid? GetCashFlowStatementGroup() => CashFlowStatementGroup;

    #endregion

    #region ICode

    string? ICode.Code => Code;

    public string? GetCode() => Code;

    #endregion

    /// <summary>
    /// Whitespace-only codes count as absent: with Code "4840" this yields "4840 - " plus the name,
    /// with Code "  " only the name.
    /// </summary>
    public override string GetCodeAndName() => NameWithCode;

    /// <summary>
    /// liefert Code und Bezeichnung, sofern ein Code vergeben ist,
    /// ansonsten nur Bezeichnung
    /// </summary>
    public string NameWithCode => string.IsNullOrWhiteSpace(Code) ? GetName() : Code + " - " + GetName();
}
