/*
 * Singleton profit and loss account for realized currency gains and losses. It holds an editable
 * name, an optional code, a report group, a cash flow group and a position. GetName falls back to
 * a localized default when the name is blank, and NameWithCode prefixes the code when one is set.
 */
using System;
using ProtoBuf;
using Manager.Model.Attributes;
using Manager.Model.Enums;

namespace Manager.Model;

[ProtoContract]
[Guid("23bce57f-902d-4729-9f3f-ad657d853a4b")]
[Singleton]
public sealed class ProfitAndLossStatementAccountRealizedCurrencyGainsLosses : NamedObject, IProfitAndLossAccount, IGeneralLedgerAccount, ICode, IObject
{
    [ProtoMember(1)]
    [NoWrap]
    [Placeholder(nameof(Manager.Globalization.Strings.RealizedCurrencyGainsLosses))]
    public string Name;

    [ProtoMember(11)]
    [Short]
    [Placeholder(nameof(Manager.Globalization.Strings.Optional))]
    public string Code;

    [ProtoMember(3)]
    [NoWrap]
    [Autocomplete(typeof(ProfitAndLossStatementGroup))]
    [Prepend(nameof(Manager.Globalization.Strings.ProfitAndLossStatement))]
    public System.Guid? Group;

    /// <summary>
    /// The cash flow group is prepended with three label parts: the statement name, a hyphen and
    /// operating activities. This matches the fixed category reported below.
    /// </summary>
    [ProtoMember(12)]
    [EmptyLabel]
    [Autocomplete(typeof(CashFlowStatementOperatingActivityGroup))]
    [Prepend(nameof(Manager.Globalization.Strings.CashFlowStatement), "-", nameof(Manager.Globalization.Strings.OperatingActivities))]
    public System.Guid? CashFlowStatementGroup;

    [ProtoMember(10)]
    public int Position;

    public override string GetName()
    {
        if (!string.IsNullOrWhiteSpace(Name))
        {
            return Name;
        }

        return Manager.Globalization.Strings.RealizedCurrencyGainsLosses;
    }

    System.Guid IGeneralLedgerAccount.Key => Key;

    /// <summary>
    /// Returns the raw field, which may be null or blank, unlike GetName, which substitutes the
    /// default.
    /// </summary>
    string IGeneralLedgerAccount.Name => Name;

    string IGeneralLedgerAccount.Code => Code;

    CashFlowStatementCategory IGeneralLedgerAccount.CashFlowStatementCategory => CashFlowStatementCategory.OperatingActivities;

    public System.Guid? GetCashFlowStatementGroup() => CashFlowStatementGroup;

    string ICode.Code => Code;

    public string GetCode() => Code;

    public override string GetCodeAndName() => NameWithCode;

    /// <remarks>
    /// <para>Includes <see cref="Code"/> and <see cref="Name"/>.</para>
    /// </remarks>
    public string NameWithCode
    {
        get
        {
            // For example, code "4210" gives "4210 - " followed by the name; a blank code returns
            // the name alone.
            if (!string.IsNullOrWhiteSpace(Code))
            {
                return Code + " - " + GetName();
            }

            return GetName();
        }
    }
}
