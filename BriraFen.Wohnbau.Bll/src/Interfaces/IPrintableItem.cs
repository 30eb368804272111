/*
 * One printable row: a title, a description and a decimal amount.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IPrintableItem
	{
		string Title { get; }
		string Description { get; }
		decimal Betrag { get; }
	}
}
