/*
 * Keeps a loan template of type FoerderVorlage_3 in step with a panel of numeric boxes. The host
 * assigns FoerderVorlage, then OnViewerLoad attaches tooltips and handlers, and OnViewerActivate
 * fills the boxes from the template. Each typed edit writes one value back into the template.
 * Edits to the loan amount or the income also refresh the subsidy box, which has no handler of its
 * own. Buttons only set a box's Value and rely on that box's change handler to carry the value
 * into the template. OnViewerDeactivate validates and reports whether the view may be left.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_3 : ctlFoerderVorlage_3_vo, IViewerVorlage, IViewer
	{
		#region INSTANCE VARS
		object foerderVorlage;
		ToolTip tt = new ToolTip();
		#endregion

		#region CONSTRUCTION
		public ctlFoerderVorlage_3()
		{
			// The tooltip is created by this class and is not in a component container, so it is
			// disposed here together with the control.
			Disposed += delegate { tt.Dispose(); };
		}
		#endregion

		#region IViewerVorlage Members

		public IViewer Context
		{
			get { return this; }
		}

		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}

		FoerderVorlage_3 Vorlage
		{
			// The as cast yields null when FoerderVorlage holds another type, and every handler
			// would then throw NullReferenceException.
			get { return FoerderVorlage as FoerderVorlage_3; }
		}

		#endregion

		#region PRIVATE

		#region IViewer

		public bool OnViewerLoad()
		{
			SetToolTips();

			tbEinkommen.TextChanged += new EventHandler(tbEinkommen_TextChanged);
			tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
			tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
			tbRate.TextChanged += new EventHandler(tbRate_TextChanged);

			tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

			pb_Darlehen.Click += new EventHandler(pb_Darlehen_Click);
			pb_Einkommen.Click += new EventHandler(pb_Einkommen_Click);
			pb_Laufzeit.Click += new EventHandler(pb_Laufzeit_Click);
			pb_Rate.Click += new EventHandler(pb_Rate_Click);
			pb_Zinssatz.Click += new EventHandler(pb_Zinssatz_Click);

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Validate runs first so that IsValid reflects the values as they stand now.
			Vorlage.Validate();

			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			tbEinkommen.Value = Vorlage.Einkommen;

			tbDarlehen.Value = Vorlage.Darlehensbetrag;
			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbSuperfoerderung.Value = Vorlage.GetZuschuss();

			tbZinssatz.Value = Vorlage.Zinssatz;

			tbRate.Value = Vorlage.Rate;

			// Each value is written back through its own setter, so the setter runs once for the
			// values just shown, even when filling a box raised no change event.
			Vorlage.Darlehensbetrag = Vorlage.Darlehensbetrag;
			Vorlage.Laufzeit = Vorlage.Laufzeit;
			Vorlage.Zinssatz = Vorlage.Zinssatz;
			Vorlage.Einkommen = Vorlage.Einkommen;

			return true;
		}

		#endregion

		public void SetToolTips()
		{
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbEinkommen, "jährliches Haushaltseinkommen ohne 13. und 14. Gehalt");
			tt.SetToolTip(tbLaufzeit, "Laufzeit des Darlehens");
			tt.SetToolTip(tbRate, "monatliche Rate");
			tt.SetToolTip(tbSuperfoerderung, "monatlicher Zuschuss");
			tt.SetToolTip(tbZinssatz, "Zinssatz");

			tt.SetToolTip(pb_Einkommen, "Einkommen übernehmen");
			tt.SetToolTip(pb_Laufzeit, "Standardwert für Laufzeit");
			tt.SetToolTip(pb_Rate, "Rate berechnen");
			tt.SetToolTip(pb_Zinssatz, "Standardwert für Zinssatz");
		}

		#region EVENT HANDLERS

		void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Darlehensbetrag = tbDarlehen.Value;
			tbSuperfoerderung.Value = Vorlage.GetZuschuss();
		}

		void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The cast truncates toward zero, so 25.7 becomes 25.
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;
		}

		void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Zinssatz = tbZinssatz.Value;
		}

		void pb_Darlehen_Click(object sender, EventArgs e)
		{
			tbDarlehen.Value = Vorlage.MaxDarlehensbetrag;
		}

		void pb_Laufzeit_Click(object sender, EventArgs e)
		{
			tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitSuperfoerderung;
		}

		void pb_Rate_Click(object sender, EventArgs e)
		{
			tbRate.Value = Vorlage.GetRate();
		}

		void pb_Zinssatz_Click(object sender, EventArgs e)
		{
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzSuperfoerderung;
		}

		void tbEinkommen_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Einkommen = tbEinkommen.Value;
			tbSuperfoerderung.Value = Vorlage.GetZuschuss();
			// Income is the only edit that validates the template straight away.
			Vorlage.Validate();
		}

		void pb_Einkommen_Click(object sender, EventArgs e)
		{
			// The yearly fundable sum comes from the consultation data. When the text changes,
			// tbEinkommen_TextChanged stores it and refreshes the subsidy.
			tbEinkommen.Value = Vorlage.Beratung.Einkommen.FoerderbareSummeJahr;
		}

		void tbRate_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Rate = tbRate.Value;
		}

		#endregion

		#endregion
	}
}
