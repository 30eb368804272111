using System;

namespace BriraFen.Wohnbau.Utility
{
	public	delegate void	XEventHandler(object sender, XEventArgs e);
	
	/// <summary>
	/// Summary description for XMLEventArgs.
	/// </summary>
	public partial class XEventArgs : System.EventArgs
	{
		#region Konstruktor / Destructor
		~XEventArgs()
		{
		}
		#endregion
	}
}
