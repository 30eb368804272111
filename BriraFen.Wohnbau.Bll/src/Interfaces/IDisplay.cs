/*
 * Contract for anything offering a read-only text label and decimal value.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IDisplay
	{
		string Bezeichnung { get; }
		decimal Value { get; }
	}
}
