/*
 * A labelled decimal entry that can also be asked to remove itself.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IKostenItemDefault
	{
		string Bezeichnung { get; }
		decimal Value { get; }
		void Remove();
	}
}
