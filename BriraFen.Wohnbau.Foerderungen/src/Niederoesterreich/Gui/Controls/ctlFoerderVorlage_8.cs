/*
 * Lets the user view and edit one FoerderVorlage_8 object through the IViewer calls of a host.
 * OnViewerLoad sets the tooltips and the image and attaches the change handlers. OnViewerActivate
 * copies the object's flags and costs into the controls and recomputes. OnViewerDeactivate
 * validates the object and reports whether it is valid. Between those calls, each handler writes
 * its control's value straight into the object and calls Calculate, which reads the subsidy amount
 * and the monthly grant back from it. The object is stored as a plain object and cast on every
 * access, so it must be assigned, and be a FoerderVorlage_8, before any of these run.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	
	using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

	public class ctlFoerderVorlage_8 : ctlFoerderVorlage_8_vo, IViewerVorlage, IViewer
	{ 
		/// <summary>
		/// Set only through FoerderVorlage, whose getter throws instead of returning null, so every
		/// handler needs it assigned first.
		/// </summary>
		private object vorlage = null;
		/// <summary>
		/// Created with the control and not added to any components container, so Dispose releases
		/// it explicitly.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new ToolTip();
		public ctlFoerderVorlage_8()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				tt.Dispose();
			base.Dispose(disposing);
		}

		public virtual object FoerderVorlage
		{
			get
			{
				if (vorlage == null)
				{
					throw new System.NullReferenceException("FoerderVorlage nicht initialisiert!");
				}
				else
				{
					return vorlage;
				}
			}
			set
			{
				vorlage = value;
			}
		}

		/// <summary>
		/// The as cast gives null when the stored object is of another type, and the first member
		/// access on that null then throws NullReferenceException.
		/// </summary>
		protected virtual FoerderVorlage_8 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_8; }
		}

		#region IViewerVorlage Member

		/// <summary>
		/// Returns the control itself, so the IViewerVorlage and IViewer views are the same
		/// instance.
		/// </summary>
		public IViewer Context
		{
			get { return this; }
		}

		#endregion

		#region IViewer Member

		/// <summary>
		/// The handlers become live only once the host calls this method, and a second call would
		/// attach each one again, running it twice per change.
		/// </summary>
		public bool OnViewerLoad()
		{
			SetToolTips();
			picBox.Image				= Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","sparbuch");
			chkErwerbEigenheim.CheckedChanged += new EventHandler(chkErwerbEigenheim_CheckedChanged);
			chkBehindertenmassnahmen.CheckedChanged +=new EventHandler(chkBehindertenmassnahmen_CheckedChanged);
			chkDenkmalschutz.CheckedChanged		+= new EventHandler(chkDenkmalschutz_CheckedChanged);
			chkHeizung.CheckedChanged			+=new EventHandler(chkHeizung_CheckedChanged);
			tbSanierungskosten.TextChanged		+=new EventHandler(tbSanierungskosten_TextChanged);
			rbMitEnergieausweis.CheckedChanged	+=new EventHandler(rbMitEnergieausweis_CheckedChanged);
			rbOhneEnergieausweis.CheckedChanged +=new EventHandler(rbOhneEnergieausweis_CheckedChanged);
			tbFoerderhoehe.TextChanged			+=new EventHandler(tbFoerderhoehe_TextChanged);
			pb_Punkte.Click						+=new EventHandler(pb_Punkte_Click);
			pbZusatz.Click						+=new EventHandler(pbZusatz_Click);
			tbZusatz.TextChanged += new EventHandler(tbZusatz_TextChanged);
			return true;
		}
		private void SetToolTips()
		{
			tt.SetToolTip(chkBehindertenmassnahmen, "Behindertenmassnahmen");
			tt.SetToolTip(chkDenkmalschutz,"Denkmalschutz");
			tt.SetToolTip(chkErwerbEigenheim,"Erwerb Eigenheim");
			tt.SetToolTip(chkHeizung,"Heizung");
			tt.SetToolTip(rbMitEnergieausweis,"mit Energieausweis");
			tt.SetToolTip(rbOhneEnergieausweis,"ohne Energieausweis");
			tt.SetToolTip(tbFoerderhoehe,"Förderhöhe");
			tt.SetToolTip(tbSanierungskosten,"Sanierungskosten");
			tt.SetToolTip(tbZuschuss,"monatlicher Zuschuss");
			tt.SetToolTip(pb_Punkte,"Berechnung mittels Ökoförderung");
			tt.SetToolTip(pbZusatz,"Zusatzförderung für Erwerb Eigenheim");
			tt.SetToolTip(tbZusatz,"Zusatzförderung für Erwerb Eigenheim");
			tt.SetToolTip(lbmaxKosten, "maximal förderbar");
		}

		/// <summary>
		/// Validate runs before IsValid is read, so the answer reflects the current values; while
		/// the object is invalid the host gets false.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		/// <summary>
		/// Once OnViewerLoad has run, each assignment below that actually changes a control also
		/// fires its handler. For example, a Vorlage with Behindertenmassnahmen true ticks the box,
		/// and its handler calls ResetPunkte and disables pb_Punkte.
		/// </summary>
		public bool OnViewerActivate()
		{
			chkBehindertenmassnahmen.Checked	= this.Vorlage.Behindertenmassnahmen;
			chkDenkmalschutz.Checked			= this.Vorlage.Denkmal;
			// A change here runs HandleErwerbZusatz through the handler, which clears and locks
			// the other three boxes.
			chkErwerbEigenheim.Checked			= this.Vorlage.ErwerbEigenheim;
			chkHeizung.Checked					= this.Vorlage.HeizungOhneEnergieausweis;

			// MaxSanierungskosten is read again after each certificate or heating change, so this
			// label follows those choices.
			lbmaxKosten.Text					= String.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten,2));
			tbSanierungskosten.Value			= this.Vorlage.Sanierungskosten;
			// Both radio buttons come from the same flag in opposite senses, so exactly one ends
			// up checked.
			rbOhneEnergieausweis.Checked		= !this.Vorlage.Energieausweis;
			rbMitEnergieausweis.Checked			= this.Vorlage.Energieausweis;
			tbSanierungskosten.Value			= this.Vorlage.Sanierungskosten;
			
			// Called directly because the checkbox handler fires only on a change, and the lock
			// state must also be right when the box kept its value.
			HandleErwerbZusatz();
			Calculate();
			return true;
		}

		#endregion
		/// <summary>
		/// tbFoerderhoehe_TextChanged calls back into this method whenever the amount text changes.
		/// A recalculation that yields a new amount therefore runs a second pass that writes the
		/// same values again.
		/// </summary>
		protected void Calculate()
		{
			tbFoerderhoehe.Value		= this.Vorlage.GetFoerderBetrag();
			tbZuschuss.Value			= this.Vorlage.GetZuschuss();
		}
	
		private void chkBehindertenmassnahmen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Behindertenmassnahmen  = this.chkBehindertenmassnahmen.Checked;
			// Ticking clears the object's points and disables the points dialog. Unticking only
			// re-enables the button, and the points stay cleared.
			if(chkBehindertenmassnahmen.Checked)
			{
				Vorlage.ResetPunkte();
				pb_Punkte.Enabled = false;
			}
			else
				pb_Punkte.Enabled = true;

			Calculate();
		}
	
		private void chkDenkmalschutz_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Denkmal  = this.chkDenkmalschutz.Checked;
			Calculate();
			Vorlage.Validate();
		}

		private void HandleErwerbZusatz()
		{
			if(this.chkErwerbEigenheim.Checked)
			{
				// Each box that was ticked fires its handler, writing false into the object; the
				// Behindertenmassnahmen handler also re-enables pb_Punkte.
				chkBehindertenmassnahmen.Checked	= false;
				chkDenkmalschutz.Checked			= false;
				chkHeizung.Checked					= false;
				chkDenkmalschutz.Enabled			= false;
				chkBehindertenmassnahmen.Enabled	= false;
				chkHeizung.Enabled					= false;
				tbFoerderhoehe.ReadOnly				= true;
				tbZusatz.Enabled					= true;
				// If this changes the box's text, tbZusatz_TextChanged writes the amount back into
				// the object.
				tbZusatz.Value						= Vorlage.FoerderHoeheErwerbEigenheim;
				pbZusatz.Enabled					= true;
				Vorlage.Validate();
			}
			else
			{
				chkDenkmalschutz.Enabled			= true;
				chkBehindertenmassnahmen.Enabled	= true;
				chkHeizung.Enabled					= true;
				tbZusatz.Enabled					= false;
				// When the text changes, tbZusatz_TextChanged stores 0 as
				// FoerderHoeheErwerbEigenheim, so unticking removes the extra amount from the
				// object.
				tbZusatz.Value						= (decimal)0.0;
				pbZusatz.Enabled					= false;
				tbFoerderhoehe.ReadOnly				= true;
			}
			Calculate();
		}
		private void chkErwerbEigenheim_CheckedChanged(object sender, System.EventArgs e)
		{
			// The flag is stored first so that the Validate and Calculate inside
			// HandleErwerbZusatz see the new state.
			Vorlage.ErwerbEigenheim				= chkErwerbEigenheim.Checked;
			HandleErwerbZusatz();
		}

		private void tbSanierungskosten_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Sanierungskosten			= tbSanierungskosten.Value;
			Calculate();
			Vorlage.Validate();
		}

		private void rbMitEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Energieausweis				= rbMitEnergieausweis.Checked;
			// The heating box is offered only without a certificate; hiding it leaves
			// HeizungOhneEnergieausweis unchanged in the object.
			if (Vorlage.Energieausweis) chkHeizung.Visible = false;
			else chkHeizung.Visible = true;
			lbmaxKosten.Text					= String.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten,2));
			Calculate();
		}

		private void chkHeizung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.HeizungOhneEnergieausweis	= chkHeizung.Checked;
			lbmaxKosten.Text					= String.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten,2));
			Calculate();
		}

		/// <summary>
		/// The dialog gets this control's object, and the amounts are refreshed and validated only
		/// when it returns OK.
		/// </summary>
		protected virtual void  pb_Punkte_Click(object sender, EventArgs e)
		{
			Dialogs.DlgOekoSanierung dlg		= null;
			dlg									= new Dialogs.DlgOekoSanierung();
			dlg.Vorlage							= this.Vorlage;
			if (dlg.ShowDialog()== System.Windows.Forms.DialogResult.OK)
			{
				Calculate();
				Vorlage.Validate();
			}
			dlg.Dispose();
		}

		private void rbOhneEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
		{
			// Stores the inverse of this button, so both radio handlers set the flag the same way.
			// Choosing "without" hides the points button and clears the points.
			Vorlage.Energieausweis				= !rbOhneEnergieausweis.Checked;
			if (rbOhneEnergieausweis.Checked) 
			{
				chkHeizung.Visible = true;
				pb_Punkte.Visible = false;
				Vorlage.ResetPunkte();
			}
			else 
			{
				chkHeizung.Visible = false;
				pb_Punkte.Visible = true;
			}
			Calculate();
		}

		private void tbFoerderhoehe_TextChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}

		private void pbZusatz_Click(object sender, System.EventArgs e)
		{
			// Fills the box with the object's maximum, and the box's TextChanged handler then
			// stores it and recalculates.
			tbZusatz.Value						= Vorlage.MaxZusatz;

		}

		private void tbZusatz_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.FoerderHoeheErwerbEigenheim = tbZusatz.Value;
			Calculate();
		}
	}
}
