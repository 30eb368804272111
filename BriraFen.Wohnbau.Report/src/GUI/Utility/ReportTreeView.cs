/*
 * Supplies report GUI helpers: a tree node type, a viewer base control that holds an Adam, and a
 * manager that keeps one IViewer per concrete type. Add registers a viewer, and the indexer looks
 * it up by its runtime type. Create builds a viewer without registering it. Current is a separate
 * slot that the caller sets.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Report.GUI.Utility
{
	#region ReportTreeNode class
	public class ReportTreeNode : XTreeNode
	{
		#region constructors
		public ReportTreeNode(string text) : base(text) {}
		#endregion
	}
	#endregion
	#region ViewerBase class
	public class ViewerBase : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		#region fields
		Adam adam = null;
		#endregion

		#region constructors
		public ViewerBase()
		{
		}
		#endregion

		#region properties
		public Adam Adam
		{
			get
			{
				// Adam must be assigned before it is read; reading it while unset throws instead
				// of returning null.
				if (adam==null) throw new System.NullReferenceException("ViewerBase.Adam ist nicht initialisiert!");
				return adam;
			}
			set{adam = value;}
		}
		#endregion
	}

	#endregion

	#region ViewerManager
	public class ViewerManager
	{
		#region fields
		/// <summary>
		/// Keyed by each viewer's runtime type, so at most one viewer per concrete type is stored.
		/// </summary>
		System.Collections.Hashtable list = new System.Collections.Hashtable();
		BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer current;
		#endregion

		#region constructor
		public ViewerManager()
		{
		}
		#endregion

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Current
		{
			get {return current;}
			set {current = value;}
		}

		#region indexer
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer this[System.Type type]
		{// type is the type of the target viewer
			get 
			{
				BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer ret=null;
				// Hashtable returns null for a type that was never added, so callers get null
				// rather than an exception.
				ret = (BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer) list[type];
				return ret;
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// adding new viewer
		/// </summary>
		/// <param name="viewer">viewer to add</param>
		public void Add(BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer viewer)
		{// add the given viewer
			// Hashtable.Add throws ArgumentException when a viewer of the same type is already
			// registered.
			list.Add(viewer.GetType(), viewer);
		}

		/// <summary>
		/// Creates a viewer from the given type
		/// </summary>
		/// <param name="type">type of the viewer to create</param>
		/// <returns>an instance of vthe viewer</returns>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Create(Type type) 
		{
			BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer viewer=null; ;
			System.Reflection.Assembly assembly=null;

			assembly = System.Reflection.Assembly.GetAssembly(type);
			// Instantiates the type through its default constructor, by full name, from its own
			// assembly; the 'as' cast yields null if the result is not an IViewer.
			viewer = assembly.CreateInstance(type.FullName) as BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer;
			return viewer;
		}
		#endregion
	}
	#endregion
}
