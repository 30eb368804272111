namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;

	public enum CornerTypes
	{
		Curve,
		Line
	}

	/// <summary>
	/// Behaviors that can be assigned to controls placed on the form
	/// </summary>
	public enum FormBehaviors
	{
		None,
		Close,
		Drag,
		Maximize,
		Minimize,
		TitleBar,
		ResizeUpperLeft,
		ResizeTop,
		ResizeUpperRight,
		ResizeRight,
		ResizeLowerRight,
		ResizeBottom,
		ResizeLowerLeft,
		ResizeLeft,
		ChangeRegionWhenResize,
	}

	/// <summary>
	/// IRegionControl Interface
	/// </summary>
	public interface IRegionControl
	{
		bool AddToFormRegion
		{
			get; 
			set;
		}
		System.Drawing.Region MakeRegion( System.Windows.Forms.Form parent );
	}
}
