namespace BriraFen.Framework.Java
{
	/// <summary>
	/// Beobachter eines IObservable: wird ueber ObserverUpdate benachrichtigt.
	/// </summary>
	public interface IObserver
	{
		void ObserverUpdate(object sender, ObserverUpdateEventArgs e);
	}
}
