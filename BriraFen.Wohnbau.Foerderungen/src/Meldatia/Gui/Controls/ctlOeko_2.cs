/*
 * Shows the eco-funding options of an OekoVorlage_2 as checkboxes and two combo boxes, and keeps
 * the points totals up to date as the user changes them. Vorlage must be assigned before Scatter
 * runs, because every access goes through its getter, which throws when nothing is set. Scatter
 * copies the current values into the controls, shows the totals once, and only then wires up the
 * change handlers. Each handler writes its single control's value back into the same Vorlage
 * object and calls Calculate, so the model stays in step with the screen without a separate gather
 * step.
 */
using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlOeko_2 : ctlOeko_2_vo
    {
        /// <summary>
        /// Backing field for Vorlage, null until the property is set.
        /// </summary>
        private OekoVorlage_2 vorlage;

        public ctlOeko_2()
        {
        }

        public OekoVorlage_2 Vorlage
        {
            get
            {
                // A missing Vorlage fails at once with a German message rather than later at some
                // member access deep inside Scatter or a handler.
                if (vorlage == null)
                    throw new NullReferenceException("Vorlage nicht initialisiert!");

                return vorlage;
            }

            set
            {
                vorlage = value;
            }
        }



        /// <summary>
        /// Handlers are subscribed only after the controls have been filled, so assigning Checked
        /// and SelectedValue here does not run them and write the same values straight back. Each
        /// call to Scatter adds the subscriptions again, so after two calls every change runs its
        /// handler twice.
        /// </summary>
        public void Scatter()
        {
            // combo for lek
            cboLek.DataSource = this.Vorlage.Stichtag.FoerderklassenOeko.List;
            cboLek.DisplayMember = "Bezeichnung";
            cboLek.ValueMember = "Id";
            // Because ValueMember is "Id", SelectedValue is matched against each item's Id, so
            // CurrentLek must hold an Id from this list.
            cboLek.SelectedValue = this.Vorlage.CurrentLek;

            // combo for sonstige foerderklassen
            cboOeko.DataSource = this.Vorlage.Stichtag.FoerderKlassenSonstig.List;
            cboOeko.DisplayMember = "Bezeichnung";
            cboOeko.ValueMember = "Id";
            cboOeko.SelectedValue = Vorlage.CurrentOekokennzahl;       

            chkBiomasse.Checked = Vorlage.Biomasse;
            chkBodenversiegelung.Checked = Vorlage.Bodenversiegelung;
            chkDachbegruenung.Checked = Vorlage.Dachbegruenung;
            chkEnergiebuchhaltung.Checked = Vorlage.Buchhaltung;
            chkFernwaerme.Checked = Vorlage.Fernwaerme;
            chkGebaeudeOl3lc.Checked = Vorlage.GebaeudeOl3l;
            chkAbluftanlage.Checked = Vorlage.Abluftanlage;
            chkLek.Checked = Vorlage.GebaeudeLEK;
            chkRegenwassernutzung.Checked = Vorlage.Regenwasser;
            chkSolaranlage.Checked = Vorlage.Solaranlage;
            chkWaermepumpe.Checked = Vorlage.Waermepumpe;
            chkWassereinsparung.Checked = Vorlage.Wassereinsparung;
            chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;
            chkSolarPassiv.Checked = Vorlage.PassivSolarenergie;
            
            // Shows the initial totals, since no handler has fired yet to do it.
            Calculate();


            chkBiomasse.CheckedChanged += chkBiomasse_CheckedChanged;
            chkBodenversiegelung.CheckedChanged += chkBodenversiegelung_CheckedChanged;
            chkDachbegruenung.CheckedChanged += chkDachbegruenung_CheckedChanged;
            chkEnergiebuchhaltung.CheckedChanged += chkEnergiebuchhaltung_CheckedChanged;
            chkFernwaerme.CheckedChanged += chkFernwaerme_CheckedChanged;
            chkGebaeudeOl3lc.CheckedChanged += chkGebaeudeOl3lc_CheckedChanged;
            chkLek.CheckedChanged += chkLek_CheckedChanged;
            chkRegenwassernutzung.CheckedChanged += chkRegenwassernutzung_CheckedChanged;
            chkSolaranlage.CheckedChanged += chkSolaranlage_CheckedChanged;
            chkWaermepumpe.CheckedChanged += chkWaermepumpe_CheckedChanged;
            chkWassereinsparung.CheckedChanged += chkWassereinsparung_CheckedChanged;
            chkWohnraumlueftung.CheckedChanged += chkWohnraumlueftung_CheckedChanged;
            chkSolarPassiv.CheckedChanged += chkSolarPassiv_CheckedChanged;
            chkAbluftanlage.CheckedChanged += chkAbluftanlage_CheckedChanged;
            cboLek.SelectedIndexChanged += cboLek_SelectedIndexChanged;
            cboOeko.SelectedIndexChanged += cboOeko_SelectedIndexChanged;

        }

        /// <summary>
        /// Both totals are recomputed and both labels rewritten on every change, even when the
        /// changed control affects only one of the sums.
        /// </summary>
        void Calculate()
        {
            this.lbSummePunkte.Text = String.Format("Summe Punkte: {0}", Vorlage.CalculateOekoPunkte().ToString());
            this.lbSummePunkteSonstig.Text = String.Format("Summe Punkte: {0}", Vorlage.CalculateOekoPunkteSonstiges().ToString());
        }

        /// <summary>
        /// Each checkbox handler copies its one Checked state into the matching Vorlage flag and
        /// then refreshes the totals.
        /// </summary>
        void chkBiomasse_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Biomasse = chkBiomasse.Checked;
            Calculate();
        }

        void chkBodenversiegelung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Bodenversiegelung = chkBodenversiegelung.Checked;
            Calculate();
        }

        void chkDachbegruenung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Dachbegruenung = chkDachbegruenung.Checked;
            Calculate();
        }

        void chkEnergiebuchhaltung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Buchhaltung = chkEnergiebuchhaltung.Checked;
            Calculate();
        }

        void chkFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Fernwaerme = chkFernwaerme.Checked;
            Calculate();
        }

        void chkGebaeudeOl3lc_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.GebaeudeOl3l = chkGebaeudeOl3lc.Checked;
            Calculate();
        }

        void chkLek_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.GebaeudeLEK = chkLek.Checked;
            Calculate();
        }

        void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solaranlage = chkSolaranlage.Checked;
            Calculate();
        }

        void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Waermepumpe = chkWaermepumpe.Checked;
            Calculate();
        }

        void chkWassereinsparung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wassereinsparung = chkWassereinsparung.Checked;
            Calculate();
        }

        void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnraumlueftung = chkWohnraumlueftung.Checked;
            Calculate();
        }

        void chkRegenwassernutzung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Regenwasser = chkRegenwassernutzung.Checked;
            Calculate();
        }

        void chkSolarPassiv_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.PassivSolarenergie = chkSolarPassiv.Checked;
            Calculate();
        }


        void cboLek_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unboxing SelectedValue to int throws if it is null or if the Id of the items is not
            // an int.
            Vorlage.CurrentLek = (int)cboLek.SelectedValue;
            Calculate();
        }
        
        

        void cboOeko_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rules as the Lek combo: SelectedValue is the Id of the chosen item in the other
            // eco funding classes list, and the cast needs it to be a non-null int.
            Vorlage.CurrentOekokennzahl = (int)cboOeko.SelectedValue;
            Calculate();
        }

        void chkAbluftanlage_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Abluftanlage = chkAbluftanlage.Checked;
            Calculate();
        }


        /// <summary>
        /// The Vorlage already holds the current values, since every handler writes through as its
        /// control changes.
        /// </summary>
        public void Gather()
        {

        }

    }

}
