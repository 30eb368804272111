/*
 * Supplies the RatenKalkulatorisch group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableRatenKalkulatorisch
	{
		IPrintableItem[] RatenKalkulatorisch { get; }
	}
}
