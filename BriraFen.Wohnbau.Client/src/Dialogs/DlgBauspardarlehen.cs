/*
 * A modal dialog for editing a Bauspardarlehen. It delegates the editing to the embedded
 * ctlBauspardarlehen control. Setting Bauspardarlehen or Adam stores the value and passes it to
 * that control, and both getters throw until their value has been set. On load, the dialog calls
 * the control's Scatter and wires its buttons and the Zeitlinie label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Bausparkasse;
using static BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Client.Common.Dialogs;
		
namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgBauspardarlehen : DlgBauspardarlehen_vo
	{
		Adam						adam; 
		Bauspardarlehen				bsd;
		public DlgBauspardarlehen()
		{
			this.Load += new System.EventHandler(this.DlgBauspardarlehen_Load);
		}
		public Bauspardarlehen		Bauspardarlehen
		{
			get { 
					if(this.bsd == null)
					{
						throw new NullReferenceException ("Bauspardarlehen nicht initialisiert!");
					}
					return bsd; }
			set 
				{
					this.bsd =value;
					this.ctlBauspardarlehen.Bauspardarlehen = value;
				}
		}

		public Adam		Adam
		{
			get
			{
				if ( this.adam == null)
				{
					throw new NullReferenceException ("Adam nicht initialisiert!");
				}
				return this.adam;
			}
			set 
			{
				this.adam = value;
				this.ctlBauspardarlehen.Adam = value;
			}				   
		}
		
		#region EventHandling
		private void DlgBauspardarlehen_Load(object sender, System.EventArgs e)
		{
			this.lbZeitlinie.Click		+= new EventHandler (lbZeitlinie_Click);
			this.ctlBauspardarlehen.Scatter ();

			//	set the application icon
			this.Icon					=	Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_app") as Icon;
			// The Abbruch button shares pbEnde_Click, so it closes the dialog with Abort rather
			// than Cancel.
			this.pbAbbruch.Click		+=	new System.EventHandler(this.pbEnde_Click); 	
			this.pbOk.Click				+=	new System.EventHandler(this.pbOk_Click);	
		}

		private void pbOk_Click(object sender, System.EventArgs e)
		{
			this.ctlBauspardarlehen.Validate ();
			this.DialogResult			= DialogResult.OK;	
		}

		private void	pbEnde_Click(object sender, System.EventArgs e)
		{
			this.DialogResult		= DialogResult.Abort;		
		}
		private void	lbZeitlinie_Click(object sender, System.EventArgs e)
		{
			DlgZeitlinie			dlg	= null;
			Zeitlinie				zlBsd	= null;

			ctlBauspardarlehen.Validate ();
			// The timeline opens only for a positive Betrag; a zero or negative amount makes the
			// click do nothing.
			if (this.Bauspardarlehen.Betrag > 0.0m)
			{
				zlBsd		= this.Bauspardarlehen.GetZeitlinie ();
				// Invertiert is set on the returned Zeitlinie before it is handed to DlgZeitlinie.
				zlBsd.Invertiert	= true;
				dlg		= new DlgZeitlinie ( zlBsd );
				try
				{
					dlg.ShowDialog(this);
				}
				finally
				{
					// The finally block disposes the timeline dialog even if ShowDialog throws.
					dlg.Dispose ();
				}
			}
		}

		#endregion
	}
}
