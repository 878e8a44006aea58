/*
 * Purchase item with a fixed localized name, no code or unit, and a purchase price of zero. It has
 * no default quantity, line description, unit price or tax code, and its purchases post to the
 * balance sheet inventory-on-hand account.
 */
using System;
using ProtoBuf;
using Manager.Model.Attributes;

namespace Manager.Model;

[Singleton]
[ProtoContract]
[Guid("3458c24f-2a5f-4dcf-9de7-7340b1463d9c")]
public sealed class FreightInItem : NamedObject, IItem, IPurchaseItem
{
    public override string GetName() => Manager.Globalization.Strings.FreightIn;

    public string GetNameWithCode() => Manager.Globalization.Strings.FreightIn;

    public string GetCode() => null;

    public string GetUnitName() => null;

    public string GetDisplayName() => Manager.Globalization.Strings.FreightIn;

    public decimal PurchasePrice => 0;

    /// <summary>
    /// The account is looked up by type through GetGuidByType rather than read from a stored field,
    /// and this getter-only property offers no way to set it per item.
    /// </summary>
    public System.Guid? PurchaseItemAccount => GetGuidByType(typeof(BalanceSheetInventoryOnHandAccount));

    public System.Guid? PurchaseItemTaxCode => null;

    public System.Guid? PurchaseItemTrackingCode => null;

    public bool HasDefaultQty => false;

    public decimal? DefaultQty => null;

    public bool HasDefaultLineDescription => false;

    public string DefaultLineDescription => null;

    public bool HasDefaultPurchaseUnitPrice => false;

    public decimal DefaultPurchaseUnitPrice => 0;

    public bool HasDefaultTaxCode => false;

    public System.Guid? DefaultTaxCode => null;
}
