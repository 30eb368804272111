/*
 * Binds the description box to a TTraeger's Beschreibung. Activation copies the object's text into
 * the box, and deactivation copies it back. Loading does nothing, and every step reports success,
 * so this tab never blocks leaving it.
 */
using System;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;
using System.Resources;

namespace BriraFen.Dallelio.Gui
{
	public class tabTTraegerDlgBeschreibung : tabTTraegerDlgBeschreibung_vo, IViewer, IObserver
	{
		#region Fields
		private object editObject = null;
		#endregion

		#region Constructor
		public tabTTraegerDlgBeschreibung()
		{
		}
		#endregion

		#region IViewer Member

		public object EditObject
		{
			get{ return editObject; }
			set{ editObject = value; }
		}

		/// <summary>
		/// Both activation and deactivation go through this cast. EditObject must therefore hold a
		/// TTraeger before either is called.
		/// </summary>
		public TTraeger TTraeger
		{
			get
			{
				return (TTraeger)EditObject;	
			}
		}

		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get
			{
				return null;
			}	
		}
	
		public bool OnViewerLoad()
		{
			bool result = false;

			result = true;
		
			return result;
		}

		public bool OnViewerDeActivate()
		{
			bool result = false;
	
			// There is no check here: any text, including an empty one, is stored.
			TTraeger.Beschreibung = tb.Text;
			
			result = true;

			return result;
		}

		public bool OnViewerActivate()
		{
			bool result = false;

			tb.Text = TTraeger.Beschreibung;
			
			result = true;

			return result;
		}
		#endregion

		#region IObserver Member
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch (e.EventType)
			{
				case "put your changes here":
					break;
			}
		}
		#endregion
	}
}
