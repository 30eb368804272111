/*
 * Lets an implementer hand out a Zeitlinie through a method call.
 */
namespace BriraFen.Wohnbau.Bll.Interfaces
{
	public interface IZeitlinie
	{
		Zeitlinie GetZeitlinie();
	}
}
