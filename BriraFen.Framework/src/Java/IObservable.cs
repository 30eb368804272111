namespace BriraFen.Framework.Java
{
	/// <summary>
	/// Beobachtetes Objekt: verwaltet seine Beobachter und benachrichtigt sie.
	/// </summary>
	public interface IObservable
	{
		void AddObserver(IObserver observer);
		void DeleteObserver(IObserver observer);
		void NotifyObservers(ObserverUpdateEventArgs e);
	}
}
