/*
 * Supplies the Projektkosten group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableProjektkosten
	{
		IPrintableItem[] Projektkosten { get; }
	}
}
