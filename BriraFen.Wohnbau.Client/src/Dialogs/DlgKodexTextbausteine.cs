/*
 * Lets the user pick one text block from a Kodex group template. Assigning Vorlage raises the
 * private Initialize event. That event hands the template to the KodexTextbausteine control,
 * listens for its selection and disables OK until a text block is chosen. OK only closes with
 * DialogResult.OK, and the caller reads the chosen block from Current.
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
	/// Summary description for DlgKodexTextbausteine.
	/// </summary>
	public class DlgKodexTextbausteine : BriraFen.Wohnbau.Client.Dialogs.DlgKodexTextbausteine_vo
	{
		private Kodex.GroupVorlage vorlage;

		#region Initialization

		/// <summary>
		/// Raised from the Vorlage setter, so the control is filled only after a template is
		/// assigned.
		/// </summary>
		private event EventHandler  Initialize;

		public DlgKodexTextbausteine()
		{
			Initialize += new EventHandler( DlgKodexTextbausteine_Initialize);
			this.Load += new EventHandler( DlgKodexTextbausteine_Load);
			pb_ok.Click += new EventHandler(pb_ok_Click);
			pb_exit.Click += new EventHandler(pb_exit_Click);
		}

		#endregion 

		#region Prorperties

		private KodexTextbausteine Textbausteine
		{
			get { return kodexTextbausteine; }
		}

		internal Kodex.GroupVorlage Vorlage
		{
			get 
			{ 
				if(vorlage == null) 
				{
					throw new NullReferenceException("DlgKodexTextbausteine.Vorlage ist nicht initialisiert!");
				}
				return vorlage; 
			}
			set 
			{ 
				vorlage = value;
				if( Initialize != null) 
				{
					Initialize(this, EventArgs.Empty);
				}
			
			}
		}

		internal Kodex.TextbausteinVorlage Current
		{
			get
			{
				// The result is null when the control has no current entry or when that entry's
				// Tag is not a TextbausteinVorlage.
				Kodex.TextbausteinVorlage tbv = null;
				if(Textbausteine.Current != null) 
				{
					tbv = Textbausteine.Current.Tag as Kodex.TextbausteinVorlage;
				}
				return tbv;
			}
		}

		#endregion 

		#region Private Methods

		/// <summary>
		/// DlgKodexTextbausteine_Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DlgKodexTextbausteine_Load(object sender, EventArgs e)
		{
			this.Icon = (Icon) Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
		}

		private void DlgKodexTextbausteine_Initialize(object sender, EventArgs e)
		{
			Textbausteine.TextbausteinSelected +=new EventHandler(KodexTextbausteine_SelectedIndexChanged);
			Textbausteine.Vorlage =  Vorlage;
			// OK starts disabled because nothing is selected yet; the selection handler enables it
			// once Current is non-null.
			pb_ok.Enabled = false;
		}

		#endregion 

		#region Event Handler

		private void KodexTextbausteine_SelectedIndexChanged(object sender, EventArgs e)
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

		/// <summary>
		/// No check on Current is made here; the button is enabled by the handler above only while
		/// Current is non-null.
		/// </summary>
		private void pb_ok_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void pb_exit_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion
	}
}
