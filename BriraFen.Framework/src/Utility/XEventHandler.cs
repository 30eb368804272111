/*
 * Declares two delegate types with the same sender and XEventArgs signature.
 */
namespace BriraFen.Framework.Utility
{
	public delegate void XEventHandler(object sender, XEventArgs e);

	public delegate void MessageServerEvent(object sender, XEventArgs e);
}
