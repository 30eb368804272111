namespace BriraFen.Wohnbau.Wartung.Client.Helpers
{
	/// <summary>
	/// Listview der Wartung (SelectedItem, Find, EditItem wie die Listen des Wohnbau-Clients).
	/// </summary>
	public class WartungListView : BriraFen.Wohnbau.Client.Common.Helpers.WohnbauListView
	{
		public WartungListView() : base()
		{
		}
	}
}
