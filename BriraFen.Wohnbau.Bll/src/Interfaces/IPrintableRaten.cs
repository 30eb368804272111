/*
 * Supplies the Raten group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableRaten
	{
		IPrintableItem[] Raten { get; }
	}
}
