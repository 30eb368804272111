using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Registerkarte des XTabControl, traegt einen Viewer als einziges Steuerelement.
	/// </summary>
	public class XTabPage : TabPage
	{
		public XTabPage() : base()
		{
		}

		public XTabPage(string text) : base(text)
		{
		}
	}
}
