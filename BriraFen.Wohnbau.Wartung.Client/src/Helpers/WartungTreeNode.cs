using System;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Wartung.Client.Helpers
{
	/// <summary>
	/// Knoten im Baum der Wartung: sein Tag ist ein ViewerClient mit dem Namen des Viewers, der im Inhaltsbereich
	/// erscheint, und dem Objekt, das er bearbeitet.
	/// </summary>
	public class WartungTreeNode : BriraFen.Wohnbau.Utility.Windows.Gui.XTreeNode
	{
		#region Konstruktoren
		public WartungTreeNode(string description, string viewer) : this(description, viewer, null)
		{
		}

		public WartungTreeNode(string description, string viewer, object editObject) : base(description)
		{
			base.Tag = new ViewerClient(viewer, editObject, description);
		}
		#endregion

		#region Properties
		public ViewerClient ViewerClient
		{
			get { return (ViewerClient)base.Tag; }
		}

		/// <summary>
		/// Voller Typname des Viewers.
		/// </summary>
		public string Viewer
		{
			get { return this.ViewerClient.Viewer; }
		}

		/// <summary>
		/// Objekt für IViewerWartung.EditObject; ohne eigenes Objekt der Knoten selbst (ViewFirst listet seine Unterknoten).
		/// </summary>
		public object EditObject
		{
			get { return this.ViewerClient.EditObject == null ? this : this.ViewerClient.EditObject; }
		}
		#endregion
	}
}
