/*
 * Supplies the Zuschuesse group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableZuschuesse
	{
		IPrintableItem[] Zuschuesse { get; }
	}
}
