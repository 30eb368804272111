/*
 * Edits a Betreuer object in a dialog. The host sets EditObject and DlgDesc; OnViewerLoad sets the
 * caption and wires the OK and cancel buttons, and OnViewerActivate fills the text boxes from the
 * object. OK copies the trimmed text back through OnViewerDeActivate, saves and closes, while
 * cancel closes without copying anything back. An empty first name is shown as "<undefiniert>" and
 * turned back into an empty string on write-back.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Specialized;
//
using BriraFen.Framework;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for DlgEditMitarbeiter.
	/// </summary>
	public class DlgEditMitarbeiter : DlgEditMitarbeiter_vo, IViewer, IObserver
	{ // implements IViewer, IObserver

		private object					editObject			= null;
		private string					dlgDesc				= string.Empty;

		//---------------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		public DlgEditMitarbeiter() 
		{  // Default constructor
		} // DlgEditMitarbeiter


		#region IViewer
		//---------------------------------------------------------------------
		public StringCollection EnabledMenuItems
		{
			get {
				return null;
			}
		} // EnabledMenuItems

		//---------------------------------------------------------------------
		public Betreuer Betreuer
		{
			get 
			{
				// The cast throws if EditObject holds a non-Betreuer, and yields null if
				// EditObject is unset, so every caller here needs EditObject set first.
				return (Betreuer)editObject;
			}
		} // Betreuer

		//---------------------------------------------------------------------
		public BriraFen.Framework.Persistence.ObjectFactory ObjectFactory {
			get {
				return Betreuer.ObjectFactory;
			}
		} // ObjectFactory

		//---------------------------------------------------------------------
		public object EditObject 
		{
			get 
			{
				return editObject;
			}
			set 
			{
				editObject = value;
			}
		} // EditObject

		//---------------------------------------------------------------------
		public string DlgDesc 
		{
			get 
			{
				return dlgDesc;
			}
			set 
			{
				dlgDesc = value;
			}
		} // DlgDesc

		//---------------------------------------------------------------------
		public bool OnViewerLoad()
		{
			this.Text = DlgDesc;
			// The handlers are attached here rather than in the constructor, so the buttons do
			// nothing until the host calls OnViewerLoad.
			pb_Ok.Click += new EventHandler(onSave);
			pb_Abbruch.Click += new EventHandler(onExit);
			return true;
		} // OnViewerLoad

		//---------------------------------------------------------------------
		public bool OnViewerDeActivate() 
		{
			Betreuer.Anrede				= tbAnrede.Text.Trim();
			// This undoes the substitution in OnViewerActivate: a box showing "<undefiniert>",
			// even with surrounding spaces, stores an empty string.
			Betreuer.Vorname			= (tbVorname.Text.Trim() == "<undefiniert>") ? string.Empty : tbVorname.Text.Trim();
			Betreuer.Nachname			= tbNachname.Text.Trim();
			Betreuer.Telefon1			= tbTelefon.Text.Trim();
			Betreuer.Telefon2			= tbTelefon2.Text.Trim();
			Betreuer.Email				= tbemail.Text.Trim();
			return true;
		} // OnViewerDeActivate

		//---------------------------------------------------------------------
		public bool OnViewerActivate() 
		{
			// Each property must be non-null, since Trim is called on it directly.
			tbAnrede.Text			= Betreuer.Anrede.Trim();
			tbNachname.Text			= Betreuer.Nachname.Trim();
			tbTelefon.Text			= Betreuer.Telefon1.Trim();
			tbTelefon2.Text			= Betreuer.Telefon2.Trim();
			tbemail.Text			= Betreuer.Email.Trim();
			
			// The test runs on the untrimmed value, so a Vorname of " " is not empty and is shown
			// as a blank box, not as "<undefiniert>".
			if (Betreuer.Vorname == string.Empty) 
			{
				tbVorname.Text			= "<undefiniert>";
			} 
			else 
			{
				tbVorname.Text			= Betreuer.Vorname.Trim();
			}
			return true;
		} // OnViewerActivate

		#endregion
	
		//---------------------------------------------------------------------
		protected void onSave(object sender, System.EventArgs e)
		{
			// OnViewerDeActivate always returns true, so the object is always updated, saved and
			// the dialog closed.
			if (OnViewerDeActivate()) 
			{
				Betreuer.Save();
				Close();
			}
		} // onSave

		#region event handling
		//---------------------------------------------------------------------
		private void onExit(object sender, System.EventArgs e)
		{
			// Closing here skips OnViewerDeActivate, so typed changes never reach the object.
			Close();
		} // onExit
		#endregion 

		#region Implementaion IObserver
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			// Both branches only break, so no update event currently changes the dialog.
			switch(e.EventType) 
			{
				case "put your changes here":	
				{
					break;
				}
				default:
				{
					break;
				}
			}
		} // ObserverUpdate
		#endregion
	} // DlgEditMitarbeiter
} // namespace BriraFen.Dallelio.Gui
