/*
 * Shows the loan figures of a FoerderVorlage_2 template. OnViewerLoad binds cboHausstand to the
 * template's FoerderTyp list, selects CurrentFoerderTyp and only then attaches the change handler.
 * OnViewerActivate fills the boxes through Calculate, and OnViewerDeactivate validates the
 * template and returns its verdict. A selection change stores the chosen Id into
 * CurrentFoerderTyp, refreshes the combo's tooltip from that entry's Beschreibung and
 * recalculates. FoerderVorlage must hold a FoerderVorlage_2 before any viewer method runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_2 : ctlFoerderVorlage_2_vo, IViewerVorlage, IViewer
	{
		private object vorlage;
		ToolTip tt = new ToolTip();
		public ctlFoerderVorlage_2()
		{
		}

		public object FoerderVorlage
		{
			get { return vorlage;}
			set	{ vorlage = value;	}
		}

		public IViewer Context
		{
			get{return this;}
		}

		public FoerderVorlage_2 Vorlage
		{
			// The as-cast gives null for any other type, and every caller then fails on its first
			// member access.
			get {return FoerderVorlage as FoerderVorlage_2;}
		}

		public bool OnViewerLoad()
		{
			picBox.Image = Resourcer.GetBitmap ("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

			cboHausstand.DataSource = Vorlage.FoerderTyp;
			cboHausstand.DisplayMember = "Bezeichnung";
			cboHausstand.ValueMember = "Id";
			cboHausstand.SelectedValue = Vorlage.CurrentFoerderTyp;
			// Attached after SelectedValue is set, so the initial selection neither writes back
			// nor recalculates.
			cboHausstand.SelectedIndexChanged += new EventHandler(cboHausstand_SelectedIndexChanged);

			this.SetToolTip ();
			return true;
		}

		private void SetToolTip()
		{
			tt.SetToolTip (tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip (tbLaufzeit, "Laufzeit in Jahren");
			tt.SetToolTip (tbMtlBelastung, "Höhe der monatlichen Belastung");
			tt.SetToolTip (tbmtlZuschuss, "Höhe des monatlichen Zuschusses");
			tt.SetToolTip (tbRate, "Höhe der monatlichen Rate");

			this.SetToolTipHausstand ();
		}

		private void SetToolTipHausstand()
		{
			string ttHausstand = string.Empty;

			// FoerderTyp is indexed with CurrentFoerderTyp, which holds the Id value and not the
			// combo position.
			ttHausstand = ((FoerderVorlage_2.FoerderDaten) (Vorlage.FoerderTyp [Vorlage.CurrentFoerderTyp])).Beschreibung;
			tt.SetToolTip (cboHausstand, ttHausstand);
		}


		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			this.Calculate ();
			return true;
		}

		void cboHausstand_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The unboxing cast requires every Id to be an int.
			Vorlage.CurrentFoerderTyp = (int) cboHausstand.SelectedValue;
			this.SetToolTipHausstand ();

			this.Calculate ();
		}

		private void Calculate()
		{
			tbDarlehen.Value = Vorlage.DarlehensHoehe;
			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbRate.Value = Vorlage.GetRate ();
			tbmtlZuschuss.Value = Vorlage.GetZuschuss ();
			tbMtlBelastung.Value = Vorlage.GetMtlGesamtbelastung ();
		}
	}
}
