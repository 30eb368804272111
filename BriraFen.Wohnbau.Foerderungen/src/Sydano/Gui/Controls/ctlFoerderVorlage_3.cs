/*
 * Edits a FoerderVorlage_3 template, covering surcharges for a lift, the town centre and
 * disability, plus an eco surcharge computed in a separate dialog. OnViewerLoad wires the
 * handlers, and OnViewerActivate fills the controls from the template. Each change writes into the
 * template, updates the matching surcharge box and recalculates loan and rate. Before leaving the
 * view, the template is validated and its IsValid flag decides whether the view may be left.
 * Reading the template before one is assigned throws at once.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	public class ctlFoerderVorlage_3 : BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls.ctlFoerderVorlage_3_vo, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		/// <summary>
		/// The tooltip component is disposed through the Disposed handler in the constructor.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

		#region Konstruktoren

		public ctlFoerderVorlage_3()
		{
			this.Disposed += delegate { tt.Dispose(); };
		}

		#endregion Konstruktoren

		#region Eigenschaften

		private object foerdervorlage = null;
		/// <summary>
		/// Gibt die Referenz auf die FoerderVorlage zurück.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				// Fails fast with an explicit message instead of letting a null template surface
				// later.
				if (this.foerdervorlage == null)
				{
					// Keine Förderungsvorlage ist verfügbar.
					throw new System.NullReferenceException("ctlFoerderVorlage_3.FoerderVorlage ist nicht initialisiert!");
				}

				return this.foerdervorlage;
			}
			set
			{
				this.foerdervorlage = value;
			}
		}

		/// <summary>
		/// Gibt die Referenz auf die Vorlage zurück.
		/// </summary>
		public FoerderVorlage_3 Vorlage
		{
			get
			{
				// An assigned object that is not a FoerderVorlage_3 still yields null here,
				// despite the guard above.
				return this.FoerderVorlage as FoerderVorlage_3;
			}
		}

		/// <summary>
		/// Gibt die Referenz auf sich selbst zurück. 
		/// Damit braucht man nicht den this-Pointer zu übergeben, wenn man ein Dialogfenster öffnet,
		/// wobei einige Controls die Controls auf der Maske als Parameter benötigen.
		/// </summary>
		public IViewer Context
		{
			get 
			{
				return this;
			}
		}
		#endregion Eigenschaften

		#region Ereignismethoden
		public bool OnViewerLoad()
		{
			this.SetToolTips();

			// Despite its name, this handler is attached to CheckedChanged.
			this.chkLiftanlage.CheckedChanged += new EventHandler(this.chkLiftanlage_TextChanged);
			this.chkOrtskernzuschlag.CheckedChanged += new EventHandler(this.chkOrtskernzuschlag_CheckedChanged);
			this.tbBehindertenzuschlag.TextChanged += new EventHandler(this.tbBehindertenzuschlag_TextChanged);
			this.pb_Oekozuschlag.Click += new EventHandler(this.pb_Oekozuschlag_Click);

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Validate runs before IsValid is read, so the returned flag reflects the state after
			// that call.
			this.Vorlage.Validate();

			return this.Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			// If these assignments change a checkbox, its handler also fills the surcharge box and
			// recalculates.
			this.chkLiftanlage.Checked = this.Vorlage.Liftanlage;
			this.chkOrtskernzuschlag.Checked = this.Vorlage.Ortskernzuschlag;
			// A change in the displayed text raises TextChanged, which writes the value back and
			// recalculates.
			this.tbBehindertenzuschlag.Value = this.Vorlage.Behindertenzuschlag;
			this.tbOekozuschlag.Value = this.Vorlage.GetOekoZuschlag();

			// The surcharge boxes are filled only for active flags. If a flag is false and its
			// checkbox was already unchecked, no handler runs and the box keeps its previous
			// value.
			if (this.Vorlage.Liftanlage) this.tbLiftanlage.Value = this.Vorlage.GetLiftanlage();
			if (this.Vorlage.Ortskernzuschlag) this.tbOrtskernzuschlag.Value = this.Vorlage.GetOrtskernzuschlag();

			this.tbDarlehen.Value = this.Vorlage.GetDarlehen();
			this.tbRate.Value = this.Vorlage.GetRate();

			return true;
		}


		#endregion Ereignismethoden

		#region Methoden
		/// <summary>
		/// Berechnung der neuen Werte für "Darlehen" und "Rate".
		/// </summary>
		private void Calculate()
		{
			this.tbDarlehen.Value = this.Vorlage.GetDarlehen();
			this.tbRate.Value = this.Vorlage.GetRate();
		}

		/// <summary>
		/// Setzt bei den Pflichtfeldern einen ToolTip-Text.
		/// </summary>
		private void SetToolTips()
		{

			this.tt.SetToolTip(this.chkLiftanlage, "Zuschlag für den Einbau einer Liftanlage");
			this.tt.SetToolTip(this.chkOrtskernzuschlag, "Ortskernzuschlag");
			this.tt.SetToolTip(this.tbBehindertenzuschlag, "Behindertenzuschlag");
			this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
			this.tt.SetToolTip(this.tbLiftanlage, "Höhe des Zuschlags");
			this.tt.SetToolTip(this.tbOekozuschlag, "Höhe des Ökozuschlags");
			this.tt.SetToolTip(this.tbRate, "Höhe der anfänglichen Rate");
			this.tt.SetToolTip(this.pb_Oekozuschlag, "Automatische Berechnung des Ökozuschlags");
		}
		#endregion Methoden

		#region Event-Handler

		private void chkLiftanlage_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Liftanlage = this.chkLiftanlage.Checked;

			if (this.chkLiftanlage.Checked)
			{
				this.tbLiftanlage.Value = this.Vorlage.GetLiftanlage();
			}
			else
			{
				// Unchecking shows a zero surcharge; the amount itself comes from the template the
				// next time the box is checked.
				this.tbLiftanlage.Value = 0.0M;
			}

			this.Calculate();
		}

		private void chkOrtskernzuschlag_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Ortskernzuschlag = this.chkOrtskernzuschlag.Checked;

			if (this.chkOrtskernzuschlag.Checked)
			{
				this.tbOrtskernzuschlag.Value = this.Vorlage.GetOrtskernzuschlag();
			}
			else
			{
				this.tbOrtskernzuschlag.Value = 0.0M;
			}

			this.Calculate();
		}

		private void tbBehindertenzuschlag_TextChanged(object sender, System.EventArgs e)
		{
			// Runs on every text change, so the template and totals follow each keystroke.
			this.Vorlage.Behindertenzuschlag = this.tbBehindertenzuschlag.Value;
			this.Calculate();
		}

		private void pb_Oekozuschlag_Click(object sender, System.EventArgs e)
		{
			DlgOeko dlg = null;

			dlg = new DlgOeko();

			// The dialog works on the same template instance, so changes confirmed there are read
			// back from it.
			dlg.Vorlage = this.Vorlage;
			dlg.Ekz = this.Vorlage.Ekz;

			// The eco surcharge and totals are refreshed only on OK; cancelling leaves the
			// displayed values unchanged.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				this.tbOekozuschlag.Value = this.Vorlage.GetOekoZuschlag();
				this.Calculate();
			}

			dlg.Dispose();
		}
		#endregion Event-Handler
	}
}
