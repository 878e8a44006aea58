namespace Manager.Model.Attributes;

/// <summary>
/// bedingtes "If"-Attribut für "nur Nutzung von Lieferscheinen"
/// </summary>
public sealed class IfDeliveryNotesAttribute : IfAttribute
{
    /// <inheritdoc />
    public override string GetIfExpression() => "deliveryNotes == true";
}

/// <summary>
/// bedingtes "If"-Attribut für "Nutzung von Waren-Eingängen, siehe GoodsReceipt"
/// </summary>
public sealed class IfGoodsReceiptsAttribute : IfAttribute
{
    /// <inheritdoc />
    public override string GetIfExpression() => "goodsReceipts == true";
}
