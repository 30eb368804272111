/*
 * Supplies RatenKreditreferatKalkulatorisch rows; the interface name shortens the property name.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableRatenKreditreferatKalk
	{
		IPrintableItem[] RatenKreditreferatKalkulatorisch { get; }
	}
}
