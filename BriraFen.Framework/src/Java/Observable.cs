using System;
using System.Collections;
using BriraFen.Framework.Java;

namespace BriraFen.Framework.Java{
	/// <summary>
	/// The Observer Pattern is used in situations in which any number of interested
	/// parties want to be notified when something with potential interest to them happens.
	///  This class represents the Observable, the object im controll of the data.
	/// </summary>
	public class Observable{
		private	ArrayList observerList = null;

		public Observable(){
			observerList = new ArrayList();
		}
		/// <summary>
		/// Adds an observer passed as a parameter to its list of observers. An observer that 
		/// is already registered is not added a second time.
		/// </summary>
		/// <param name="observer">The observer to be added</param>
		public void AddObserver(IObserver observer){
			if( !observerList.Contains( observer ) ) { 
				observerList.Add(observer); 
			}	 
		}

		/// <summary>
		/// The deleteObserver() method obviously deletes a certain observer given as parameter:
		/// </summary>
		/// <param name="observer">The observer to be deleted</param>
		public void DeleteObserver(IObserver observer){
			if( observerList.Contains( observer ) ) { 
				observerList.Remove( observer ); 
			}
		}

		/// <summary>
		/// Very important:  Notifies all observers that an event has occurred, by calling each of 
		/// their ObserverUpdate() methods. Null entries are skipped and dropped from the list.
		/// </summary>
		/// <param name="e"></param>
		public void NotifyObservers(ObserverUpdateEventArgs e) {
			IObserver observer = null;
			ArrayList observerListCopy = new ArrayList(observerList);

			try {
				// Notify the observers from a copy of the list
				for (int index=0; index < observerListCopy.Count; index++) {
					observer = (IObserver)observerListCopy[index];
					if (observer != null) {
						observer.ObserverUpdate(this, e);
					}
				}
				// drop null entries from the list.
				// the copy is needed because recipients can change list during notification.
				while (observerList.Contains(null)) {
					observerList.Remove(null);
				}
			}catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// Returns the number of observers registered to this Observable object.
		/// </summary>
		/// <returns>int - number of observers</returns>
		public int CountObservers() {
			return observerList.Count;
		}

		/// <summary>
		/// Deletes all observers registered to this Observable object.
		/// </summary>
		public void DeleteObservers() {
			observerList.Clear();
		}
	} // end of class Observable
} // end of namespace
