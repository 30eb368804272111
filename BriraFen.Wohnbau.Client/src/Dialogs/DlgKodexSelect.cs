/*
 * Lets the user choose one Kodex template for a credit and remembers that choice for each credit
 * type. Assigning Kredit raises the private Initialize event, which loads the templates for the
 * credit's type into the list and preselects the one stored in the preferences. OK, or a
 * double-click in the list, stores the selected template's Id under the credit's type name and
 * closes with DialogResult.OK. The caller then reads Current.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexSelect.
	/// </summary>
	public class DlgKodexSelect : BriraFen.Wohnbau.Client.Dialogs.DlgKodexSelect_vo
	{
		private Kredit kredit;

		#region Initialization

		/// <summary>
		/// Raised from the Kredit setter, so the list is filled only once a credit is assigned, not
		/// at construction.
		/// </summary>
		private event EventHandler  Initialize;

		public DlgKodexSelect()
		{
			Initialize += new EventHandler( DlgKodexSelect_Initialize);
			this.Load += new EventHandler( DlgKodexSelect_Load);
			pb_ok.Click += new EventHandler(pb_ok_Click);
			pb_exit.Click += new EventHandler(pb_exit_Click);
			KodexVorlageListe.DoubleClick += new EventHandler(KodexVorlageListe_DoubleClick);
		}

		#endregion 

		#region Prorperties

		private KodexVorlageListe KodexVorlageListe
		{
			get { return kodexListe; }
		}

		internal Kredit Kredit
		{
			get 
			{ 
				if(kredit == null) 
				{
					throw new NullReferenceException("DlgKodexSelect.Kredit ist nicht initialisiert!");
				}
				return kredit; 
			}
			set 
			{ 
				kredit = value;
				if( Initialize != null) 
				{
					Initialize(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Fetched again on every access; the credit's runtime type is mapped to its KreditTyp to
		/// choose the templates offered.
		/// </summary>
		private Kodex.Vorlage.Collection Collection
		{
			get
			{
				return WohnbauExplorer.Instance.Adam.KodexFacade.GetVorlagen(Kredit.KreditTyp.GetKreditTypByType(Kredit.GetType()));
			}
		}

		internal Kodex.Vorlage Current
		{
			get
			{
				return KodexVorlageListe.Current;
			}
		}

		#endregion 

		#region Private Methods

		/// <summary>
		/// DlgKodexSelect_Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DlgKodexSelect_Load(object sender, EventArgs e)
		{
			this.Icon = (Icon) Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
		}

		private void DlgKodexSelect_Initialize(object sender, EventArgs e)
		{
			// Subscribed before the list is filled and preselected, so any selection change raised
			// by those two steps already updates the OK button.
			KodexVorlageListe.SelectedIndexChanged +=new EventHandler(KodexVorlageListe_SelectedIndexChanged);
			KodexVorlageListe.Collection = this.Collection;
			// The preference key is the credit's full type name; if nothing is stored yet, the
			// given default goes to SetSelectedIndex.
			KodexVorlageListe.SetSelectedIndex(Adam.Preferences.GetString("KodexVorlage", Kredit.GetType().ToString(), "00000000-0000-0000-0000-000000000000") );
		}

		#endregion 

		#region Event Handler

		private void KodexVorlageListe_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(Current != null) 
			{
				pb_ok.Enabled = true;
			}
			else
			{
				pb_ok.Enabled = false;
			}
		}

		private void pb_ok_Click(object sender, EventArgs e)
		{
			if(Current == null) return;
			// Storing the Id makes this template the preselection the next time a credit of the
			// same type opens the dialog.
			Adam.Preferences.WriteString("KodexVorlage", this.Kredit.GetType().ToString(), KodexVorlageListe.Current.Id.ToString() );
			CloseDlg();
		}

		private void CloseDlg()
		{
			this.DialogResult = DialogResult.OK;
		}

		private void pb_exit_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void KodexVorlageListe_DoubleClick(object sender, EventArgs e)
		{
			pb_ok_Click(sender, e);
		}
		#endregion
	}
}
