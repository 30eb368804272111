/*
 * A toolbar button carrying a method name and an integer status, which XToolBar matches by name
 * and turns into Enabled in SetButtonState.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System;
	using System.Windows.Forms;

	public class XToolBarButton : ToolBarButton
	{
		public sealed class STATUS
		{
			/// <summary>
			/// Zero is the status that makes SetButtonState disable an enabled button.
			/// </summary>
			public const int INSERT_DISABLED = 0;
		}

		private string methodName  = String.Empty;
		private int status;

		public XToolBarButton(string text):base(text)
		{
		}

		public string MethodName
		{
			get
			{
				return this.methodName;
			}
			set
			{
				this.methodName = value;
			}
		}

		public int Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}
	}
}
