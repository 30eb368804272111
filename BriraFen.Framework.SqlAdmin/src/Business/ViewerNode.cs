/*
 * Abstract tree node that pairs its display text with the name of a viewer to load and lets
 * observers subscribe to it. All observer calls go to one Observable created in the constructor.
 * The indexer, Description and ViewerName give viewer clients the node's children, text and viewer
 * name.
 */
using System;
using BriraFen.Framework.Common;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.SqlAdmin.Business
{
	#region ViewerNode ...
	/// <summary>
	/// Base baseClass for NAvTrees
	/// </summary>
	public abstract class ViewerNode  : NodeAbstract ,IViewerClient, IObservable
	{
		/// <summary>
		/// Name des Viewers
		/// </summary>
		private string viewerName = string.Empty;
		/// <summary>
		/// Created in the constructor, so the observer methods can use it without a null check.
		/// </summary>
		private Observable observable = null;
		#region ViewerNode ...
		public ViewerNode(string text,string viewerName):base(text)
		{
			this.viewerName=viewerName;
			observable = new Observable();
		}
		#endregion 
		#region [ IObservable Members ]
		/// <summary>
		/// Provides an observer that is notified when something word chanes
		/// </summary>
		/// <param name="observer"></param>
		public void AddObserver(IObserver observer)
		{
			observable.AddObserver(observer);
		}
		
		/// <summary>
		/// Removes an observer from the observer-list
		/// </summary>
		/// <param name="observer"></param>
		public void DeleteObserver(IObserver observer)
		{
			observable.DeleteObserver(observer);
		}
		/// <summary>
		/// Notify all observers
		/// </summary>
		/// <param name="e"></param>
		public void NotifyObservers(ObserverUpdateEventArgs e) {
			observable.NotifyObservers(e);
		}
		#endregion
		#region [ IViewerClient Members ]
		/// <summary>
		/// Returns the node at a given position
		/// </summary>
		public new ViewerNode  this[int i] 
		{
			get 
			{
				// Every child must be a ViewerNode; a child of any other node type throws an
				// InvalidCastException here.
				return (ViewerNode)base[i];
			}
		}
		/// <summary>
		/// Returns the text of the node (inherited)
		/// </summary>
		public string Description
		{
			get 
			{ 
				return base.Text;
			}
		}
        /// <summary>
        /// Returns the viewer name to load for this node
        /// </summary>
        public string ViewerName 
		{
			get 
			{ 
				return viewerName;
			}
		}
		#endregion
	}
	#endregion 
	
}
