namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System.Collections;
	using System.Windows.Forms.Design;

	/// <summary>
	/// Designer der GroupBoxLine: ein Container wie die GroupBox. ForeColor wird nicht angeboten,
	/// da GroupBoxLine den Text in TextColor zeichnet.
	/// </summary>
	public class GroupBoxLineDesigner : ParentControlDesigner
	{
		protected override void PostFilterProperties(IDictionary properties)
		{
			properties.Remove("ForeColor");
			base.PostFilterProperties(properties);
		}
	}
}
