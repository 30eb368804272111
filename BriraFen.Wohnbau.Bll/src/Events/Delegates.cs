/*
 * Declares four event delegate types, each taking the sender and a dedicated event-arguments
 * object.
 */
namespace BriraFen.Wohnbau.Bll.Events
{
	public delegate void TreeNodeLabelChanged(object sender, TreeLabelEventArgs e);
	public delegate void ProjektkostenChangedEvent(object sender, ProjektkostenChangedEventArgs e);
	public delegate void KreditCreated(object sender, KreditCreatedEventArgs e);
	public delegate void ListViewItemEditEvent(object sender, ListViewItemEditEventArgs e);
}
