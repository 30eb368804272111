/*
 * Edits one TTraeger through a form. Loading binds the type list and shows either the flat or the
 * calculated amount control, based on the object. Activation copies the object into the fields.
 * Deactivation validates, writes the fields back and then lets the visible amount control save its
 * own part. The checkbox decides which child control is current, so it must not change between
 * activation and deactivation.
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
	public class tabTTraegerDlg : tabTTraegerDlg_vo, IViewer, IObserver
	{
		#region Fields
		private object editObject = null;
		private bool isNew = false;
		#endregion

		#region Constructor
		public tabTTraegerDlg()
		{
		}
		#endregion

		#region IViewer Member

		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get
			{
				return null;
			}	
		}

		public bool IsNew
		{
			get
			{
				return isNew;
			}
			set
			{
				isNew = value;
			}
		}

		#region IValid
		/// <summary>
		/// Both checks always run, so one message lists every failure. For example, an empty name
		/// and an invalid amount give the header plus two lines. As a side effect it shows a
		/// message box whenever it returns false.
		/// </summary>
		private bool isValid
		{
			get
			{
				// The current child must implement ITTControl, or this cast throws.
				ITTControl ctlTTControl = ((ITTControl)this.CurrentControl);
				
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				bool result = false;

				// Trimming makes a name of only spaces count as empty.
				if(this.tbBezeichnung.Text.Trim().Length == 0)
				{
					sb.Append("Bitte Tilgungsträger eintragen...\r\n");
				}//end if

				if(!ctlTTControl.IsValid)
				{
					sb.Append("Betrag muss größer 0 sein...\r\n");
				}//end if

				if(sb.Length == 0)
				{
					result = true;
				}//end if
				else
				{
					sb.Insert(0,"Folgende Fehler sind aufgetreten:\r\n\r\n");
					System.Windows.Forms.MessageBox.Show(this,sb.ToString(),"Hinweis", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}

				return result;
			}
		}
		#endregion

		/// <summary>
		/// Passing the object to both child controls lets the checkbox switch between them without
		/// assigning it again.
		/// </summary>
		public object EditObject
		{
			get{ return editObject; }
			set
			{
				editObject = value;
				ctlTTPauschal.EditObject = value;
				ctlTTBerechnung.EditObject = value;
			}
		}

		public TTraeger TTraeger
		{
			get
			{
				return (TTraeger)EditObject;	
			}
		}

		public IViewer CurrentControl
		{
			get
			{
				if(chkBerechnung.Checked)
				{
					return ctlTTBerechnung;
				}//end if
				else
				{
					return ctlTTPauschal;
				}//end else
			}
		}

		/// <summary>
		/// EditObject must already hold a TTraeger, because IsPauschal is read here.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool result = false;

			this.cboArt.DataSource = BriraFen.Dallelio.BusinessObjects.Initializers.DieTilgungstraeger.List;
			this.cboArt.DisplayMember = "TextValue";
			this.cboArt.ValueMember = "Value";

			// Checked is set before the handler is attached, so this change raises nothing. The
			// direct call then shows the matching control once.
			chkBerechnung.Checked = !TTraeger.IsPauschal;
			chkBerechnung_CheckedChanged(null,EventArgs.Empty);

			chkBerechnung.CheckedChanged += new EventHandler(chkBerechnung_CheckedChanged);

			// The calculated control gets the date picker itself, not a copy of its date.
			ctlTTBerechnung.Stichtag = dtpStichtag;
			
			if(!ctlTTPauschal.OnViewerLoad())
			{
				return false;
			}//end if

			if(!ctlTTBerechnung.OnViewerLoad())
			{
				return false;
			}//end if

			result = true;

			return result;
		}

		private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
		{
			if(chkBerechnung.Checked)
			{
				this.ctlTTPauschal.Hide();
				this.ctlTTBerechnung.Show();
				this.ctlTTBerechnung.OnViewerActivate();
				
			}//end if
			else
			{
				this.ctlTTBerechnung.Hide();
				this.ctlTTPauschal.Show();
				this.ctlTTPauschal.OnViewerActivate();
			}//end else
		}

		public bool OnViewerDeActivate()
		{
			bool result = false;

			if(this.isValid)
			{
				// This cast needs a selected item in the dropdown.
				TTraeger.TTraegerID = (int)cboArt.SelectedValue;
				TTraeger.Bezeichnung = tbBezeichnung.Text;
				TTraeger.Stichtag = this.dtpStichtag.Value;
				// Writing the stored value back makes the picker show whatever the Stichtag
				// property returns after assignment.
				this.dtpStichtag.Value = TTraeger.Stichtag;
				// "B" marks a calculated amount and "P" a flat one.
				TTraeger.Berechnung = chkBerechnung.Checked?"B":"P";

				// Only the visible amount control saves; the hidden one is left untouched.
				if(CurrentControl.OnViewerDeActivate())
				{
					result = true;
				}//end if
			}//end if
			else
			{
				result = false;
			}//end else
			return result;
		}

		public bool OnViewerActivate()
		{
			bool result = false;
			this.cboArt.SelectedValue = TTraeger.TTraegerID;
			this.tbBezeichnung.Text = TTraeger.Bezeichnung;
			this.dtpStichtag.Value = TTraeger.Stichtag;

			// The fields are filled before the current child activates, so it can read the date
			// picker.
			if(CurrentControl.OnViewerActivate())
			{
				result = true;
			}//end if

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
