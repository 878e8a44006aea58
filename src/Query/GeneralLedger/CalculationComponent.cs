/*
 * Holds a named decimal amount in public, mutable fields; only the three-argument constructor sets
 * Prefix, so it stays null after the two-argument one.
 */
namespace Manager.Query.GeneralLedger
{
	public sealed class CalculationComponent(string name, decimal amount)
	{
		public string Prefix;
		public decimal Amount = amount;
		public string Name = name;

		public CalculationComponent(string prefix, string name, decimal amount) : this(name, amount)
		{
			Prefix = prefix;
		}
	}
}
