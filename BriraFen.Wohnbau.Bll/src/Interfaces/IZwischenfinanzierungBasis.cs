/*
 * Exposes one read-only decimal, ZwfBasis, for implementers to supply.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IZwischenfinanzierungBasis
	{
		decimal ZwfBasis { get; }
	}
}
