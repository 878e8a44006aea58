/*
 * Models a money amount as an optional currency id plus priced components; each component is
 * rounded before summing, and null Components gives zero.
 */
namespace Manager.Model;

public sealed class Amount(Guid? currency, params Amount.Component[] components)
{
    public Guid? Currency = currency;
    public Component[] Components = components;

    public decimal GetValue(int decimals) => Components?
        .Sum(x => x.GetValue(decimals)) ?? decimal.Zero;

    public sealed class Component
    {
        public decimal? Qty;
        public decimal UnitPrice;

        /// <summary>
        /// Null Qty counts as one; e.g. Qty 3, UnitPrice 0.125, decimals 2 gives 0.375, rounded to
        /// 0.38.
        /// </summary>
        public decimal GetValue(int decimals) =>
            Math.Round((Qty ?? decimal.One) * UnitPrice, decimals, MidpointRounding.AwayFromZero);
    }
}
