namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// is used to communicate (unknowingly) with the treeview.
	/// usage: Make a connection to the Tree, and notify the treeview about changes in the Tree
	/// </summary>
	public class TreeEventManager
	{
		#region Events
		static TreeNodeLabelChanged labelChanged;
		public static event TreeNodeLabelChanged LabelChanged
		{
			add { labelChanged += value; }
			remove { labelChanged -= value; }
		}
		#endregion Events
		/// <summary>
		/// Konstruktor
		/// </summary>
		public TreeEventManager() {}
		#region Methods
		/// <summary>
		/// Sends an event to the treeview (or any other object...) that something changed.
		/// </summary>
		public static void SendEvent(object sender, string text)
		{
			TreeLabelEventArgs e = new TreeLabelEventArgs();
			e.Text = text;
			if (labelChanged != null)
			{
				labelChanged(sender, e);
			}
		}
		#endregion Methods
	}
}
