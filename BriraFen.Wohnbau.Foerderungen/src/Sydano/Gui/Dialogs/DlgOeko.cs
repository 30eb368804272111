/*
 * Shows a modal dialog for choosing an energy index and eco features, and totals the points they
 * earn. Load copies the flags from Vorlage into the check boxes, preselects the combo entry that
 * matches Ekz, then attaches the handlers and calculates once. Each check box or combo change
 * calls Calculate, which adds up the points from the shared Tabelle and shows them. Vorlage is not
 * touched while the user edits: only pb_OK_Click writes the flags, Ekz and Punkte back, and
 * Abbruch writes nothing. Vorlage must be assigned, and Ekz set, before the dialog is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Dialogs
{
    public class DlgOeko:DlgOeko_vo
    {
        /// <summary>
        /// Stays null until the caller assigns it, and the Vorlage getter throws while it is null.
        /// </summary>
        private FoerderVorlage_3 vorlage;
        private OekoTabelleNeubau tabelle;
        /// <summary>
        /// Always holds the last total from Calculate; Load copies the stored value in but
        /// recalculates straight after.
        /// </summary>
        private int punkte =0;
        /// <summary>
        /// The Tag of the selected combo entry, used both as the base points and as the lookup key
        /// for every feature.
        /// </summary>
        private int ekz;
        private ToolTip tt = new ToolTip();

        /// <summary>
        /// Only event wiring happens here, because the controls are filled in DlgOeko_Load, which
        /// reads Vorlage. The Disposed handler frees the tooltip along with the form.
        /// </summary>
        public DlgOeko()
        {
            this.Load+= new EventHandler(DlgOeko_Load);
            this.Disposed += delegate { tt.Dispose(); };
        }

        public int Punkte
        {
            get
            {
                return punkte;
            }
            set { punkte = value; }
        }

        /// <summary>
        /// Load reads every flag through this getter, so a dialog shown without a Vorlage fails
        /// while loading.
        /// </summary>
        public FoerderVorlage_3 Vorlage
        {
            get
            {
                if (this.vorlage == null ) throw new NullReferenceException("Sydano.DlgOeko.Vorlage ist nicht initialisiert!");
                return this.vorlage;
            }
            set { vorlage = value; }
        }

        /// <summary>
        /// Created on first access and then reused, so the combo list and all point lookups use the
        /// same table.
        /// </summary>
        public OekoTabelleNeubau Tabelle
        {
            get
            {
                if (this.tabelle == null) tabelle = new OekoTabelleNeubau();
                return this.tabelle;
            }
        }

        /// <summary>
        /// Not loaded from Vorlage: the caller must set it before showing the dialog for the right
        /// combo entry to be preselected.
        /// </summary>
        public int Ekz
        {
            get { return ekz; }
            set { ekz = value; }
        }

        private void SetToolTip()
        {
            tt.SetToolTip(this.cboEkz, "Energiekennzahl");
            tt.SetToolTip(this.chkBrennwert, "Brennwert");
            tt.SetToolTip(this.chkFernwaerme, "Fernwärme");
            tt.SetToolTip(this.chkGebaeudehuelle, "Gebäudehülle");
            tt.SetToolTip(this.chkoekologisch, "ökologische Baustoffe");
            tt.SetToolTip(this.chkPhotovoltaik, "Photovoltaik");
            tt.SetToolTip(this.chkPhotovoltaik1, "Photovoltaik > 1 kW");
            tt.SetToolTip(this.chkRegenwasser, "Regenwasseraufbereitung");
            tt.SetToolTip(this.chkSolar, "Solar");
            tt.SetToolTip(this.chkSolarWasser, "Solar");
            tt.SetToolTip(this.chkWaermepumpe, "Wärmepumpe");
            tt.SetToolTip(this.chkWaermepumpeWasser, "Wärmepumpe Wasser");
            tt.SetToolTip(this.chkZentralheizung, "Zentralheizung");
        }
        
        /// <summary>
        /// Values are assigned before any handler is attached, so filling the controls does not
        /// trigger a calculation or write to Ekz.
        /// </summary>
        private void DlgOeko_Load(object sender, EventArgs e)
        {
            SetToolTip();

            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            // Entries show their Text and use their Tag as the value, so SelectedValue = Ekz
            // selects the entry whose Tag matches the current Ekz.
            this.cboEkz.DataSource = this.Tabelle.EkzBlockhaus;
            this.cboEkz.DisplayMember = "Text";
            this.cboEkz.ValueMember = "Tag";
            this.cboEkz.SelectedValue = this.Ekz;
            this.chkBrennwert.Checked = this.Vorlage.Brennwert;
            this.chkFernwaerme.Checked = this.Vorlage.Fernwaerme;
            this.chkGebaeudehuelle.Checked = this.Vorlage.Gebaeudehuelle;
            this.chkoekologisch.Checked = this.Vorlage.OekologischeBaustoffe;
            this.chkPhotovoltaik.Checked = this.Vorlage.Photovoltaik;
            this.chkPhotovoltaik1.Checked = this.Vorlage.Photovoltaik1;
            this.chkRegenwasser.Checked = this.Vorlage.Regenwasser;
            this.chkSolar.Checked = this.Vorlage.Solar;
            this.chkSolarWasser.Checked = this.Vorlage.SolarWasser;
            this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
            this.chkWaermepumpeWasser.Checked = this.Vorlage.WaermepumpeWasser;
            this.chkWaermerueckgewinnung.Checked = this.Vorlage.Waermerueckgewinnung;
            this.chkZentralheizung.Checked = this.Vorlage.Zentralheizung;
            // This stored total is overwritten by the Calculate call at the end of Load, so what
            // is shown is always computed from the check boxes.
            this.Punkte = this.Vorlage.Punkte;
            // Attached only once, because Load runs only once per form instance.
            this.pb_OK.Click += new EventHandler(pb_OK_Click);
            this.pb_Abbruch.Click += new EventHandler(pb_Abbruch_Click);
            this.cboEkz.SelectedIndexChanged += new EventHandler(cboEkz_SelectedIndexChanged);
            this.chkBrennwert.CheckedChanged += new EventHandler(chkBrennwert_CheckedChanged);
            this.chkFernwaerme.CheckedChanged += new EventHandler(chkFernwaerme_CheckedChanged);
            this.chkGebaeudehuelle.CheckedChanged += new EventHandler(chkGebaeudehuelle_CheckedChanged);
            this.chkoekologisch.CheckedChanged += new EventHandler(chkoekologisch_CheckedChanged);
            this.chkPhotovoltaik.CheckedChanged += new EventHandler(chkPhotovoltaik_CheckedChanged);
            this.chkPhotovoltaik1.CheckedChanged += new EventHandler(chkPhotovoltaik1_CheckedChanged);
            this.chkRegenwasser.CheckedChanged += new EventHandler(chkRegenwasser_CheckedChanged);
            this.chkSolar.CheckedChanged += new EventHandler(chkSolar_CheckedChanged);
            this.chkSolarWasser.CheckedChanged += new EventHandler(chkSolarWasser_CheckedChanged);
            this.chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
            this.chkWaermepumpeWasser.CheckedChanged += new EventHandler(chkWaermepumpeWasser_CheckedChanged);
            this.chkWaermerueckgewinnung.CheckedChanged += new EventHandler(chkWaermerueckgewinnung_CheckedChanged);
            this.chkZentralheizung.CheckedChanged +=new EventHandler(chkZentralheizung_CheckedChanged);
            

            // Shows the total for the loaded state before the user changes anything.
            Calculate();
        }

        /// <summary>
        /// Every check box, Ekz and the computed Punkte are copied back here and nowhere else, so
        /// the edits reach Vorlage only through OK.
        /// </summary>
        void pb_OK_Click(object sender, EventArgs e)
        {
            this.Vorlage.Brennwert = this.chkBrennwert.Checked;
            this.Vorlage.Ekz = this.Ekz;
            this.Vorlage.Fernwaerme = this.chkFernwaerme.Checked;
            this.Vorlage.Gebaeudehuelle = this.chkGebaeudehuelle.Checked;
            this.Vorlage.OekologischeBaustoffe = this.chkoekologisch.Checked;
            this.Vorlage.Photovoltaik = this.chkPhotovoltaik.Checked;
            this.Vorlage.Photovoltaik1 = this.chkPhotovoltaik1.Checked;
            this.Vorlage.Regenwasser = this.chkRegenwasser.Checked;
            this.Vorlage.Solar = this.chkSolar.Checked;
            this.Vorlage.SolarWasser = this.chkSolarWasser.Checked;
            this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
            this.Vorlage.WaermepumpeWasser = this.chkWaermepumpeWasser.Checked;
            this.Vorlage.Waermerueckgewinnung = this.chkWaermerueckgewinnung.Checked;
            this.Vorlage.Zentralheizung = this.chkZentralheizung.Checked;
            this.Vorlage.Punkte = this.Punkte;
            // Setting DialogResult on a dialog shown with ShowDialog closes it and returns this
            // value to the caller.
            this.DialogResult =DialogResult.OK;

        }

        /// <summary>
        /// Closes the dialog without copying anything, so Vorlage keeps its earlier values.
        /// </summary>
        void pb_Abbruch_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// This and the other check box handlers only recalculate; the flags reach Vorlage only
        /// when OK is clicked.
        /// </summary>
        private void chkBrennwert_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkGebaeudehuelle_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkoekologisch_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkPhotovoltaik1_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkRegenwasser_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkSolar_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkSolarWasser_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkWaermepumpeWasser_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkWaermerueckgewinnung_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chkZentralheizung_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }


        /// <summary>
        /// Expects every entry to be a TextValuePair with an int Tag; if no entry is selected, the
        /// cast yields null and reading Tag throws.
        /// </summary>
        void cboEkz_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair item = null; ;
            item = cboEkz.SelectedItem as TextValuePair;

            // Ekz is updated before Calculate because Calculate reads it both as the base and as
            // the lookup key.
            this.Ekz =(int)item.Tag;
            Calculate();
        }

        /// <summary>
        /// Reads the check boxes and Ekz, not Vorlage. For example, with Ekz 3 and only Brennwert
        /// checked, where the table returns 2 for that item at Ekz 3, p becomes 3 + 2 = 5, and the
        /// label reads "Anzahl der Punkte: 5".
        /// </summary>
        public void Calculate()
        {
            int p = 0;

            // The selected index value counts as points on its own, even when no feature is
            // checked.
            p += this.Ekz;

            if (this.chkBrennwert.Checked )
            {
                // The points for a feature depend on the current Ekz, so changing the combo can
                // change the value of every checked feature.
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdBrennwert, this.Ekz);
            }

            if (this.chkFernwaerme.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdFernwaerme, this.Ekz);
            }

            if (this.chkGebaeudehuelle.Checked)
            {
                p+=this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdGebaeudehuelle, this.Ekz);
            }

            if (this.chkoekologisch.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdoekoBaustoffe, this.Ekz);
            }

            if (this.chkPhotovoltaik.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdPhotovoltaik, this.Ekz);
            }

            if (this.chkPhotovoltaik1.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdPhotovoltaik1, this.Ekz);
            }

            if (this.chkRegenwasser.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdRegenwasser, this.Ekz);
            }

            if (this.chkSolar.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdSolar, this.Ekz);
            }

            if (this.chkSolarWasser.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdSolarWasser, this.Ekz);
            }

            if (this.chkWaermepumpe.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdWaermepumpe, this.Ekz);
            }

            if (this.chkWaermepumpeWasser.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdWaermepumpeWasser, this.Ekz);
            }

            if (this.chkWaermerueckgewinnung.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdWaermerueckgewinnung, this.Ekz);
            }

            if (this.chkZentralheizung.Checked)
            {
                p += this.Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdZentralheizung, this.Ekz);
            }
            // The label and Punkte are always set together, so the total written back on OK is the
            // one the user last saw.
            this.lbPunkte.Text = string.Format ("Anzahl der Punkte: {0}", p);
            this.Punkte = p;
        }
        
    }

}
