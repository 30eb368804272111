/*
 * Calculates a housing grant for energy systems in homes, built from user input on house type,
 * dwelling count, ticked heating and ventilation systems, recognised costs, bonus and solar data.
 * All values live in the object held by FoerderVorlage, which is read through the typed Vorlage
 * property and must be set before OnViewerLoad and OnViewerActivate run. OnViewerLoad binds the
 * combo boxes and wires the change handlers. OnViewerActivate then copies the stored values into
 * the controls and recomputes. Each handler writes its input back to Vorlage and recomputes the
 * biomass or heat-pump subtotal when that input feeds it. CalculateFoerderung then adds the stored
 * subtotals, the live solar and ventilation amounts, and shows the sum in the read-only
 * tbFoerderung.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_25.
	/// </summary>
	public class ctlFoerderVorlage_25 : System.Windows.Forms.UserControl, IViewer, IViewerVorlage
	{
		#region Content
		/// <summary>
		/// Untyped holder behind FoerderVorlage; the caller assigns it before the viewer is loaded.
		/// </summary>
		protected object vorlage;
		#region "method usercontrol"
		#region "Property"
		/// <summary>
		/// The as-cast yields null when the held object is not a FoerderVorlage_25, and every
		/// method here that touches Vorlage would then throw NullReferenceException.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_25 Vorlage
		{
			get 
			{
				return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_25;
			}
		}
		#endregion //#region "Property"
		#region "Method"
		/// <summary>
		/// This method is called when activation the viewer. After this, the viewer lies "on the top" and is visible.
		/// </summary>
		/// <returns>True means the viewer could be activated, otherwise false.</returns>
		public bool OnViewerActivate()
		{
			// Once OnViewerLoad has wired the handlers, each value here that differs from the
			// control's current one fires its change handler. cboHausart's handler stores
			// SelectedIndex rather than the Tag value, so this round trip keeps the same value
			// only while each item's Tag equals its position.
			this.cboHausart.SelectedValue = this.Vorlage.CurrentArtHaus;
			this.cboArtKachelofen.SelectedValue = this.Vorlage.CurrentArtKachelofen;

			this.cboJahresabdeckung.SelectedValue = this.Vorlage.CurrentJahresabdeckung;
			this.chkAbluftanlagenPassivhaus.Checked = Convert.ToBoolean(this.Vorlage.AbluftanlagenPassivhaus);
			this.chkAnschlussNahwaermesystem.Checked = Convert.ToBoolean(this.Vorlage.AnschlussNahwaermesystem);
			this.chkBeEntlueftung.Checked = this.Vorlage.BeEntlueftung;
			this.chkErdsondenanlage.Checked = Convert.ToBoolean(this.Vorlage.Erdsondenanlagen);
			this.chkGrundwasser.Checked = Convert.ToBoolean(this.Vorlage.Grundwasser);
			this.chkHackgutheizung.Checked = Convert.ToBoolean(this.Vorlage.Hackgutheizung);
			this.chkHeizwaermebedarf.Checked = Convert.ToBoolean(this.Vorlage.Heizwaermebedarf);
			this.chkKachelofen.Checked = Convert.ToBoolean(this.Vorlage.Kachelofen);
			this.chkPelletsheizung.Checked = Convert.ToBoolean(this.Vorlage.Pelletsheizung);
			this.chkStueckholzheizung.Checked = Convert.ToBoolean(this.Vorlage.Stueckholzheizung);
			
			// Writing the numeric boxes likewise goes through their TextChanged handlers, which
			// copy the values back into Vorlage.
			this.tbBonusFuerPumpen.Value = this.Vorlage.BonusFuerPumpen;
			this.tbAnzahlWohneinheiten.Value = this.Vorlage.AnzahlWohneinheiten;
			this.tbAnerkannteKostenBiomasse.Value = this.Vorlage.AnerkannteKostenBiomasse;
			this.tbAnerkannteKostenWaermepumpe.Value = this.Vorlage.AnerkannteKostenWaermepumpe;
			this.tbInvestitionskostenSolar.Value = this.Vorlage.InvestitionskostenSolar;
			this.tbKollektorflaeche.Value = this.Vorlage.Kollektorflaeche;

			// Enabled states are set explicitly because assigning an unchanged Checked or house
			// type fires no handler that would set them. The stove box is only usable for a
			// single-family house, and solar investment only for multi-family houses.
			this.cboArtKachelofen.Enabled = this.chkKachelofen.Checked;
			this.chkKachelofen.Enabled = this.Vorlage.Einfamilienhaus;
			this.tbInvestitionskostenSolar.Enabled = this.Vorlage.Mehrfamilienhaeuser;
			// Final recompute so the total reflects the subtotals as they stand after all the
			// assignments above.
			this.CalculateFoerderung();
			return true;
		}

		/// <summary>
		/// Holds no state to release, so deactivation always succeeds.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			return true;
		}
		/// <summary>
		/// Setting DataSource raises SelectedIndexChanged itself. Because the handlers are attached
		/// only after binding, that initial selection does not overwrite the values stored in
		/// Vorlage.
		/// </summary>
		public bool OnViewerLoad()
		{
			this.cboHausart.DataSource = this.Vorlage.ArtDesHauses;
			this.cboHausart.DisplayMember = "Text";
			this.cboHausart.ValueMember = "Tag";
			this.cboArtKachelofen.DataSource = this.Vorlage.ArtKachelofen;
			this.cboArtKachelofen.DisplayMember = "Text";
			this.cboArtKachelofen.ValueMember = "Tag";

			this.cboJahresabdeckung.DataSource = this.Vorlage.Jahresabdeckung;
			this.cboJahresabdeckung.DisplayMember = "Text";
			this.cboJahresabdeckung.ValueMember = "Tag";

			this.cboHausart.SelectedIndexChanged += new EventHandler(cboHausart_SelectedIndexChanged);
			this.cboArtKachelofen.SelectedIndexChanged += new EventHandler(cboArtKachelofen_SelectedIndexChanged);
			this.cboJahresabdeckung.SelectedIndexChanged += new EventHandler(cboJahresabdeckung_SelectedIndexChanged);

			this.chkAbluftanlagenPassivhaus.CheckedChanged += new EventHandler(chkAbluftanlagenPassivhaus_CheckedChanged);
			this.chkAnschlussNahwaermesystem.CheckedChanged += new EventHandler(chkAnschlussNahwaermesystem_CheckedChanged);
			this.chkBeEntlueftung.CheckedChanged += new EventHandler(chkBeEntlueftung_CheckedChanged);
			this.chkErdsondenanlage.CheckedChanged += new EventHandler(chkErdsondenanlagen_CheckedChanged);
			this.chkGrundwasser.CheckedChanged += new EventHandler(chkGrundwasser_CheckedChanged);
			this.chkHackgutheizung.CheckedChanged += new EventHandler(chkHackgutheizung_CheckedChanged);
			this.chkHeizwaermebedarf.CheckedChanged += new EventHandler(chkHeizwaermebedarf_CheckedChanged);
			this.chkKachelofen.CheckedChanged += new EventHandler(chkKachelofen_CheckedChanged);
			this.chkPelletsheizung.CheckedChanged += new EventHandler(chkPelletsheizung_CheckedChanged);
			this.chkStueckholzheizung.CheckedChanged += new EventHandler(chkStueckholzheizung_CheckedChanged);

			this.pbTooltipBonus.Click += new EventHandler(pbTooltipBonus_Click);

			this.tbAnerkannteKostenBiomasse.TextChanged += new EventHandler(tbAnerkannteKostenBiomasse_TextChanged);
			this.tbAnerkannteKostenWaermepumpe.TextChanged += new EventHandler(tbAnerkannteKostenWaermepumpe_TextChanged);
			this.tbBonusFuerPumpen.TextChanged += new EventHandler(tbBonusFuerPumpen_TextChanged);
			this.tbAnzahlWohneinheiten.TextChanged += new EventHandler(tbAnzahlWohneinheiten_TextChanged);
			this.tbInvestitionskostenSolar.TextChanged += new EventHandler(tbInvestitionskostenSolar_TextChanged);
			this.tbKollektorflaeche.TextChanged += new EventHandler(tbKollektorflaeche_TextChanged);

			this.SetToolTip();

			return true;
		}		
		/// <summary>
		/// Sums the grant for each ticked biomass system by looking up its row in Vorlage.Biomasse
		/// by Id: 0 log heating, 1 or higher for the stove by its type, 3 pellets, 4 wood chips, 5
		/// district-heat connection. The result is stored in Vorlage.FoerderungBiomasse and is not
		/// displayed, so CalculateFoerderung must run afterwards.
		/// </summary>
		public void CalculateFoerderungBiomasse() 
		{
			decimal foerderung = 0;
			decimal grundFoerderung = 0;
			decimal foerderungProWohneinheit = 0;
			decimal bonus = 0;

			if (this.chkStueckholzheizung.Checked) 
			{
				// The three values are ref locals shared by all branches. When GetFoerderung finds
				// no matching Id it leaves them unchanged, so a later system would reuse the
				// previous system's figures.
				this.GetFoerderung(this.Vorlage.Biomasse, 0, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += (this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus));
			}
			if (this.chkKachelofen.Checked) 
			{
				// The stove Id is the combo position plus one, so index 0 maps to Id 1. With no
				// selection, SelectedIndex is -1, which gives Id 0, the log-heating row.
				this.GetFoerderung(this.Vorlage.Biomasse, this.cboArtKachelofen.SelectedIndex + 1, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += (this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus));
			}
			if (this.chkPelletsheizung.Checked) 
			{
				this.GetFoerderung(this.Vorlage.Biomasse, 3, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += (this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus));
			}
			if (this.chkHackgutheizung.Checked) 
			{
				this.GetFoerderung(this.Vorlage.Biomasse, 4, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += (this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus));
				// A flat 1000 is added for wood chips in a multi-family house with more than one
				// unit. It is added after CalculateObjektFoerderung, so the 1.5 heating-demand
				// factor does not apply to it.
				if (this.Vorlage.Mehrfamilienhaeuser && this.Vorlage.AnzahlWohneinheiten > 1) 
				{
					foerderung += 1000;
				}
			}
			if (this.chkAnschlussNahwaermesystem.Checked) 
			{
				this.GetFoerderung(this.Vorlage.Biomasse, 5, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += (this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus));
			}
			// The subtotal is capped at 30 percent of recognised costs. Example: costs 20000 give
			// a cap of 6000, so a sum of 7500 becomes 6000. With costs of 0 the cap is 0, and
			// every ticked system yields nothing.
			if (foerderung > (this.Vorlage.AnerkannteKostenBiomasse*0.3M)) 
			{
				foerderung = (this.Vorlage.AnerkannteKostenBiomasse*0.3M);
			}
			this.Vorlage.FoerderungBiomasse = foerderung;
		}
			
		/// <summary>
		/// Same scheme for heat pumps with Ids 0 groundwater, 1 borehole, 2 passive-house exhaust.
		/// It uses the same 30 percent cap, on the heat-pump recognised costs, and stores the
		/// result in Vorlage.FoerderungWaermepumpe.
		/// </summary>
		public void CalculateFoerderungWaermepumpe() 
		{
			decimal foerderung = 0;
			decimal grundFoerderung = 0;
			decimal foerderungProWohneinheit = 0;
			decimal bonus = 0;

			if (this.chkGrundwasser.Checked) 
			{
				this.GetFoerderung(this.Vorlage.Waermepumpe, 0, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
			}
			if (this.chkErdsondenanlage.Checked)
			{
				this.GetFoerderung(this.Vorlage.Waermepumpe, 1, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
			}
			if (this.chkAbluftanlagenPassivhaus.Checked) 
			{
				this.GetFoerderung(this.Vorlage.Waermepumpe, 2, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
				foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
			}
			if (foerderung > (this.Vorlage.AnerkannteKostenWaermepumpe*0.3M)) 
			{
				foerderung = (this.Vorlage.AnerkannteKostenWaermepumpe*0.3M) ;
			}
			this.Vorlage.FoerderungWaermepumpe = foerderung;
		}

		/// <summary>
		/// Single-family houses get Sockelfoerderung plus 75 per m² of collector area, capped by
		/// coverage index: 0 gives 1900, 1 gives 3000, anything else 3700. Example: index 1 (base
		/// 1500) and 20 m² give 1500 + 1500 = 3000, which equals the cap. Every other house type is
		/// paid only when investment is positive, as described below.
		/// </summary>
		public decimal CalculateFoerderungSolar() 
		{
			decimal foerderungssumme = 0;

			if (this.Vorlage.Einfamilienhaus) 
			{
				decimal hoechstbetrag = 0;
				// Sockelfoerderung is set only in cboJahresabdeckung_SelectedIndexChanged, so this
				// branch relies on that handler having run.
				if (this.Vorlage.CurrentJahresabdeckung == 0) 
				{
					hoechstbetrag = 1900;
				}
				else if (this.Vorlage.CurrentJahresabdeckung == 1) 
				{
					hoechstbetrag = 3000;
				}
				else 
				{
					hoechstbetrag = 3700;
				}
				foerderungssumme = this.Vorlage.Sockelfoerderung;
				foerderungssumme +=  this.Vorlage.Kollektorflaeche*75M;
				if (foerderungssumme > hoechstbetrag) 
				{
					foerderungssumme = hoechstbetrag;
				}
			}
			else if (this. Vorlage.InvestitionskostenSolar > 0) 
			{
				// Cost per m² is compared with a price limit of 600 at 25 percent (index 0) or 500
				// at 30 percent. Example: 14000 over 20 m² is 700 per m², above 600, so the grant
				// is 20 × 600 × 0.25 = 3000. Otherwise the grant is investment × rate.
				decimal foerderungJeM2 = 0;
				decimal foerderung = 0;
				decimal kollektorPreis = 0;
				decimal proz = 0;
				if (this.Vorlage.CurrentJahresabdeckung == 0) 
				{
					kollektorPreis = 600;
					proz = 0.25M;
				}
				else 
				{
					kollektorPreis = 500;
					proz = 0.3M;
				}
				// An area of 0 leaves the sum at 0 and avoids dividing by zero.
				if (this.Vorlage.Kollektorflaeche > 0) 
				{
					foerderungJeM2 = this.Vorlage.InvestitionskostenSolar/this.Vorlage.Kollektorflaeche;
					if (foerderungJeM2 > kollektorPreis) 
					{
						foerderungssumme = this.Vorlage.Kollektorflaeche * kollektorPreis;
						foerderungssumme *= proz;			
					}
					else 
					{
						foerderung = (this.Vorlage.InvestitionskostenSolar*proz);
						foerderungssumme = foerderung;
					}
				}
			}
			return foerderungssumme;
		}
		/// <summary>
		/// Fewer than 3 units get a flat 4000. From 3 to 20 units each unit gets 2000, and from 21
		/// units each gets 1800. Example: 10 units give 20000, and 25 units give 45000.
		/// </summary>
		public decimal CalculateFoerderungKontrollierteBelueftung() 
		{
			decimal foerderung = 0;

			if (this.Vorlage.AnzahlWohneinheiten < 3) 
			{
				foerderung = 4000;
			}
			else 
			{
				decimal betrag = 0;
				
				betrag = this.Vorlage.AnzahlWohneinheiten < 21 ? 2000 : 1800;
					
				foerderung = this.Vorlage.AnzahlWohneinheiten * betrag;				
			}
			return foerderung;
		}

		/// <summary>
		/// Only the solar and ventilation parts are computed live here; biomass and heat pump come
		/// from the subtotals last stored. Solar is skipped unless investment or area is positive,
		/// and ventilation is skipped unless it is ticked and units are above 0.
		/// </summary>
		public void CalculateFoerderung() 
		{
			decimal foerderung = 0;

			foerderung = this.Vorlage.FoerderungBiomasse;
			foerderung += this.Vorlage.FoerderungWaermepumpe;

			if (this.Vorlage.InvestitionskostenSolar > 0 || this.Vorlage.Kollektorflaeche > 0) 
			{
				foerderung += this.CalculateFoerderungSolar();
			}
			if (this.Vorlage.BeEntlueftung && this.Vorlage.AnzahlWohneinheiten > 0) 
			{
				foerderung += this.CalculateFoerderungKontrollierteBelueftung();
			}
					
			this.tbFoerderung.Value = foerderung;
		}

		/// <summary>
		/// Adds the base amount, the per-unit amount times the unit count, and
		/// Vorlage.BonusFuerPumpen, then multiplies by 1.5 when heating demand is low. Example:
		/// base 1000, 200 per unit, 2 units and bonus 300 give 1700, or 2550 with the factor.
		/// </summary>
		private decimal CalculateObjektFoerderung(decimal grundFoerderung, decimal foerderungProWohneinheit, decimal bonus) 
		{
			decimal foerderung = 0;

			foerderung += grundFoerderung;
			foerderung += (foerderungProWohneinheit*this.Vorlage.AnzahlWohneinheiten);
			foerderung += (this.Vorlage.BonusFuerPumpen);
			if (this.Vorlage.Heizwaermebedarf) 
			{
				foerderung *= 1.5M;
			}
			return foerderung;
		}
	
		/// <summary>
		/// Takes the first entry whose Id matches. The foreach casts every element to EnergieItem,
		/// so any other element type throws InvalidCastException.
		/// </summary>
		private void GetFoerderung(ArrayList list, int id, ref decimal grundFoerderung, ref decimal foerderungProWohneinheit, ref decimal bonus) 
		{
			foreach (EnergieItem item in list) 
			{
				if (item.Id == id) 
				{
					grundFoerderung = item.GrundFörderung;
					foerderungProWohneinheit = item.FörderungProWohneinheit;
					bonus = item.Bonus;
					break;
				}
			}
		}
	
		/// <summary>
		/// Fills the shared tt with the hover texts, once per load.
		/// </summary>
		private void SetToolTip() 
		{
			this.tt.SetToolTip(this.cboHausart, "Art des Hauses");
			this.tt.SetToolTip(this.cboArtKachelofen, "Art des Kachelofens");
			this.tt.SetToolTip(this.cboJahresabdeckung, "Jahresabdeckung durch die Solaranlage");
			this.tt.SetToolTip(this.chkAbluftanlagenPassivhaus, "Abluftanlagen bei Passivhäusern");
			this.tt.SetToolTip(this.chkAnschlussNahwaermesystem, "Anschluss an Nahwärmesysteme");
			this.tt.SetToolTip(this.chkBeEntlueftung, "kontrollierte Be- und Entlüftung");
			this.tt.SetToolTip(this.chkErdsondenanlage, "Erdsondenanlage");
			this.tt.SetToolTip(this.chkGrundwasser, "Grundwasser-, Erdkollektor- und Energiepfahlanlage");
			this.tt.SetToolTip(this.chkHackgutheizung, "Hackgutheizung");
			this.tt.SetToolTip(this.chkHeizwaermebedarf, "Heizwärmebedarf kleiner 60 kWH pro m²");
			this.tt.SetToolTip(this.chkKachelofen, "Kachelofen");
			this.tt.SetToolTip(this.chkPelletsheizung, "Pelletsheizung");
			this.tt.SetToolTip(this.chkStueckholzheizung, "Stückholzheizung");
			
			this.tt.SetToolTip(this.tbAnerkannteKostenBiomasse, "Annerkannte Kosten für Biomasse");
			this.tt.SetToolTip(this.pbTooltipBonus, "Aufschlüsselung der Boni");
			this.tt.SetToolTip(this.tbAnerkannteKostenWaermepumpe, "Annerkannte Kosten für Wärmepumpe");
			this.tt.SetToolTip(this.tbAnzahlWohneinheiten, "Anzahl der Wohneinheiten");
			this.tt.SetToolTip(this.tbBonusFuerPumpen, "Bonus für die Pumpen");
			this.tt.SetToolTip(this.tbFoerderung, "Summe der Förderung");
			this.tt.SetToolTip(this.tbInvestitionskostenSolar, "Investitionskosten für die Solaranlage");
			this.tt.SetToolTip(this.tbKollektorflaeche, "Summe der Kollektorflächen der Solaranlage");
		}
		#endregion #region "Method"
		#region "Event"
		/// <summary>
		/// Index 0 is a single-family house and 1 a multi-family house. Any other index leaves both
		/// flags false and the control states as they were.
		/// </summary>
		private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Vorlage.CurrentArtHaus = this.cboHausart.SelectedIndex;
			this.Vorlage.Einfamilienhaus = (this.Vorlage.CurrentArtHaus == 0);
			this.Vorlage.Mehrfamilienhaeuser = (this.Vorlage.CurrentArtHaus == 1);
			if (this.Vorlage.Einfamilienhaus) 
			{
				this.chkKachelofen.Enabled = true;
				// A single-family house takes no solar investment, so the stored value is cleared
				// and the field is locked. The solar formula for this house type ignores
				// investment.
				this.Vorlage.InvestitionskostenSolar = 0;
				this.tbInvestitionskostenSolar.Value = this.Vorlage.InvestitionskostenSolar;
				this.tbInvestitionskostenSolar.Enabled = false;
				this.Vorlage.Einfamilienhaus = true;
				this.Vorlage.Mehrfamilienhaeuser = false;
			}
			if (this.Vorlage.Mehrfamilienhaeuser) 
			{
				// Unchecking fires chkKachelofen_CheckedChanged when the box was ticked, which
				// disables the stove type and recomputes biomass without the stove.
				this.chkKachelofen.Checked = false;
				this.chkKachelofen.Enabled = false;
				this.cboArtKachelofen.Enabled = false;
				this.tbInvestitionskostenSolar.Enabled = true;
				this.Vorlage.Einfamilienhaus = false;
				this.Vorlage.Mehrfamilienhaeuser = true;
			}
			this.CalculateFoerderung();
		}
		/// <summary>
		/// The stove Id is derived from this index, so the biomass subtotal has to be rebuilt.
		/// </summary>
		private void cboArtKachelofen_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Vorlage.CurrentArtKachelofen = this.cboArtKachelofen.SelectedIndex;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderung();
		}
		private void cboJahresabdeckung_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Vorlage.CurrentJahresabdeckung = this.cboJahresabdeckung.SelectedIndex;
			// Sets the solar base amount per coverage index. An index outside 0 to 2 keeps the
			// previous base.
			switch (this.Vorlage.CurrentJahresabdeckung) 
			{
				case 0:
					this.Vorlage.Sockelfoerderung = 1100.0M;
					break;
				case 1:
					this.Vorlage.Sockelfoerderung = 1500M;
					break;
				case 2:
					this.Vorlage.Sockelfoerderung = 2200M;
					break;
			}
			this.CalculateFoerderung();
		}
		private void chkAbluftanlagenPassivhaus_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.AbluftanlagenPassivhaus = this.chkAbluftanlagenPassivhaus.Checked;
			this.CalculateFoerderungWaermepumpe();
			this.CalculateFoerderung();
		}
		private void chkAnschlussNahwaermesystem_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.AnschlussNahwaermesystem = this.chkAnschlussNahwaermesystem.Checked;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderung();
		}
		/// <summary>
		/// CalculateFoerderung reads the flag from Vorlage, not from the box, so it is stored
		/// first.
		/// </summary>
		private void chkBeEntlueftung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.BeEntlueftung = this.chkBeEntlueftung.Checked;
			this.CalculateFoerderung();
		}
		private void chkErdsondenanlagen_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Erdsondenanlagen = this.chkErdsondenanlage.Checked;
			this.CalculateFoerderungWaermepumpe();
			this.CalculateFoerderung();
		}
		private void chkGrundwasser_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Grundwasser = this.chkGrundwasser.Checked;
			this.CalculateFoerderungWaermepumpe();
			this.CalculateFoerderung();
		}
		private void chkHackgutheizung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Hackgutheizung = this.chkHackgutheizung.Checked;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderung();
		}
		/// <summary>
		/// The 1.5 factor inside CalculateObjektFoerderung reads Vorlage.Heizwaermebedarf, so the
		/// flag is stored before both subtotals are rebuilt.
		/// </summary>
		private void chkHeizwaermebedarf_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Heizwaermebedarf = this.chkHeizwaermebedarf.Checked;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderungWaermepumpe();
			this.CalculateFoerderung();
		}
		private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Kachelofen = this.chkKachelofen.Checked;
			this.cboArtKachelofen.Enabled = this.chkKachelofen.Checked;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderung();
		}
		private void chkPelletsheizung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Pelletsheizung = this.chkPelletsheizung.Checked;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderung();
		}
		private void chkStueckholzheizung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Stueckholzheizung = this.chkStueckholzheizung.Checked;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderung();
		}
		/// <summary>
		/// Each click opens a new modeless dialog showing the bonus breakdown text from Vorlage.
		/// </summary>
		private void pbTooltipBonus_Click(object sender, EventArgs e)
		{
			DlgTooltip dlg = null;
			dlg = new DlgTooltip();
			dlg.TooltipTitle = "Bonus für Pumpen";
			dlg.TooltipText = this.Vorlage.TooltipBonus;
			dlg.Show();
		}
		/// <summary>
		/// The value is stored before recomputing because the 30 percent cap reads it from Vorlage.
		/// </summary>
		private void tbAnerkannteKostenBiomasse_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.AnerkannteKostenBiomasse = this.tbAnerkannteKostenBiomasse.Value;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderung();
		}
		private void tbAnerkannteKostenWaermepumpe_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.AnerkannteKostenWaermepumpe = this.tbAnerkannteKostenWaermepumpe.Value;
			this.CalculateFoerderungWaermepumpe();
			this.CalculateFoerderung();
		}
		/// <summary>
		/// The cast truncates any fraction. For a single-family house above 2 units an error is
		/// shown and recomputation is skipped, although the count has already been stored in
		/// Vorlage.
		/// </summary>
		private void tbAnzahlWohneinheiten_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.AnzahlWohneinheiten = (int) this.tbAnzahlWohneinheiten.Value;
			if (this.Vorlage.Einfamilienhaus && this.Vorlage.AnzahlWohneinheiten > 2) 
			{
				MessageBox.Show("Bei einem Einfamilienhaus werden maximal 2 Wohnungen gefördert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderungWaermepumpe();
			this.CalculateFoerderung();
		}
		/// <summary>
		/// The bonus enters every system through CalculateObjektFoerderung, so both subtotals are
		/// rebuilt.
		/// </summary>
		private void tbBonusFuerPumpen_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.BonusFuerPumpen = this.tbBonusFuerPumpen.Value;
			this.CalculateFoerderungBiomasse();
			this.CalculateFoerderungWaermepumpe();
			this.CalculateFoerderung();
		}
		/// <summary>
		/// Solar is computed live in CalculateFoerderung, so only the total needs refreshing.
		/// </summary>
		private void tbInvestitionskostenSolar_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.InvestitionskostenSolar = this.tbInvestitionskostenSolar.Value;
			this.CalculateFoerderung();
		}
		private void tbKollektorflaeche_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Kollektorflaeche = this.tbKollektorflaeche.Value;
			this.CalculateFoerderung();
		}
		#endregion #region "Event"
		#endregion #region "method usercontrol"
		#endregion //#region Content

		#region Generated Code

		#region Konstruktoren
		/// <summary>
		/// Builds the controls only; data binding and handler wiring wait for OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_25()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };
		}
		#endregion

		#region Clean up
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlFoerderVorlage_25));
			this.gbBiomasse = new System.Windows.Forms.GroupBox();
			this.lbAnerkannteKostenBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboArtKachelofen = new System.Windows.Forms.ComboBox();
			this.chkKachelofen = new System.Windows.Forms.CheckBox();
			this.tbAnerkannteKostenBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbArtKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkAnschlussNahwaermesystem = new System.Windows.Forms.CheckBox();
			this.chkHackgutheizung = new System.Windows.Forms.CheckBox();
			this.chkPelletsheizung = new System.Windows.Forms.CheckBox();
			this.chkStueckholzheizung = new System.Windows.Forms.CheckBox();
			this.lbBonusFuerPumpen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBonusFuerPumpen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnzahlWohneinheiten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnzahlWohneinheiten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbHausart = new System.Windows.Forms.GroupBox();
			this.cboHausart = new System.Windows.Forms.ComboBox();
			this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
			this.lbAnerkannteKostenWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkAbluftanlagenPassivhaus = new System.Windows.Forms.CheckBox();
			this.tbAnerkannteKostenWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkErdsondenanlage = new System.Windows.Forms.CheckBox();
			this.chkGrundwasser = new System.Windows.Forms.CheckBox();
			this.gbSolaranlage = new System.Windows.Forms.GroupBox();
			this.cboJahresabdeckung = new System.Windows.Forms.ComboBox();
			this.lbJahresabdeckung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbInvestitionSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbInvestitionskostenSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKollektorflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKollektorflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbFoerderung = new System.Windows.Forms.GroupBox();
			this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbKontrollierteBelueftung = new System.Windows.Forms.GroupBox();
			this.chkBeEntlueftung = new System.Windows.Forms.CheckBox();
			this.chkHeizwaermebedarf = new System.Windows.Forms.CheckBox();
			this.gbHeizwärmebedarf = new System.Windows.Forms.GroupBox();
			this.pbTooltipBonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gbBonus = new System.Windows.Forms.GroupBox();
			this.gbBiomasse.SuspendLayout();
			this.gbHausart.SuspendLayout();
			this.gbWaermepumpe.SuspendLayout();
			this.gbSolaranlage.SuspendLayout();
			this.gbFoerderung.SuspendLayout();
			this.gbKontrollierteBelueftung.SuspendLayout();
			this.gbHeizwärmebedarf.SuspendLayout();
			this.gbBonus.SuspendLayout();
			this.SuspendLayout();
			
			this.pbTooltipBonus.FlatAppearance.BorderSize = 0;
			this.pbTooltipBonus.FlatStyle=System.Windows.Forms.FlatStyle.Popup;
			this.pbTooltipBonus.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipBonus.Image")));
			this.pbTooltipBonus.Location = new System.Drawing.Point(233, 20);
			this.pbTooltipBonus.Name = "pbTooltipBonus";
			this.pbTooltipBonus.Size = new System.Drawing.Size(16, 16);
			this.pbTooltipBonus.TabIndex = 24;
			this.pbTooltipBonus.Text = "I";

			// 
			// gbBonus
			// 
			this.gbBonus.Controls.Add(this.pbTooltipBonus);
			this.gbBonus.Controls.Add(this.tbBonusFuerPumpen);
			this.gbBonus.Controls.Add(this.lbBonusFuerPumpen);
			this.gbBonus.Location = new System.Drawing.Point(4, 291);
			this.gbBonus.Name = "gbBonus";
			this.gbBonus.Size = new System.Drawing.Size(405, 46);
			this.gbBonus.TabIndex = 21;
			this.gbBonus.TabStop = false;
			this.gbBonus.Text = "Bonus für Biomasse und Wärmepumpe";
			// 
			// gbBiomasse
			// 
			this.gbBiomasse.Controls.Add(this.lbAnerkannteKostenBiomasse);
			this.gbBiomasse.Controls.Add(this.cboArtKachelofen);
			this.gbBiomasse.Controls.Add(this.chkKachelofen);
			this.gbBiomasse.Controls.Add(this.tbAnerkannteKostenBiomasse);
			this.gbBiomasse.Controls.Add(this.lbArtKachelofen);
			this.gbBiomasse.Controls.Add(this.chkAnschlussNahwaermesystem);
			this.gbBiomasse.Controls.Add(this.chkHackgutheizung);
			this.gbBiomasse.Controls.Add(this.chkPelletsheizung);
			this.gbBiomasse.Controls.Add(this.chkStueckholzheizung);
			this.gbBiomasse.Location = new System.Drawing.Point(2, 76);
			this.gbBiomasse.Name = "gbBiomasse";
			this.gbBiomasse.Size = new System.Drawing.Size(407, 114);
			this.gbBiomasse.TabIndex = 6;
			this.gbBiomasse.TabStop = false;
			this.gbBiomasse.Text = "Biomasse";
			// 
			// lbAnerkannteKostenBiomasse
			// 
			this.lbAnerkannteKostenBiomasse.Location = new System.Drawing.Point(9, 17);
			this.lbAnerkannteKostenBiomasse.Name = "lbAnerkannteKostenBiomasse";
			this.lbAnerkannteKostenBiomasse.Size = new System.Drawing.Size(109, 23);
			this.lbAnerkannteKostenBiomasse.TabIndex = 7;
			this.lbAnerkannteKostenBiomasse.Text = "Anerkannte Kosten";
			this.lbAnerkannteKostenBiomasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboArtKachelofen
			// 
			this.cboArtKachelofen.Location = new System.Drawing.Point(171, 83);
			this.cboArtKachelofen.Name = "cboArtKachelofen";
			this.cboArtKachelofen.Size = new System.Drawing.Size(113, 21);
			this.cboArtKachelofen.TabIndex = 14;
			// 
			// chkKachelofen
			// 
			this.chkKachelofen.Location = new System.Drawing.Point(152, 64);
			this.chkKachelofen.Name = "chkKachelofen";
			this.chkKachelofen.Size = new System.Drawing.Size(148, 18);
			this.chkKachelofen.TabIndex = 12;
			this.chkKachelofen.Text = "Kachel- oder Kaminofen";
			// 
			// tbAnerkannteKostenBiomasse
			// 
			this.tbAnerkannteKostenBiomasse.AllowNegativNumbers = false;
			this.tbAnerkannteKostenBiomasse.CurrencyDecimalDigits = 2;
			this.tbAnerkannteKostenBiomasse.CurrencyDecimalSeparator = ",";
			this.tbAnerkannteKostenBiomasse.CurrencyGroupSeparator = ".";
			this.tbAnerkannteKostenBiomasse.CurrencyGroupSizes = new System.Int32[] {
			3};
			this.tbAnerkannteKostenBiomasse.ForeColor = System.Drawing.Color.Black;
			this.tbAnerkannteKostenBiomasse.Location = new System.Drawing.Point(152, 20);
			this.tbAnerkannteKostenBiomasse.Name = "tbAnerkannteKostenBiomasse";
			this.tbAnerkannteKostenBiomasse.NegativeColor = System.Drawing.Color.Red;
			this.tbAnerkannteKostenBiomasse.NumberDigits = 9;
			this.tbAnerkannteKostenBiomasse.PositiveColor = System.Drawing.Color.Black;
			this.tbAnerkannteKostenBiomasse.Size = new System.Drawing.Size(78, 20);
			this.tbAnerkannteKostenBiomasse.TabIndex = 8;
			this.tbAnerkannteKostenBiomasse.Text = "0,00";
			this.tbAnerkannteKostenBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnerkannteKostenBiomasse.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// lbArtKachelofen
			// 
			this.lbArtKachelofen.Location = new System.Drawing.Point(149, 83);
			this.lbArtKachelofen.Name = "lbArtKachelofen";
			this.lbArtKachelofen.Size = new System.Drawing.Size(29, 22);
			this.lbArtKachelofen.TabIndex = 14;
			this.lbArtKachelofen.Text = "Art";
			this.lbArtKachelofen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkAnschlussNahwaermesystem
			// 
			this.chkAnschlussNahwaermesystem.Location = new System.Drawing.Point(152, 46);
			this.chkAnschlussNahwaermesystem.Name = "chkAnschlussNahwaermesystem";
			this.chkAnschlussNahwaermesystem.Size = new System.Drawing.Size(241, 18);
			this.chkAnschlussNahwaermesystem.TabIndex = 10;
			this.chkAnschlussNahwaermesystem.Text = "Hausanschluss an Nahwärmesystem";
			// 
			// chkHackgutheizung
			// 
			this.chkHackgutheizung.Location = new System.Drawing.Point(10, 63);
			this.chkHackgutheizung.Name = "chkHackgutheizung";
			this.chkHackgutheizung.Size = new System.Drawing.Size(121, 18);
			this.chkHackgutheizung.TabIndex = 11;
			this.chkHackgutheizung.Text = "Hackgutheizung";
			// 
			// chkPelletsheizung
			// 
			this.chkPelletsheizung.Location = new System.Drawing.Point(10, 83);
			this.chkPelletsheizung.Name = "chkPelletsheizung";
			this.chkPelletsheizung.Size = new System.Drawing.Size(121, 18);
			this.chkPelletsheizung.TabIndex = 13;
			this.chkPelletsheizung.Text = "Pelletsheizung";
			// 
			// chkStueckholzheizung
			// 
			this.chkStueckholzheizung.Location = new System.Drawing.Point(10, 43);
			this.chkStueckholzheizung.Name = "chkStueckholzheizung";
			this.chkStueckholzheizung.Size = new System.Drawing.Size(121, 18);
			this.chkStueckholzheizung.TabIndex = 9;
			this.chkStueckholzheizung.Text = "Stückholzheizung";
			// 
			// lbBonusFuerPumpen
			// 
			this.lbBonusFuerPumpen.Location = new System.Drawing.Point(7, 17);
			this.lbBonusFuerPumpen.Name = "lbBonusFuerPumpen";
			this.lbBonusFuerPumpen.Size = new System.Drawing.Size(109, 23);
			this.lbBonusFuerPumpen.TabIndex = 22;
			this.lbBonusFuerPumpen.Text = "Bonus";
			this.lbBonusFuerPumpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBonusFuerPumpen
			// 
			this.tbBonusFuerPumpen.AllowNegativNumbers = false;
			this.tbBonusFuerPumpen.CurrencyDecimalDigits = 2;
			this.tbBonusFuerPumpen.CurrencyDecimalSeparator = ",";
			this.tbBonusFuerPumpen.CurrencyGroupSeparator = ".";
			this.tbBonusFuerPumpen.CurrencyGroupSizes = new System.Int32[] {
			3};
			this.tbBonusFuerPumpen.ForeColor = System.Drawing.Color.Black;
			this.tbBonusFuerPumpen.Location = new System.Drawing.Point(149, 19);
			this.tbBonusFuerPumpen.Name = "tbBonusFuerPumpen";
			this.tbBonusFuerPumpen.NegativeColor = System.Drawing.Color.Red;
			this.tbBonusFuerPumpen.NumberDigits = 9;
			this.tbBonusFuerPumpen.PositiveColor = System.Drawing.Color.Black;
			this.tbBonusFuerPumpen.Size = new System.Drawing.Size(78, 20);
			this.tbBonusFuerPumpen.TabIndex = 23;
			this.tbBonusFuerPumpen.Text = "0,00";
			this.tbBonusFuerPumpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBonusFuerPumpen.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// lbAnzahlWohneinheiten
			// 
			this.lbAnzahlWohneinheiten.Location = new System.Drawing.Point(10, 41);
			this.lbAnzahlWohneinheiten.Name = "lbAnzahlWohneinheiten";
			this.lbAnzahlWohneinheiten.Size = new System.Drawing.Size(126, 23);
			this.lbAnzahlWohneinheiten.TabIndex = 2;
			this.lbAnzahlWohneinheiten.Text = "Anzahl Wohneinheiten";
			this.lbAnzahlWohneinheiten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnzahlWohneinheiten
			// 
			this.tbAnzahlWohneinheiten.AllowNegativNumbers = false;
			this.tbAnzahlWohneinheiten.CurrencyDecimalDigits = 0;
			this.tbAnzahlWohneinheiten.CurrencyDecimalSeparator = ",";
			this.tbAnzahlWohneinheiten.CurrencyGroupSeparator = ".";
			this.tbAnzahlWohneinheiten.CurrencyGroupSizes = new System.Int32[] {
			3};
			this.tbAnzahlWohneinheiten.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlWohneinheiten.Location = new System.Drawing.Point(159, 43);
			this.tbAnzahlWohneinheiten.Name = "tbAnzahlWohneinheiten";
			this.tbAnzahlWohneinheiten.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlWohneinheiten.NumberDigits = 9;
			this.tbAnzahlWohneinheiten.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlWohneinheiten.Size = new System.Drawing.Size(47, 20);
			this.tbAnzahlWohneinheiten.TabIndex = 3;
			this.tbAnzahlWohneinheiten.Text = "0";
			this.tbAnzahlWohneinheiten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlWohneinheiten.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// gbHausart
			// 
			this.gbHausart.Controls.Add(this.lbAnzahlWohneinheiten);
			this.gbHausart.Controls.Add(this.cboHausart);
			this.gbHausart.Controls.Add(this.tbAnzahlWohneinheiten);
			this.gbHausart.Location = new System.Drawing.Point(3, 3);
			this.gbHausart.Name = "gbHausart";
			this.gbHausart.Size = new System.Drawing.Size(289, 70);
			this.gbHausart.TabIndex = 0;
			this.gbHausart.TabStop = false;
			this.gbHausart.Text = "Art des Hauses";
			// 
			// cboHausart
			// 
			this.cboHausart.Location = new System.Drawing.Point(11, 16);
			this.cboHausart.Name = "cboHausart";
			this.cboHausart.Size = new System.Drawing.Size(272, 21);
			this.cboHausart.TabIndex = 1;
			// 
			// gbWaermepumpe
			// 
			this.gbWaermepumpe.Controls.Add(this.lbAnerkannteKostenWaermepumpe);
			this.gbWaermepumpe.Controls.Add(this.chkAbluftanlagenPassivhaus);
			this.gbWaermepumpe.Controls.Add(this.tbAnerkannteKostenWaermepumpe);
			this.gbWaermepumpe.Controls.Add(this.chkErdsondenanlage);
			this.gbWaermepumpe.Controls.Add(this.chkGrundwasser);
			this.gbWaermepumpe.Location = new System.Drawing.Point(3, 193);
			this.gbWaermepumpe.Name = "gbWaermepumpe";
			this.gbWaermepumpe.Size = new System.Drawing.Size(406, 94);
			this.gbWaermepumpe.TabIndex = 15;
			this.gbWaermepumpe.TabStop = false;
			this.gbWaermepumpe.Text = "Wärmepumpe";
			// 
			// lbAnerkannteKostenWaermepumpe
			// 
			this.lbAnerkannteKostenWaermepumpe.Location = new System.Drawing.Point(7, 17);
			this.lbAnerkannteKostenWaermepumpe.Name = "lbAnerkannteKostenWaermepumpe";
			this.lbAnerkannteKostenWaermepumpe.Size = new System.Drawing.Size(109, 23);
			this.lbAnerkannteKostenWaermepumpe.TabIndex = 16;
			this.lbAnerkannteKostenWaermepumpe.Text = "Anerkannte Kosten";
			this.lbAnerkannteKostenWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkAbluftanlagenPassivhaus
			// 
			this.chkAbluftanlagenPassivhaus.Location = new System.Drawing.Point(151, 65);
			this.chkAbluftanlagenPassivhaus.Name = "chkAbluftanlagenPassivhaus";
			this.chkAbluftanlagenPassivhaus.Size = new System.Drawing.Size(189, 18);
			this.chkAbluftanlagenPassivhaus.TabIndex = 20;
			this.chkAbluftanlagenPassivhaus.Text = "Abluftanlage bei Passivhaus";
			// 
			// tbAnerkannteKostenWaermepumpe
			// 
			this.tbAnerkannteKostenWaermepumpe.AllowNegativNumbers = false;
			this.tbAnerkannteKostenWaermepumpe.CurrencyDecimalDigits = 2;
			this.tbAnerkannteKostenWaermepumpe.CurrencyDecimalSeparator = ",";
			this.tbAnerkannteKostenWaermepumpe.CurrencyGroupSeparator = ".";
			this.tbAnerkannteKostenWaermepumpe.CurrencyGroupSizes = new System.Int32[] {
			3};
			this.tbAnerkannteKostenWaermepumpe.ForeColor = System.Drawing.Color.Black;
			this.tbAnerkannteKostenWaermepumpe.Location = new System.Drawing.Point(151, 19);
			this.tbAnerkannteKostenWaermepumpe.Name = "tbAnerkannteKostenWaermepumpe";
			this.tbAnerkannteKostenWaermepumpe.NegativeColor = System.Drawing.Color.Red;
			this.tbAnerkannteKostenWaermepumpe.NumberDigits = 9;
			this.tbAnerkannteKostenWaermepumpe.PositiveColor = System.Drawing.Color.Black;
			this.tbAnerkannteKostenWaermepumpe.Size = new System.Drawing.Size(78, 20);
			this.tbAnerkannteKostenWaermepumpe.TabIndex = 17;
			this.tbAnerkannteKostenWaermepumpe.Text = "0,00";
			this.tbAnerkannteKostenWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnerkannteKostenWaermepumpe.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// chkErdsondenanlage
			// 
			this.chkErdsondenanlage.Location = new System.Drawing.Point(9, 65);
			this.chkErdsondenanlage.Name = "chkErdsondenanlage";
			this.chkErdsondenanlage.Size = new System.Drawing.Size(121, 18);
			this.chkErdsondenanlage.TabIndex = 19;
			this.chkErdsondenanlage.Text = "Erdsondenanlage";
			// 
			// chkGrundwasser
			// 
			this.chkGrundwasser.Location = new System.Drawing.Point(9, 45);
			this.chkGrundwasser.Name = "chkGrundwasser";
			this.chkGrundwasser.Size = new System.Drawing.Size(313, 18);
			this.chkGrundwasser.TabIndex = 18;
			this.chkGrundwasser.Text = "Grundwasser-, Erdkollektor- und Energiepfahlanlage";
			// 
			// gbSolaranlage
			// 
			this.gbSolaranlage.Controls.Add(this.cboJahresabdeckung);
			this.gbSolaranlage.Controls.Add(this.lbJahresabdeckung);
			this.gbSolaranlage.Controls.Add(this.lbInvestitionSolar);
			this.gbSolaranlage.Controls.Add(this.tbInvestitionskostenSolar);
			this.gbSolaranlage.Controls.Add(this.lbKollektorflaeche);
			this.gbSolaranlage.Controls.Add(this.tbKollektorflaeche);
			this.gbSolaranlage.Location = new System.Drawing.Point(3, 339);
			this.gbSolaranlage.Name = "gbSolaranlage";
			this.gbSolaranlage.Size = new System.Drawing.Size(406, 73);
			this.gbSolaranlage.TabIndex = 25;
			this.gbSolaranlage.TabStop = false;
			this.gbSolaranlage.Text = "Solaranlage";
			// 
			// cboJahresabdeckung
			// 
			this.cboJahresabdeckung.Location = new System.Drawing.Point(151, 44);
			this.cboJahresabdeckung.Name = "cboJahresabdeckung";
			this.cboJahresabdeckung.Size = new System.Drawing.Size(137, 21);
			this.cboJahresabdeckung.TabIndex = 31;
			// 
			// lbJahresabdeckung
			// 
			this.lbJahresabdeckung.Location = new System.Drawing.Point(12, 44);
			this.lbJahresabdeckung.Name = "lbJahresabdeckung";
			this.lbJahresabdeckung.Size = new System.Drawing.Size(99, 22);
			this.lbJahresabdeckung.TabIndex = 30;
			this.lbJahresabdeckung.Text = "Jahresabdeckung";
			this.lbJahresabdeckung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInvestitionSolar
			// 
			this.lbInvestitionSolar.Location = new System.Drawing.Point(11, 16);
			this.lbInvestitionSolar.Name = "lbInvestitionSolar";
			this.lbInvestitionSolar.Size = new System.Drawing.Size(126, 23);
			this.lbInvestitionSolar.TabIndex = 26;
			this.lbInvestitionSolar.Text = "Investitionskosten";
			this.lbInvestitionSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbInvestitionskostenSolar
			// 
			this.tbInvestitionskostenSolar.AllowNegativNumbers = false;
			this.tbInvestitionskostenSolar.CurrencyDecimalDigits = 2;
			this.tbInvestitionskostenSolar.CurrencyDecimalSeparator = ",";
			this.tbInvestitionskostenSolar.CurrencyGroupSeparator = ".";
			this.tbInvestitionskostenSolar.CurrencyGroupSizes = new System.Int32[] {
			3};
			this.tbInvestitionskostenSolar.ForeColor = System.Drawing.Color.Black;
			this.tbInvestitionskostenSolar.Location = new System.Drawing.Point(151, 18);
			this.tbInvestitionskostenSolar.Name = "tbInvestitionskostenSolar";
			this.tbInvestitionskostenSolar.NegativeColor = System.Drawing.Color.Red;
			this.tbInvestitionskostenSolar.NumberDigits = 9;
			this.tbInvestitionskostenSolar.PositiveColor = System.Drawing.Color.Black;
			this.tbInvestitionskostenSolar.Size = new System.Drawing.Size(78, 20);
			this.tbInvestitionskostenSolar.TabIndex = 27;
			this.tbInvestitionskostenSolar.Text = "0,00";
			this.tbInvestitionskostenSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvestitionskostenSolar.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// lbKollektorflaeche
			// 
			this.lbKollektorflaeche.Location = new System.Drawing.Point(244, 17);
			this.lbKollektorflaeche.Name = "lbKollektorflaeche";
			this.lbKollektorflaeche.Size = new System.Drawing.Size(96, 23);
			this.lbKollektorflaeche.TabIndex = 28;
			this.lbKollektorflaeche.Text = "Kollektorfläche";
			this.lbKollektorflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKollektorflaeche
			// 
			this.tbKollektorflaeche.AllowNegativNumbers = false;
			this.tbKollektorflaeche.CurrencyDecimalDigits = 2;
			this.tbKollektorflaeche.CurrencyDecimalSeparator = ",";
			this.tbKollektorflaeche.CurrencyGroupSeparator = ".";
			this.tbKollektorflaeche.CurrencyGroupSizes = new System.Int32[] {
			3};
			this.tbKollektorflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbKollektorflaeche.Location = new System.Drawing.Point(341, 20);
			this.tbKollektorflaeche.Name = "tbKollektorflaeche";
			this.tbKollektorflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbKollektorflaeche.NumberDigits = 9;
			this.tbKollektorflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbKollektorflaeche.Size = new System.Drawing.Size(54, 20);
			this.tbKollektorflaeche.TabIndex = 29;
			this.tbKollektorflaeche.Text = "0,00";
			this.tbKollektorflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKollektorflaeche.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// gbFoerderung
			// 
			this.gbFoerderung.Controls.Add(this.lbFoerderung);
			this.gbFoerderung.Controls.Add(this.tbFoerderung);
			this.gbFoerderung.Location = new System.Drawing.Point(3, 461);
			this.gbFoerderung.Name = "gbFoerderung";
			this.gbFoerderung.Size = new System.Drawing.Size(406, 44);
			this.gbFoerderung.TabIndex = 35;
			this.gbFoerderung.TabStop = false;
			this.gbFoerderung.Text = "Förderung";
			// 
			// lbFoerderung
			// 
			this.lbFoerderung.Location = new System.Drawing.Point(11, 16);
			this.lbFoerderung.Name = "lbFoerderung";
			this.lbFoerderung.Size = new System.Drawing.Size(126, 23);
			this.lbFoerderung.TabIndex = 36;
			this.lbFoerderung.Text = "Summe";
			this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderung
			// 
			this.tbFoerderung.AllowNegativNumbers = false;
			this.tbFoerderung.CurrencyDecimalDigits = 2;
			this.tbFoerderung.CurrencyDecimalSeparator = ",";
			this.tbFoerderung.CurrencyGroupSeparator = ".";
			this.tbFoerderung.CurrencyGroupSizes = new System.Int32[] {
			3};
			this.tbFoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderung.Location = new System.Drawing.Point(151, 18);
			this.tbFoerderung.Name = "tbFoerderung";
			this.tbFoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderung.NumberDigits = 9;
			this.tbFoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderung.ReadOnly = true;
			this.tbFoerderung.Size = new System.Drawing.Size(78, 20);
			this.tbFoerderung.TabIndex = 37;
			this.tbFoerderung.TabStop = false;
			this.tbFoerderung.Text = "0,00";
			this.tbFoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderung.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// gbKontrollierteBelueftung
			// 
			this.gbKontrollierteBelueftung.Controls.Add(this.chkBeEntlueftung);
			this.gbKontrollierteBelueftung.Location = new System.Drawing.Point(3, 415);
			this.gbKontrollierteBelueftung.Name = "gbKontrollierteBelueftung";
			this.gbKontrollierteBelueftung.Size = new System.Drawing.Size(406, 44);
			this.gbKontrollierteBelueftung.TabIndex = 32;
			this.gbKontrollierteBelueftung.TabStop = false;
			this.gbKontrollierteBelueftung.Text = "kontrollierte Be- und Entlüftung";
			// 
			// chkBeEntlueftung
			// 
			this.chkBeEntlueftung.Location = new System.Drawing.Point(9, 18);
			this.chkBeEntlueftung.Name = "chkBeEntlueftung";
			this.chkBeEntlueftung.Size = new System.Drawing.Size(250, 18);
			this.chkBeEntlueftung.TabIndex = 21;
			this.chkBeEntlueftung.Text = "kontrollierte Be- und Entlüftung";
			// 
			// chkHeizwaermebedarf
			// 
			this.chkHeizwaermebedarf.Location = new System.Drawing.Point(12, 14);
			this.chkHeizwaermebedarf.Name = "chkHeizwaermebedarf";
			this.chkHeizwaermebedarf.Size = new System.Drawing.Size(96, 46);
			this.chkHeizwaermebedarf.TabIndex = 5;
			this.chkHeizwaermebedarf.Text = "<= 60 kWh pro m²";
			// 
			// gbHeizwärmebedarf
			// 
			this.gbHeizwärmebedarf.Controls.Add(this.chkHeizwaermebedarf);
			this.gbHeizwärmebedarf.Location = new System.Drawing.Point(295, 3);
			this.gbHeizwärmebedarf.Name = "gbHeizwärmebedarf";
			this.gbHeizwärmebedarf.Size = new System.Drawing.Size(114, 70);
			this.gbHeizwärmebedarf.TabIndex = 4;
			this.gbHeizwärmebedarf.TabStop = false;
			this.gbHeizwärmebedarf.Text = "Heizwärmebedarf";
			// 
			// ctlFoerderVorlage_25
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbBonus);
			this.Controls.Add(this.gbHeizwärmebedarf);
			this.Controls.Add(this.gbKontrollierteBelueftung);
			this.Controls.Add(this.gbFoerderung);
			this.Controls.Add(this.gbSolaranlage);
			this.Controls.Add(this.gbWaermepumpe);
			this.Controls.Add(this.gbHausart);
			this.Controls.Add(this.gbBiomasse);
			this.Name = "ctlFoerderVorlage_25";
			this.Size = new System.Drawing.Size(412, 509);
			this.gbBiomasse.ResumeLayout(false);
			this.gbBiomasse.PerformLayout();
			this.gbHausart.ResumeLayout(false);
			this.gbHausart.PerformLayout();
			this.gbWaermepumpe.ResumeLayout(false);
			this.gbWaermepumpe.PerformLayout();
			this.gbSolaranlage.ResumeLayout(false);
			this.gbSolaranlage.PerformLayout();
			this.gbFoerderung.ResumeLayout(false);
			this.gbFoerderung.PerformLayout();
			this.gbKontrollierteBelueftung.ResumeLayout(false);
			this.gbHeizwärmebedarf.ResumeLayout(false);
			this.gbBonus.ResumeLayout(false);
			this.gbBonus.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shared tooltip provider, created with the control and filled by SetToolTip.
		/// </summary>
		protected System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		protected System.Windows.Forms.CheckBox chkStueckholzheizung;
		protected System.Windows.Forms.CheckBox chkAnschlussNahwaermesystem;
		protected System.Windows.Forms.CheckBox chkHackgutheizung;
		protected System.Windows.Forms.CheckBox chkPelletsheizung;
		private System.Windows.Forms.GroupBox gbWaermepumpe;
		protected System.Windows.Forms.CheckBox chkAbluftanlagenPassivhaus;
		protected System.Windows.Forms.CheckBox chkErdsondenanlage;
		protected System.Windows.Forms.CheckBox chkGrundwasser;
		private System.Windows.Forms.GroupBox gbSolaranlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKollektorflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKollektorflaeche;
		protected System.Windows.Forms.CheckBox chkKachelofen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbArtKachelofen;
		protected System.Windows.Forms.ComboBox cboArtKachelofen;
		private System.Windows.Forms.GroupBox gbFoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBonusFuerPumpen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBonusFuerPumpen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbInvestitionSolar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbInvestitionskostenSolar;
		private System.Windows.Forms.GroupBox gbKontrollierteBelueftung;
		protected System.Windows.Forms.CheckBox chkHeizwaermebedarf;
		protected System.Windows.Forms.CheckBox chkBeEntlueftung;
		private System.Windows.Forms.GroupBox gbHeizwärmebedarf;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlWohneinheiten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlWohneinheiten;
		protected System.Windows.Forms.ComboBox cboJahresabdeckung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahresabdeckung;
		protected System.Windows.Forms.ComboBox cboHausart;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnerkannteKostenBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnerkannteKostenBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnerkannteKostenWaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnerkannteKostenWaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipBonus;
		private System.Windows.Forms.GroupBox gbBonus;

		#endregion //#region Generated Code

		#region IViewerVorlage Member
		/// <summary>
		/// The control is its own viewer context.
		/// </summary>
		public IViewer Context	
		{
			get { return this;}
		}
		/// <summary>
		/// Untyped access for the host; code in this control reads it through the Vorlage cast.
		/// </summary>
		public object FoerderVorlage 
		{
			get { return this.vorlage;}
			set { this.vorlage = value;}
		}

		#endregion

		private System.Windows.Forms.GroupBox gbBiomasse;
		private System.Windows.Forms.GroupBox gbHausart;
		/// <summary>
		/// Designer container released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
