/*
 * Edits the master data of a customer (Kunde) held in EditObject, which must contain a Kunde
 * before any method or text handler runs, since each one casts it. OnViewerLoad binds the nation
 * combo box and hooks the four name fields. OnViewerActivate copies the Kunde's fields into the
 * controls and selects the matching nation. OnViewerDeActivate writes every field back and then
 * returns the result of the isValid check. Any text change in first name, surname or the two
 * company fields raises a DescriptionChanged notification on the Kunde's observers.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Text;

using BriraFen.Framework;
using BriraFen.Framework.Java;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;


using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// tabKStammdaten.
	/// </summary>
	public class tabKStammdaten : tabKStammdaten_vo, IViewer, IObserver
	{
		/// <summary>
		/// Holds the object under edit; it is only ever used after a cast to Kunde, so it must hold
		/// one.
		/// </summary>
		private object editObject = null; // bearbeitetes Objekt

		#region constructors/destructors
		//**************************************************-
		public tabKStammdaten()
		{
		}
		#endregion

		#region properties
		//**************************************************-
		public StringCollection EnabledMenuItems
		{
			get 
			{
				// A new collection is built on each read, holding the three DallelioMenu groups in
				// this order.
				StringCollection str = new StringCollection();
				str.AddRange(DallelioMenu.SureItems);
				str.AddRange(DallelioMenu.KundeItems);
				str.AddRange(DallelioMenu.DataItems);
				return str;
			}
		}
		//**************************************************-
		public object EditObject
		{
			get { return editObject; }
			set {editObject = value;}
		}
		//**************************************************-
		public string Description
		{
			get 
			{
				// Company wins when Firma1 has non-blank text, e.g. Firma1 "Alpha", Firma2 ""
				// gives "Alpha " with a trailing space, because Firma2 is appended after the space
				// even when empty.
				if (tbFirma1.Text.Trim().Length > 0)
				{
					return tbFirma1.Text.Trim()+" "+tbFirma2.Text.Trim();
				}
				// Otherwise surname comes before first name; if both are blank the result is a
				// single space.
				return tbNachname.Text.Trim()+" "+tbVorname.Text.Trim();
			}
		}

		#endregion

		#region public interface
		//**************************************************-		
		public bool OnViewerLoad()
		{
			// Items show their TextValue and carry their Value, which is matched against and
			// stored as the Kunde's NationKey.
			cbNationen.DataSource    = DieNationen.List;
			cbNationen.DisplayMember = "TextValue";
			cbNationen.ValueMember   = "Value";

			cbNationen.SelectedValue = DieNationen.DefaultValue;

			// These are exactly the four fields that feed Description, so only they need to raise
			// the notification.
			tbVorname.TextChanged  += new EventHandler(onVorname_changed);
			tbNachname.TextChanged += new EventHandler(onNachname_changed);
			tbFirma1.TextChanged   += new EventHandler(onFirma1_changed);
			tbFirma2.TextChanged   += new EventHandler(onFirma2_changed);

			return true;
		}
		//**************************************************-
		public bool OnViewerActivate()
		{
			Kunde kunde = (Kunde)EditObject;

			ListItem nat = null;

			// Each Trim needs the Kunde string property to be non-null.
			tbKndNr.Text = kunde.KundNr.Trim();
			tbAnrede.Text = kunde.Anrede.Trim();
			tbBAnrede.Text = kunde.BriefAnrede.Trim();
			// Assigning a different text here fires the handlers hooked in OnViewerLoad, so
			// activation itself can send DescriptionChanged notifications.
			tbVorname.Text = kunde.Vorname.Trim();
			tbNachname.Text = kunde.Nachname.Trim();
			tbStrasse.Text = kunde.Strasse.Trim();
			tbPLZ.Text = kunde.Plz.Trim();
			tbOrt.Text = kunde.Ort.Trim();
			tbTelefon1.Text = kunde.Telefon1.Trim();
			tbTelefon2.Text = kunde.Telefon2.Trim();
			tbTelefon3.Text = kunde.Telefon3.Trim();
			tbFax.Text = kunde.Fax.Trim();
			tbEmail.Text = kunde.Email.Trim();
			tbFirma1.Text = kunde.Firma1.Trim();
			tbFirma2.Text = kunde.Firma2.Trim();
			tbNotiz.Text = kunde.Notiz.Trim();
			
			// Linear search that compares trimmed strings and takes the first match, e.g.
			// NationKey "D " matches an item whose Value is "D".
			foreach ( ListItem l in DieNationen.List )
			{
				if (l.Value.ToString().Trim() == kunde.NationKey.Trim())
				{
					nat = l;
					break;
				}
			}

			// An unknown or blank key selects the default nation, so the previous customer's
			// nation is not left selected.
			if (nat == null)
			{
				cbNationen.SelectedValue = DieNationen.DefaultValue;
			}
			else
			{
				cbNationen.SelectedItem = nat;
			}

			return true;
		}
		//**************************************************-
		public bool OnViewerDeActivate()
		{
			Kunde kunde = (Kunde)EditObject;
			
			ListItem nat = null;

			// The four raw fields are joined with "|", and only the surname is trimmed, e.g.
			// "Alpha", "", "Eva", "Roth" gives "Alpha||Eva|Roth".
			kunde.Description = tbFirma1.Text + "|" + tbFirma2.Text + "|" + tbVorname.Text + "|" + tbNachname.Text.Trim();

			kunde.KundNr = tbKndNr.Text.Trim();
			
			kunde.Anrede = tbAnrede.Text.Trim();
			kunde.BriefAnrede = tbBAnrede.Text.Trim();
			
			kunde.Vorname = tbVorname.Text.Trim();
			kunde.Nachname = tbNachname.Text.Trim();
			
			kunde.Strasse = tbStrasse.Text.Trim();
			kunde.Plz = tbPLZ.Text.Trim();
			kunde.Ort = tbOrt.Text.Trim();
			
			kunde.Telefon1 = tbTelefon1.Text.Trim();
			kunde.Telefon2 = tbTelefon2.Text.Trim();
			kunde.Telefon3 = tbTelefon3.Text.Trim();
			
			kunde.Fax = tbFax.Text.Trim();
			kunde.Email = tbEmail.Text.Trim();
			
			kunde.Firma1 = tbFirma1.Text.Trim();
			kunde.Firma2 = tbFirma2.Text.Trim();

			// A selected item is needed here, because its Value is read without a null check.
			nat = (ListItem)cbNationen.SelectedItem;
			kunde.NationKey = nat.Value.ToString();

			kunde.Notiz = tbNotiz.Text.Trim();

			// All values are already written to the Kunde, so it keeps the entered data even when
			// validation fails and the message is shown.
			return isValid;
		}
		//**************************************************-
		#endregion

		#region private functions
		//**************************************************-
		bool isValid
		{
			get
			{
				StringBuilder errLog = new StringBuilder();
				bool retVal = false;

				// At least one of company or surname must be filled in; text made only of spaces
				// counts as empty.
				if ((tbFirma1.Text.Trim().Length == 0) && (tbNachname.Text.Trim().Length == 0))
				{
					errLog.Append("Bitte Firma oder Familiennamen erfassen...\r\n");
				}
				if (errLog.Length == 0)
					retVal = true;
				else 
				{
					// The heading is added only when there is at least one message, and the box is
					// owned by this control.
					errLog.Insert(0, "Folgende Fehler sind aufgetreten:\r\n\r\n");
					MessageBox.Show(this,errLog.ToString(),"Hinweis",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				return retVal;
			}
		}
		//**************************************************-
		private void onVorname_changed(object sender, EventArgs e)
		{
			Kunde kunde = null;
			kunde = (Kunde)EditObject;
			// Every handler sends the same event type, whichever field changed.
			kunde.NotifyObservers(new ObserverUpdateEventArgs(this,"tabKStammdaten_DescriptionChanged"));
		}
		//**************************************************-
		private void onNachname_changed(object sender, EventArgs e)
		{
			Kunde kunde = null;
			kunde = (Kunde)EditObject;
			kunde.NotifyObservers(new ObserverUpdateEventArgs(this,"tabKStammdaten_DescriptionChanged"));
		}
		//**************************************************-
		private void onFirma1_changed(object sender, EventArgs e)
		{
			Kunde kunde = null;
			kunde = (Kunde)EditObject;
			kunde.NotifyObservers(new ObserverUpdateEventArgs(this,"tabKStammdaten_DescriptionChanged"));
		}
		//**************************************************-
		private void onFirma2_changed(object sender, EventArgs e)
		{
			Kunde kunde = null;
			kunde = (Kunde)EditObject;
			kunde.NotifyObservers(new ObserverUpdateEventArgs(this,"tabKStammdaten_DescriptionChanged"));
		}
		//**************************************************-
		#endregion

		#region IObserver Members
		//**************************************************-
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch (e.EventType)
			{
				case "put your changes here" :
					break;
			}
		}
		//**************************************************-
		#endregion
	}
}
