using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public partial class ctlFoerderVorlage_34_120101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		object foerderVorlage;
		ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_34_120101()
		{
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };
		}
		#region IViewerVorlage

		public IViewer Context
		{
			get
			{
				return this;
			}
		}

		public object FoerderVorlage
		{
			get
			{
				return foerderVorlage;
			}
			set
			{
				foerderVorlage = value;
			}
		}
		#endregion

		FoerderVorlage_34 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_34;
			}
		}

		#region IViewer

		public bool OnViewerActivate()
		{
			decimal nutzflaecheFoerderbar = 0;

			tbAlter.Value = Vorlage.Alter;
			tbNutzflaeche.Value = Vorlage.Nutzflaeche;
			nutzflaecheFoerderbar = Vorlage.Nutzflaeche < Vorlage.FoerderbareNutzflaeche ? Vorlage.Nutzflaeche : Vorlage.FoerderbareNutzflaeche;
			tbNutzflaecheFoerderbar.Value = nutzflaecheFoerderbar;
			tbSanierungskosten.Value = Vorlage.Sanierungskosten;
			tbAnteiligeKaufkosten.Value = Vorlage.AnteiligeKaufkosten;
			tbGehaltKinder.Value = Vorlage.GehaltKinder;
			chkEnergieausweis.Checked = Vorlage.Energieausweis;
			if (chkEnergieausweis.Checked)
			{
				tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
			}
			chkKauf.Checked = Vorlage.KaufLetzte2Jahre;
			tbAnteiligeKaufkosten.Enabled = Vorlage.KaufLetzte2Jahre;
			chkUmfassendeEnergetischeSanierung.Checked = Vorlage.UmfassendeEnergetischeSanierung;
			cboFoerderstufe.SelectedIndex = Vorlage.CurrentFoerderstufe;
			SetControls();
			return true;
		}

		public bool OnViewerDeactivate() 
		{ 
			return Vorlage.IsValid;

		}


		public virtual bool OnViewerLoad() 
		{
			cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
			cboFoerderstufe.DisplayMember="Foerderstufe";
			cboFoerderstufe.ValueMember="Id";

			cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedIndexChanged);
			chkEnergieausweis.CheckedChanged += new EventHandler(chkEnergieausweis_CheckedChanged);
			chkKauf.CheckedChanged += new EventHandler(chkKauf_CheckedChanged);
			chkUmfassendeEnergetischeSanierung.CheckedChanged += new EventHandler(chkUmfassendeEnergetischeSanierung_CheckedChanged);

			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");

			tbAlter.TextChanged +=new EventHandler(tbAlter_TextChanged);
			tbAnteiligeKaufkosten.TextChanged +=new EventHandler(tbAnteiligeKaufkosten_TextChanged);
			tbGehaltKinder.TextChanged +=new EventHandler(tbGehaltKinder_TextChanged);
			tbSanierungskosten .TextChanged +=new EventHandler(tbSanierungskosten_TextChanged);
			SetToolTips();

			return true;
		}

		void SetControls()
		{
			tbAnerkannteKosten.Value = Vorlage.AnerkannteSanierungskosten;

			if (Vorlage.GetsDarlehen)
			{
				lbDarlehen.Text = "Darlehen";
				tbDarlehen.Value = Vorlage.GetDarlehen();
				panelDarlehensdaten.Visible = true;
				tbLaufzeit.Value = Vorlage.Laufzeit;
				tbRate.Value = Vorlage.GetRate(0);
			}
			else
			{
				lbDarlehen.Text = "Einmalzuschuss";
				tbDarlehen.Value = Vorlage.GetZuschuss();
				panelDarlehensdaten.Visible = false;
			}
		}

		void SetToolTips()
		{
			tt.SetToolTip(cboFoerderstufe,  "aktuelle Förderstufe");
			tt.SetToolTip(chkEnergieausweis, "Energieausweis vorhanden?");
			tt.SetToolTip(chkKauf, "Das Objekt wurde in den letzten 2 Jahren gekauft");
			tt.SetToolTip(chkUmfassendeEnergetischeSanierung, "Umfassende energetische Sanierung");
			tt.SetToolTip(tbAnerkannteKosten, "Anerkannte Sanierungskosten");
			tt.SetToolTip(tbAlter, "Alter des Objekts");
			tt.SetToolTip(tbAnteiligeKaufkosten, "Anteilsmässige Kaufkosten");
			tt.SetToolTip(tbDarlehen, "Höhe der Förderung, entweder Darlehen oder Einmalzuschuss");
			tt.SetToolTip(tbEinkommenKinderAngerechnet, "angerechnetes Einkommen der Kinder");
			tt.SetToolTip(tbEnergieausweis, "Energieausweis vorhanden?");
			tt.SetToolTip(tbGehaltKinder, "monatliches Einkommen der Kinder");
			tt.SetToolTip(tbLaufzeit, "Laufzeit in Jahren");
			tt.SetToolTip(tbNutzflaeche, "angegebene Nutzfläche");
			tt.SetToolTip(tbNutzflaecheFoerderbar, "förderbare Nutzfläche");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(tbSanierungskosten, "Höhe der Sanierungskosten");
		}

		#endregion
		void cboFoerderstufe_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.CurrentFoerderstufe = cboFoerderstufe.SelectedIndex;

			SetControls();
		}

		void chkEnergieausweis_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Energieausweis = chkEnergieausweis.Checked;
			if (Vorlage.Energieausweis)
			{
				tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
			}
			else
			{
				tbEnergieausweis.Value = 0;
			}
			SetControls();

		}
		void chkKauf_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.KaufLetzte2Jahre = chkKauf.Checked;
			tbAnteiligeKaufkosten.Enabled = Vorlage.KaufLetzte2Jahre;

			if (!Vorlage.KaufLetzte2Jahre)
			{
				Vorlage.AnteiligeKaufkosten = 0;
				tbAnteiligeKaufkosten.Value = Vorlage.AnteiligeKaufkosten;
			}
			SetControls();

		}

		void chkUmfassendeEnergetischeSanierung_CheckedChanged(object sender, EventArgs e)
		{
			int curFoerderstufe = 0;

			Vorlage.UmfassendeEnergetischeSanierung = chkUmfassendeEnergetischeSanierung.Checked;
			curFoerderstufe = Vorlage.CurrentFoerderstufe;
			cboFoerderstufe.SelectedIndex = Vorlage.CurrentFoerderstufe ;
			cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
			cboFoerderstufe.DisplayMember="Foerderstufe";
			cboFoerderstufe.ValueMember="Id";
			Vorlage.CurrentFoerderstufe = Vorlage.UmfassendeEnergetischeSanierung ? curFoerderstufe : 0;
			cboFoerderstufe.SelectedIndex = Vorlage.CurrentFoerderstufe;
			SetControls();
			
		}

		void tbAlter_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Alter = (int)tbAlter.Value;
			SetControls();
			Vorlage.BrokenRules.Assert("ObjektZuJung", "Keine Gewährung der Förderung, da Objekt zu jung!", !Vorlage.AlterOK);				
			Vorlage.Validate();
		}
		void tbAnteiligeKaufkosten_TextChanged(object sender, EventArgs e)
		{
			Vorlage.AnteiligeKaufkosten = tbAnteiligeKaufkosten.Value;

			SetControls();
		}
		void tbGehaltKinder_TextChanged(object sender, EventArgs e)
		{
			Vorlage.GehaltKinder = tbGehaltKinder.Value;
			tbEinkommenKinderAngerechnet.Value = Vorlage.GehaltKinder / 2;
			SetControls();
			Vorlage.Validate();
		}
		void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;

			SetControls();
		}
	}
}
