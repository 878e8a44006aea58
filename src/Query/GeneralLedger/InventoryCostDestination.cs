/*
 * Holds where an inventory cost lands: a required general ledger account plus an optional item,
 * kit, tax code, tracking division, customer, project or fixed asset. All fields are readonly and
 * assigned only in the three constructors, so whatever a constructor skips stays null.
 */
using Manager.Model;

namespace Manager.Query.GeneralLedger;

public class InventoryCostDestination
{
    public readonly InventoryItem? InventoryItem;
    public readonly InventoryKit? InventoryKit;
    public readonly IGeneralLedgerAccount GeneralLedgerAccount;
    public readonly FixedAsset? FixedAsset;
    public readonly IntangibleAsset? IntangibleAsset;
    public readonly TaxCode? TaxCode;
    public readonly Division? TrackingCode;
    public readonly Customer? Customer;
    public readonly Project? Project;

    /// <summary>
    /// Item-only case; the next constructor given these same two arguments yields an identical
    /// object.
    /// </summary>
    public InventoryCostDestination(IGeneralLedgerAccount generalLedgerAccount, InventoryItem inventoryItem)
    {
        GeneralLedgerAccount = generalLedgerAccount;
        InventoryItem = inventoryItem;
    }

    public InventoryCostDestination(IGeneralLedgerAccount generalLedgerAccount,
        InventoryItem? inventoryItem = null,
        InventoryKit? inventoryKit = null,
        TaxCode? taxCode = null,
        Division? trackingCode = null,
        Customer? customer = null,
        Project? project = null)
    {
        GeneralLedgerAccount = generalLedgerAccount;
        InventoryItem = inventoryItem;
        InventoryKit = inventoryKit;
        TaxCode = taxCode;
        TrackingCode = trackingCode;
        Customer = customer;
        Project = project;
    }

    /// <summary>
    /// The only constructor that sets FixedAsset; every other optional field stays null.
    /// </summary>
    public InventoryCostDestination(IGeneralLedgerAccount generalLedgerAccount, FixedAsset fixedAsset)
    {
        GeneralLedgerAccount = generalLedgerAccount;
        FixedAsset = fixedAsset;
    }
}
