/*
 * Supplies the Darlehen group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableDarlehen
	{
		IPrintableItem[] Darlehen { get; }
	}
}
