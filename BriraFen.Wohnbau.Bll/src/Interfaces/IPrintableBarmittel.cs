/*
 * Supplies the Barmittel group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableBarmittel
	{
		IPrintableItem[] Barmittel { get; }
	}
}
