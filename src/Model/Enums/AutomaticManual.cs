/*
 * Two options with default numbering: Automatic is 0, the default value, and Manual is 1.
 */
namespace Manager.Model.Enums
{
	public enum AutomaticManual
	{
		Automatic,
		Manual
	}
}
