/*
 * Collects the choices for duplicating a Beratung: a target Vorhaben of the same Kunde (or a new
 * one), a name for the copy, and which parts to copy. The caller must assign Beratung before the
 * form loads, because Load binds the combo box to the Kunde's Vorhaben and preselects the source
 * Vorhaben. Changing the selection shows that Vorhaben's address and disables the Förderungen
 * option when its Bundesland differs from the source's. OK closes the dialog only once a name is
 * entered; the caller then reads the Import flags, SelectedVorhaben and BeratungBezeichnung.
 */
namespace BriraFen.Wohnbau.Client.Dialogs
{
    #region NameSpace Using

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Bll;

    #endregion

    /// <summary>
    /// The controls used here (cboVorhaben, tbBezeichnung, the check boxes, buttons) are not
    /// declared in this class, so they come from the base form.
    /// </summary>
    public class DlgDuplicateBeratung : DlgDuplicateBeratung_vo
    {
        #region private Member
        Beratung beratung;
        #endregion

        #region Constructor
        public DlgDuplicateBeratung()
        {
            this.Load += new EventHandler(DlgDuplicateBeratung_Load);
        }
        #endregion

        #region public Properties

        public Beratung Beratung
        {
            get 
            {
                // Fails fast with this message, so Load and VorhabenCollection cannot run against
                // an unset Beratung.
                if (beratung == null) throw new NullReferenceException("DlgDuplicateBeratung.Beratung nicht initialisiert!");
                return beratung;
            }
            set { beratung = value; }
        }

        private object SelectedValue
        {
            get { return this.cboVorhaben.SelectedValue; }
        }

        public Vorhaben SelectedVorhaben
        {
            get 
            {
                Vorhaben selectedVorhaben = null;
                // Returns null for the "<neues Vorhaben>" entry, whose value is null, and when
                // nothing is selected.
                if (this.SelectedValue is Vorhaben)
                {
                    selectedVorhaben = this.SelectedValue as Vorhaben;
                }
                return selectedVorhaben;
            }
        }

        public string BeratungBezeichnung
        {
            get { return tbBezeichnung.Text; }
        }

        /// <summary>
        /// Rebuilt on every read: each Vorhaben of the source's Kunde, including the source itself,
        /// followed by one entry with a null value for a new Vorhaben.
        /// </summary>
        private System.Collections.ArrayList VorhabenCollection
        {
            get
            {
                System.Collections.ArrayList arr = new System.Collections.ArrayList();
                Vorhaben vorhaben = null;
                for (int i = 0; i < Beratung.Vorhaben.Kunde.Vorhaben.Count; i++)
                {
                    vorhaben = Beratung.Vorhaben.Kunde.Vorhaben[i];
                    arr.Add(new TextValuePair(vorhaben.Bezeichnung, vorhaben));
                }
                arr.Add(new TextValuePair("<neues Vorhaben>", null));

                return arr;
            }
        }

        public bool ImportEinkommen
        {
            get { return chkEinkommen.Checked; }
        }

        public bool ImportHHBudget
        {
            get { return chkAusgaben.Checked; }
        }

        public bool ImportProjekkosten
        {
            get { return chkKosten.Checked; }
        }

        public bool ImportEigenmittel
        {
            get { return chkEigenmittel.Checked; }
        }

        public bool ImportEigenleistungen
        {
            get { return chkEigenleistungen.Checked; }
        }

        public bool ImportFoerderungen
        {
            get { return chkFoerderungen.Checked; }
        }

        public bool ImportBauspardarlehen
        {
            get { return chkBauspardarlehen.Checked; }
        }

        public bool ImportKredite
        {
            get { return chkKredite.Checked; }
        }

        public bool ImportSonstiges
        {
            get { return chkSonstiges.Checked; }
        }

        public bool ImportSzenarien
        {
            get { return chkSzenario.Checked; }
        }

