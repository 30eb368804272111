/*
 * Supplies the ZuschuesseEinmalig group as an array of printable rows.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableZuschuesseEinmalig
	{
		IPrintableItem[] ZuschuesseEinmalig { get; }
	}
}
