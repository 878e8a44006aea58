/*
 * Checks Amount.GetValue: each component is rounded to the given places, away from zero, before
 * the components are summed; null components give zero.
 */
using Manager.Model;

namespace Manager.Tests;

public class AmountTests
{
    [Fact]
    public void RoundsEachComponentAwayFromZeroThenSums()
    {
        var amount = new Amount(null,
            new Amount.Component { UnitPrice = 0.005m },
            new Amount.Component { Qty = 3, UnitPrice = 0.005m },
            new Amount.Component { Qty = -1, UnitPrice = 0.125m });

        // 0.01 + 0.02 - 0.13; rounding the sum instead would give -0.11.
        Assert.Equal(-0.10m, amount.GetValue(2));
    }

    [Fact]
    public void NullComponentsGiveZero()
    {
        Assert.Equal(0m, new Amount(null, null).GetValue(2));
    }
}
