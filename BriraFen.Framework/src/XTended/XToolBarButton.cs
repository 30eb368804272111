using System.Windows.Forms;

namespace BriraFen.Framework.XTended
{
	/// <summary>
	/// Toolbar-Knopf mit dem Namen der Methode, die ein Klick ausloest, und einem virtuellen Status
	/// (0 = gesperrt, 1 = freigegeben), den XToolBar.SetButtonState in Enabled umsetzt.
	/// </summary>
	public class XToolBarButton : ToolBarButton
	{
		private string methodName = string.Empty;
		private int status = 1;

		public XToolBarButton(string text) : base(text)
		{
		}

		public string MethodName
		{
			get { return this.methodName; }
			set { this.methodName = value; }
		}

		public int Status
		{
			get { return this.status; }
			set { this.status = value; }
		}
	}
}
