/*
 * Supplies the Zwischenfinanzierung group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableZwischenfinanzierung
	{
		IPrintableItem[] Zwischenfinanzierung { get; }
	}
}