        public bool OpenBeratung
        {
            get { return chkOpenBeratung.Checked; }
        }

        public bool ImportKreditreferat
        {
            get { return chkKreditreferat.Checked; }
        }

        private bool IsValid
        {
            get
            {
                // Only checks for a non-empty name; a name of blanks passes.
                return tbBezeichnung.Text.Length > 0;
            }
        }

        #endregion

        #region private Methods

        private void DlgDuplicateBeratung_Load(object sender, EventArgs e)
        {
            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_home") as Icon;

            cboVorhaben.DataSource = this.VorhabenCollection;
            // Shows each pair's Text, and SelectedValue yields its Tag, which SelectedVorhaben
            // expects to be a Vorhaben.
            cboVorhaben.DisplayMember = "Text";
            cboVorhaben.ValueMember = "Tag";
            cboVorhaben.SelectedIndexChanged += new EventHandler(cboVorhaben_SelectedIndexChanged);

            this.pb_Ok.Click += new EventHandler(pb_Ok_Click);
            this.pb_Cancel.Click += new EventHandler(pb_Cancel_Click);

            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "copy_big");
            cboVorhaben.SelectedValue = Beratung.Vorhaben;
            // Called directly because setting SelectedValue fires the handler only if the index
            // changes; if the source is the first entry and already selected, the info label and
            // Förderungen state would otherwise not be set.
            cboVorhaben_SelectedIndexChanged(this, EventArgs.Empty);
            // The Kreditreferat option is offered only when the source Beratung has one.
            chkKreditreferat.Visible = Beratung.HasKreditreferat;
        }

        private void cboVorhaben_SelectedIndexChanged(object sender, EventArgs e)
        {
            string vhInfo = string.Empty;
            System.Text.StringBuilder sb = null;

            // Adressdaten
            sb = new System.Text.StringBuilder();
            if (SelectedVorhaben != null)
            {
                // Example: Strasse "Hauptstr. 1", Plz "1010", Ort "Wien", Bundesland "Wien" gives
                // "Hauptstr. 1, 1010 Wien, Wien"; with an empty Plz it gives "Hauptstr. 1, Wien".
                if (SelectedVorhaben.Strasse != string.Empty) sb.Append(SelectedVorhaben.Strasse.Trim());

                if (SelectedVorhaben.Plz != string.Empty)
                {
                    if (sb.ToString() != string.Empty) sb.Append(", ");
                    sb.Append(SelectedVorhaben.Plz.Trim());
                    sb.Append(" ");
                    sb.Append(SelectedVorhaben.Ort.Trim());
                    sb.Append(", ");
                }
                else if (sb.ToString() != string.Empty) sb.Append(", ");
                sb.Append(SelectedVorhaben.Bundesland.Bezeichnung.Trim());
            }
            vhInfo = sb.ToString();
            // Reached for the new-Vorhaben entry, and whenever the assembled text is empty.
            if (vhInfo == string.Empty) vhInfo = "<keine Adressdaten verfügbar!>";

            lbVorhabenInfo.Text = vhInfo;

            // Förderungen
            if (SelectedVorhaben != null)
            {
                // Compares object identity, so two distinct Bundesland instances with equal data
                // count as different. For the new-Vorhaben entry the check box is left as it is.
                if (!object.ReferenceEquals(SelectedVorhaben.Bundesland, Beratung.Vorhaben.Bundesland))
                {
                    chkFoerderungen.Checked = false;
                    chkFoerderungen.Enabled = false;
                    return;
                }
                // Re-enabling does not restore a check that was cleared earlier.
                chkFoerderungen.Enabled = true;
            }
        }

        private void pb_Ok_Click(object sender, EventArgs e)
        {
            if (this.IsValid)
            {
                // Setting DialogResult closes a modal dialog; on invalid input it stays open for
                // correction.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, "Bezeichnung für neue Beratung erforderlich", "Ungültige Eingaben!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void pb_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
