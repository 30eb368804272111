/*
 * A read-only label paired with a decimal value, shaped like IDisplay.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IKostenItem
	{
		string Bezeichnung { get; }
		decimal Value { get; }
	}
}
