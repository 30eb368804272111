/*
 * Shows and edits a FoerderVorlage_6 calculation split into cost items (bath, WC, heating,
 * measures for the disabled, sound- and heat-insulating windows, other measures, apartment door),
 * each with its own subsidy box. The host assigns FoerderVorlage, calls OnViewerLoad once to bind
 * the three combo boxes and attach handlers, then OnViewerActivate to copy the model into the
 * controls. Every cost handler except the door one writes its amount into the Vorlage. If
 * GetSummeVerfuegbar() then turns negative, it shows an error and clears the box; otherwise it
 * refreshes that item's subsidy and the totals through Calculate. The 5- or 10-year term hides or
 * shows the disabled-measures row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Wohnbau UserControl: ctlFoerderVorlage_6. 
	/// </summary>
    public class ctlFoerderVorlage_6 : BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_6_vo, IViewerVorlage, IViewer
    {
        #region locals

        /// <summary>
        /// Untyped model set by the host before OnViewerLoad; every model access goes through
        /// Vorlage.
        /// </summary>
        protected object foerderVorlage;
        /// <summary>
        /// Owned by this control and disposed in Dispose.
        /// </summary>
        protected ToolTip tt = new ToolTip();

        #endregion
        /// <summary>
        /// Constructor for the ctlFoerderVorlage_6 UserControl.
        /// </summary>
        public ctlFoerderVorlage_6()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tt.Dispose();
            base.Dispose(disposing);
        }
        public object FoerderVorlage { get { return foerderVorlage; } set { foerderVorlage = value; } }
        #region IViewerVorlage Members

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Null when the assigned object is not a FoerderVorlage_6; callers dereference it without
        /// a check.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_6 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_6; }
        }


        #endregion
        #region IViewer Members

        /// <summary>
        /// Must precede OnViewerActivate, because SelectedValue only resolves against a bound
        /// DataSource and the handlers are attached here.
        /// </summary>
        public bool OnViewerLoad()
        {
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            SetToolTips();

            this.cboFoerderbetrag.DataSource = Vorlage.MaxFoerderbetraege.List;
            this.cboFoerderbetrag.DisplayMember = "Name";
            this.cboFoerderbetrag.ValueMember = "Id";

            // With ValueMember "Tag", SelectedValue is the item's Tag, which the handlers cast to
            // int.
            this.cboDarlehen.DataSource = Vorlage.DarlehenEigenmittel;
            this.cboDarlehen.DisplayMember = "Text";
            this.cboDarlehen.ValueMember = "Tag";
            // The second combo binds to the result of Clone(). Two combos bound to one list object
            // share a single position in the BindingContext and would move together.
            this.cboEigenmittel.DataSource = Vorlage.DarlehenEigenmittel.Clone();
            this.cboEigenmittel.DisplayMember = "Text";
            this.cboEigenmittel.ValueMember = "Tag";



            // Handlers are attached only after binding, so the SelectedIndexChanged raised by
            // binding does not write into the Vorlage.
            this.tbBadeinbau.TextChanged += new EventHandler(tbBadeinbau_TextChanged);
            this.tbHeizung.TextChanged += new EventHandler(tbHeizung_TextChanged);
            this.tbMassnahmen.TextChanged += new EventHandler(tbMassnahmen_TextChanged);
            this.tbSchallschutzfenster.TextChanged += new EventHandler(tbSchallschutzfenster_TextChanged);
            this.tbSonstige.TextChanged += new EventHandler(tbSonstige_TextChanged);
            this.tbWaermeschutz.TextChanged += new EventHandler(tbWaermeschutz_TextChanged);
            this.tbWCEinbau.TextChanged += new EventHandler(tbWCEinbau_TextChanged);
            this.tbWohnungstuere.TextChanged += new EventHandler(tbWohnungstuere_TextChanged);

            this.cboDarlehen.SelectedIndexChanged += new EventHandler(cboDarlehen_SelectedIndexChanged);
            this.cboEigenmittel.SelectedIndexChanged += new EventHandler(cboEigenmittel_SelectedIndexChanged);
            this.cboFoerderbetrag.SelectedIndexChanged += new EventHandler(cboFoerderbetrag_SelectedIndexChanged);

            // Both radio handlers fire on one click; clicking rb10Jahre first unchecks rb5Jahre
            // (Laufzeit 10) and then checks rb10Jahre (Laufzeit 10), so both agree.
            this.rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
            this.rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);

            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            this.pbWohnungstuere.Click += new EventHandler(pbWohnungstuere_Click);
            return true;
        }
        public void SetToolTips()
        {
            tt.SetToolTip(this.cboDarlehen, "Eigenmittel oder Darlehen");
            tt.SetToolTip(this.cboEigenmittel, "Eigenmittel oder Darlehen");
            tt.SetToolTip(this.rb10Jahre, "10 Jahre Laufzeit");
            tt.SetToolTip(this.rb5Jahre, "5 Jahre Laufzeit");
            tt.SetToolTip(this.tbBadeinbau, "Kosten Bad-Einbau");
            tt.SetToolTip(this.tbGesamtbelastung, "Höhe des Gesamtbetrages");
            tt.SetToolTip(this.tbGesamtrate, "Höhe der gesamten monatlichen Rate");
            tt.SetToolTip(this.tbGesamtzuschuss, "Höhe des gesamten monatlichen Zuschusses");
            tt.SetToolTip(this.tbHeizung, "Kosten der Heizungsinstallation");
            tt.SetToolTip(this.tbMassnahmen, "Kosten der Behinderten Maßnahmen");
            tt.SetToolTip(this.tbSchallschutzfenster, "Kosten der Schallschutzfenster");
            tt.SetToolTip(this.tbSonstige, "Kosten der Sonstigen Maßnahmen");
            tt.SetToolTip(this.tbWaermeschutz, "Kosten der Wärmeschutzfenster");
            tt.SetToolTip(this.tbWCEinbau, "Kosten des WC-Einbaus");
            tt.SetToolTip(this.tbWohnungstuere, "Kosten der Wohnungstüre");
            tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            tt.SetToolTip(this.tbZuschussBad, "Höhe des Zuschusses für den Bad-Einbau");
            tt.SetToolTip(this.tbZuschussBehinderten, "Höhe des Zuschusses für Behinderten Maßnahmen");
            tt.SetToolTip(this.tbZuschussHeizung, "Höhe des Zuschusses für Heizungsinstallation");
            tt.SetToolTip(this.tbZuschussSchallschutz, "Höhe des Zuschusses für Schallschutzfenster");
            tt.SetToolTip(this.tbZuschussSonstige, "Höhe des Zuschusses für sonstige Maßnahmen");
            tt.SetToolTip(this.tbZuschusstuere, "Höhe des Zuschusses für einbruchshemmende Wohnungstür");
            tt.SetToolTip(this.tbZuschussWaermeschutz, "Höhe des Zuschusses für Wärmeschutzfenster");
            tt.SetToolTip(this.tbZuschussWC, "Höhe des Zuschusses für WC-Einbau");

            tt.SetToolTip(this.pbLaufzeit, "Standardwert Laufzeit");
            tt.SetToolTip(this.pbWohnungstuere, "Obergrenze förderbarer Kosten für Eingangstüre!");





        }

        public bool OnViewerDeactivate()
        {
            // Records the "AngegebeneGrenze" rule with the condition that the available amount is
            // negative, then validates; the return value is the model's IsValid.
            this.Vorlage.BrokenRules.Assert("AngegebeneGrenze", "Die angegebene Höchstgrenze wurde überschritten!", Vorlage.GetSummeVerfuegbar() < 0);
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // cboEigenmittel carries the disabled-measures mode and cboDarlehen the heating mode;
            // setting SelectedValue fires their handlers when the index changes.
            this.cboFoerderbetrag.SelectedValue = Vorlage.CurrentMaxFoerderbetrag;
            this.cboEigenmittel.SelectedValue = Vorlage.CurrentDEBehindertenMassnahmen;
            this.cboDarlehen.SelectedValue = Vorlage.CurrentDEHeizung;
            this.tbBadeinbau.Value = Vorlage.BadBetrag;
            this.tbHeizung.Value = Vorlage.Heizung;
            this.tbMassnahmen.Value = Vorlage.Behindertenmassnahmen;
            this.tbSchallschutzfenster.Value = Vorlage.Schallschutzfenster;
            this.tbSonstige.Value = Vorlage.SonstigeMassnahmen;
            this.tbWaermeschutz.Value = Vorlage.Waermeschutzfenster;
            this.tbWCEinbau.Value = Vorlage.WCBetrag;
            this.tbZinssatz.Value = Vorlage.Zinssatz;
            this.tbWohnungstuere.Value = Vorlage.Wohnungstuere;
            // Only 5 and 10 check a radio button; any other Laufzeit leaves both unchecked.
            this.rb5Jahre.Checked = Vorlage.Laufzeit == 5;
            this.rb10Jahre.Checked = Vorlage.Laufzeit == 10;
            this.tbZuschussBad.Value = Vorlage.GetZuschussBad();
            this.tbZuschussSchallschutz.Value = Vorlage.GetZuschussSchallschutzfenster();
            this.tbZuschussSonstige.Value = Vorlage.GetZuschussSonstigeMassnahmen();
            this.tbZuschussWaermeschutz.Value = Vorlage.GetZuschussWaermeschutzfenster();
            this.tbZuschusstuere.Value = Vorlage.GetEinmalzuschussTuere();
            this.tbZuschussWC.Value = Vorlage.GetZuschussWC();
            // Subsidy modes and the term-dependent row are set up before Calculate, so the totals
            // are read after the model is complete.
            this.SetControlsBehMassnahmen();
            this.SetControlsHeizung();
            this.SetControlsLaufzeitChanged();
            this.Calculate();
            return true;
        }

        /// <summary>
        /// Mode 0 shows the monthly heating subsidy; any other value relabels the box and shows the
        /// one-time subsidy instead.
        /// </summary>
        protected void SetControlsHeizung()
        {
            if (Vorlage.CurrentDEHeizung == 0)
            {
                lbZuschussHeizung.Text = "mtl. Zuschuss";
                this.tbZuschussHeizung.Value = Vorlage.GetZuschussHeizung();
            }
            else
            {
                lbZuschussHeizung.Text = "Einmalzuschuss";
                this.tbZuschussHeizung.Value = Vorlage.GetEinmalzuschussHeizung();
            }
        }


		/// <summary>
		/// At Laufzeit 5 the disabled-measures row is hidden and the model amount set to 0.
		/// Switching back to 10 then shows that 0, not the amount entered earlier.
		/// </summary>
		protected void SetControlsLaufzeitChanged()
		{
			if(this.Vorlage.Laufzeit == 5)
			{
				this.lbBehindertenMassnahmen.Visible = false;
				this.tbMassnahmen.Visible = false;
				this.lbZuschussBehindertenmaßnahmen.Visible = false;
				this.tbZuschussBehinderten.Visible = false;
				this.cboEigenmittel.Visible = false;
				Vorlage.Behindertenmassnahmen = 0;
			}
			else
			{
				this.lbBehindertenMassnahmen.Visible = true;
				this.tbMassnahmen.Visible = true;
				this.tbMassnahmen.Value = Vorlage.Behindertenmassnahmen;
				this.lbZuschussBehindertenmaßnahmen.Visible = true;
				this.tbZuschussBehinderten.Visible = true;
				this.cboEigenmittel.Visible = true;

			}
		}

		/// <summary>
		/// Same switch as for heating: mode 0 shows the monthly subsidy, any other value the
		/// one-time subsidy.
		/// </summary>
		protected void SetControlsBehMassnahmen()
		{
			if(Vorlage.CurrentDEBehindertenMassnahmen == 0)
			{
				this.lbZuschussBehindertenmaßnahmen.Text = "mtl. Zuschuss";
				this.tbZuschussBehinderten.Value = Vorlage.GetZuschussBehindertenMassnahmen();
			}
			else
			{
				this.lbZuschussBehindertenmaßnahmen.Text = "Einmalzuschuss";
				this.tbZuschussBehinderten.Value = Vorlage.GetEinmalzuschussBehindertenMassnahmen();
			}
		}
		/// <summary>
		/// Refreshes only the totals and the remaining-amount label; per-item subsidy boxes are set
		/// by the callers. Format.Betrag is given two decimals.
		/// </summary>
		protected void Calculate()
		{
			tbGesamtbelastung.Value = Vorlage.GetBelastung();
			tbGesamtrate.Value = Vorlage.GetSummeRaten();
			tbGesamtzuschuss.Value = Vorlage.GetSummeZuschuesse();
			this.lbVerfuegbar.Text = string.Format("noch {0} verfügbar", Format.Betrag(Vorlage.GetSummeVerfuegbar(), 2));
		}

		/// <summary>
		/// Modal error dialog owned by this control, shown when an entered amount pushes the
		/// available sum below zero.
		/// </summary>
		protected void ShowMessage()
		{
			MessageBox.Show(this, "Der angegebene Betrag überschreitet die Höchstgrenze!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Re-reads every per-item subsidy except the door one, whose box only changes in the door
		/// handler.
		/// </summary>
		protected void FillZuschuesse()
		{
			tbZuschussBad.Value = Vorlage.GetZuschussBad();
			tbZuschussSchallschutz.Value = Vorlage.GetZuschussSchallschutzfenster();
			tbZuschussSonstige.Value = Vorlage.GetZuschussSonstigeMassnahmen();
			tbZuschussWaermeschutz.Value = Vorlage.GetZuschussWaermeschutzfenster();
			tbZuschussWC.Value = Vorlage.GetZuschussWC();
			SetControlsBehMassnahmen();
			SetControlsHeizung();
		}

        /// <summary>
        /// Pattern shared by the limited cost boxes: when GetSummeVerfuegbar() returns, say, -500
        /// after the new amount, the message shows and the box goes to 0. At 0 or above, the item's
        /// subsidy and the totals refresh.
        /// </summary>
        protected void tbBadeinbau_TextChanged(object sender, EventArgs e)
        {
            Vorlage.BadBetrag = this.tbBadeinbau.Value;
            if (Vorlage.GetSummeVerfuegbar() < 0)
            {
                ShowMessage();
                // This resets only the box; the model follows only through a further TextChanged
                // of the box.
                this.tbBadeinbau.Value = 0.0m;
            }
            else
            {
                this.tbZuschussBad.Value = Vorlage.GetZuschussBad();
                Calculate();
            }
        }

        protected void tbHeizung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Heizung = this.tbHeizung.Value;
            if (Vorlage.GetSummeVerfuegbar() < 0)
            {
                ShowMessage();
                this.tbHeizung.Value = 0.0m;
            }
            else
            {
                SetControlsHeizung();
                Calculate();
            }
        }

        protected void tbMassnahmen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Behindertenmassnahmen = this.tbMassnahmen.Value;
            if (Vorlage.GetSummeVerfuegbar() < 0)
            {
                ShowMessage();
                this.tbMassnahmen.Value = 0.0m;
            }
            else
            {
                SetControlsBehMassnahmen();
                Calculate();
            }
        }

        protected void tbSchallschutzfenster_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Schallschutzfenster = this.tbSchallschutzfenster.Value;
            if (Vorlage.GetSummeVerfuegbar() < 0)
            {
                ShowMessage();
                this.tbSchallschutzfenster.Value = 0.0m;
            }
            else
            {
                this.tbZuschussSchallschutz.Value = Vorlage.GetZuschussSchallschutzfenster();
                Calculate();
            }
        }

        protected void tbSonstige_TextChanged(object sender, EventArgs e)
        {
            Vorlage.SonstigeMassnahmen = this.tbSonstige.Value;
            if (Vorlage.GetSummeVerfuegbar() < 0)
            {
                ShowMessage();
                this.tbSonstige.Value = 0.0m;
            }
            else
            {
                this.tbZuschussSonstige.Value = Vorlage.GetZuschussSonstigeMassnahmen();
                Calculate();
            }
        }

        protected void tbWaermeschutz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Waermeschutzfenster = this.tbWaermeschutz.Value;
            if (Vorlage.GetSummeVerfuegbar() < 0)
            {
                ShowMessage();
                this.tbWaermeschutz.Value = 0.0m;
            }
            else
            {
                this.tbZuschussWaermeschutz.Value = Vorlage.GetZuschussWaermeschutzfenster();
                Calculate();
            }
        }

        protected void tbWCEinbau_TextChanged(object sender, EventArgs e)
        {

            Vorlage.WCBetrag = this.tbWCEinbau.Value;
            if (Vorlage.GetSummeVerfuegbar() < 0)
            {
                ShowMessage();
                this.tbWCEinbau.Value = 0.0m;
            }
            else
            {
                this.tbZuschussWC.Value = Vorlage.GetZuschussWC();
                Calculate();
            }
        }

        protected void cboDarlehen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Tag value selects the heating mode read by SetControlsHeizung.
            Vorlage.CurrentDEHeizung = (int)cboDarlehen.SelectedValue;
            SetControlsHeizung();
            Calculate();
        }

        protected void cboEigenmittel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Tag value selects the disabled-measures mode read by SetControlsBehMassnahmen.
            Vorlage.CurrentDEBehindertenMassnahmen = (int)cboEigenmittel.SelectedValue;
            SetControlsBehMassnahmen();
            Calculate();
        }

        protected void rb5Jahre_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means the other button was chosen, so the value is 10.
            Vorlage.Laufzeit = rb5Jahre.Checked ? 5 : 10;
            SetControlsLaufzeitChanged();
            FillZuschuesse();
            Calculate();
        }

        protected void rb10Jahre_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Laufzeit = rb10Jahre.Checked ? 10 : 5;
            SetControlsLaufzeitChanged();
            FillZuschuesse();
            Calculate();
        }

        protected void cboFoerderbetrag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the totals refresh; a lower maximum is not checked against the entered costs
            // here, but it shows in lbVerfuegbar and in the rule added by OnViewerDeactivate.
            Vorlage.CurrentMaxFoerderbetrag = (int)cboFoerderbetrag.SelectedValue;
            Calculate();
        }

        protected void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Zinssatz = this.tbZinssatz.Value;
            // Reapplies the term layout on every interest change, so at Laufzeit 5 the
            // disabled-measures amount is set to 0 again.
            SetControlsLaufzeitChanged();
            Calculate();
        }

        protected void pbLaufzeit_Click(object sender, EventArgs e)
        {
            // Fills the interest box from the Stichtag value; the model changes only through
            // tbZinssatz's TextChanged handler.
            this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
        }

        /// <summary>
        /// Unlike the other cost boxes, this neither checks GetSummeVerfuegbar() nor calls
        /// Calculate; only the door's one-time subsidy is refreshed.
        /// </summary>
        protected void tbWohnungstuere_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnungstuere = this.tbWohnungstuere.Value;
            this.tbZuschusstuere.Value = Vorlage.GetEinmalzuschussTuere();
        }

        protected void pbWohnungstuere_Click(object sender, EventArgs e)
        {
            // Fills the door cost with the model's MaxWohnungstuere; the model follows through the
            // box's TextChanged handler.
            this.tbWohnungstuere.Value = Vorlage.MaxWohnungstuere;
        }



        #endregion
    }
}
