/*
 * Edits one Barmittel entry, an amount and a description, in a modal dialog, and can attach a
 * Zwischenfinanzierung to it through the embedded ctlZwischenfinanzierung control. The caller sets
 * Adam and Barmittel before showing the form, and sets IsNew to false to edit an existing entry,
 * because the Load handler reads both objects through throwing getters. Load fills the fields,
 * decides whether the financing panel can be used and hands the financing to the control. While
 * the dialog is open, amount edits are copied into the control. OK validates the input, lets the
 * control check its own input, writes the values back into Barmittel and closes with
 * DialogResult.OK; cancel closes with Abort.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;


namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgBarmittel : DlgBarmittel_vo
    {
        #region Member

        /// <summary>
        /// When true, Load leaves the fields empty and OK creates a fresh Zwischenfinanzierung; set
        /// it to false before showing the dialog to edit an existing Barmittel.
        /// </summary>
        bool isNew = true;
        ToolTip tt = new ToolTip();
        /// <summary>
        /// Set by the checkbox's CheckedChanged handler; pbOk_Click writes financing data only when
        /// this is true.
        /// </summary>
        bool isZwischen;
        Zwischenfinanzierung zf = new Zwischenfinanzierung();
        Adam adam;
        Barmittel barmittel;

        #endregion

        #region Konstruktor-Destruktor

        /// <summary>
        /// constructor
        /// </summary>
        public DlgBarmittel()
        {
            this.Load += new EventHandler(DlgBarmittel_Load);
            // The ToolTip is created without a component container, so it is disposed here
            // together with the form.
            this.Disposed += delegate { tt.Dispose(); };
        }

        #endregion

        #region Properties

        protected Zwischenfinanzierung Zwischenfinanzierung 
        {
            get { return zf; } 
        }

        /// <summary>
        /// Get/Set Barmittel
        /// </summary>
        public Barmittel Barmittel 
        {
            // Throws instead of returning null, so a dialog shown without a Barmittel fails at its
            // first use in Load or OK.
            get 
            {
                if (barmittel == null)
                    throw new NullReferenceException("DlgBarmittel.Barmittel nicht initialisiert!");
                
                return barmittel; 
            }
            set { barmittel = value; }
        }

        /// <summary>
        /// Get/Set Adam
        /// </summary>
        public Adam Adam 
        {
            get 
            {
                if (adam == null)
                    throw new NullReferenceException("DlgBarmittel.Adam nicht initialisiert!");
                else
                    return adam;
            }
            set { adam = value; }
        }

        /// <summary>
        /// Get/Set IsNew
        /// </summary>
        public bool IsNew 
        {
            get { return isNew; }
            set { isNew = value; }
        }
        
        /// <summary>
        /// Get/Set IsZwischenfinanzierung
        /// </summary>
        public bool IsZwischenfinanzierung 
        {
            get { return isZwischen; } 
            set { isZwischen = value; } 
        }

        /// <summary>
        /// get validation status
        /// </summary>
        private bool IsValid
        {
            // Reading this property has a side effect: on a zero amount or an empty description it
            // shows an error box and yields false. Both branches apply the same test, so the
            // financing flag does not change the outcome.
            get
            {
                bool b = true;

                if (IsZwischenfinanzierung == false)
                {
                    if (tbBetrag.Value == 0.0M || tbBezeichnung.Text == string.Empty)
                    {
                        MessageBox.Show(this, "Ungültige Eingabe. Bitte überprüfen Sie ihre Eingaben!",
                                    "Fehler...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        b = false;
                    }
                }
                else
                {
                    if (tbBetrag.Value == 0.0M || tbBezeichnung.Text == string.Empty)
                    {
                        MessageBox.Show(this, "Ungültige Eingabe. Bitte überprüfen Sie ihre Eingaben!",
                                    "Fehler...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        b = false;
                    }
                }

                return b;
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// DlgBarmittel_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DlgBarmittel_Load(object sender, EventArgs e)
        {
            string s_sourceName = string.Empty;

            try
            {
                tt.SetToolTip(this.tbBetrag, "Höhe des Eigenmittels");
                tt.SetToolTip(this.tbBezeichnung, "Bezeichnung des Eigenmittels");

                this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
                // Handlers are attached before the fields are filled, so checking the box below
                // already runs cbxZwischenfinanzierung_CheckedChanged and sets
                // IsZwischenfinanzierung.
                cbxZwischenfinanzierung.CheckedChanged += new EventHandler(cbxZwischenfinanzierung_CheckedChanged);
                tbBetrag.TextChanged += new EventHandler(tbBetrag_TextChanged);
                pbOk.Click += new EventHandler(pbOk_Click);
                pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);

                if (isNew == false)
                {
                    this.tbBetrag.Value = Barmittel.Betrag;
                    this.tbBezeichnung.Text = Barmittel.Bezeichnung;

                    // An existing entry with financing keeps it: the box is checked and locked so
                    // the financing cannot be removed. Without financing the box is hidden, so an
                    // existing entry cannot gain financing in this dialog.
                    if (Barmittel.Zwischenfinanzierung != null)
                    {
                        this.cbxZwischenfinanzierung.Checked = true;
                        this.cbxZwischenfinanzierung.Enabled = false;
                        this.panelZwischenfinanzierung.Enabled = true;
                    }
                    else
                    {
                        this.cbxZwischenfinanzierung.Checked = false;
                        this.cbxZwischenfinanzierung.Visible = false;
                        this.panelZwischenfinanzierung.Enabled = false;
                    }
                }
                else
                {
                    // For a new entry the panel starts in step with the checkbox's initial state.
                    this.panelZwischenfinanzierung.Enabled = cbxZwischenfinanzierung.Checked;
                }

                s_sourceName = "BriraFen.Wohnbau.Resourcen.Images";
                this.ico.Image = Resourcer.GetBitmap(s_sourceName, "sparbuch");

                // This runs for new and existing entries alike, so Adam and Barmittel must be set
                // in both cases.
                ctlZwischenfinanzierung.Beratung = this.Adam.CurrentBeratung;

                if (Barmittel.Zwischenfinanzierung != null)
                {
                    // Otherwise the control keeps its own Zwischenfinanzierung instance, which
                    // pbOk_Click later copies the terms from.
                    ctlZwischenfinanzierung.Zwischenfinanzierung = Barmittel.Zwischenfinanzierung;
                }

                // Seeds the control's amount from the stored Barmittel amount;
                // tbBetrag_TextChanged keeps it current afterwards.
                ctlZwischenfinanzierung.Zwischenfinanzierung.Betrag = Barmittel.Betrag;
                // Load and then Activate, in this order, prepare the control for display; the
                // OnViewerDeactivate call in pbOk_Click closes that cycle.
                ctlZwischenfinanzierung.OnViewerLoad();
                ctlZwischenfinanzierung.OnViewerActivate();
            }
            catch (Exception excp)
            {
                // Any failure, including the throwing getters, is wrapped together with the method
                // name.
                throw new WohnbauException("DlgBarmittel.DlgBarmittel_Load", excp);
            }
        }

        /// <summary>
        /// cbxZwischenfinanzierung_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxZwischenfinanzierung_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice for pbOk_Click and enables the financing panel only while the box
            // is checked.
            IsZwischenfinanzierung = cbxZwischenfinanzierung.Checked;

            if (IsZwischenfinanzierung == true)
            {
                this.panelZwischenfinanzierung.Enabled = true;
            }
            else
            {
                this.panelZwischenfinanzierung.Enabled = false;
            }
        }

        /// <summary>
        /// pb_OK_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.IsValid == true)
                {
                    // With financing chosen, the control validates its own input; a false result
                    // keeps the dialog open without changing Barmittel.
                    if (IsZwischenfinanzierung == true && false == ctlZwischenfinanzierung.OnViewerDeactivate())
                        return;

                    // Amount and description are written even when no financing is attached.
                    Barmittel.Bezeichnung = tbBezeichnung.Text;
                    Barmittel.Betrag = tbBetrag.Value;

                    if (IsZwischenfinanzierung == true)
                    {
                        // Only a new entry gets a fresh financing object; an existing entry
                        // updates the instance that was loaded in DlgBarmittel_Load.
                        if (IsNew == true)
                        {
                            Barmittel.Zwischenfinanzierung = Barmittel.CreateZwischenfinanzierung();
                        }

                        // The financing amount is set equal to the Barmittel amount, and IdContext
                        // links the financing to this Barmittel's Id; the remaining terms are
                        // copied from the control.
                        Barmittel.Zwischenfinanzierung.Betrag = tbBetrag.Value;
                        Barmittel.Zwischenfinanzierung.Beratung = this.Adam.CurrentBeratung;
                        Barmittel.Zwischenfinanzierung.IdContext = (Guid)Barmittel.Id;
                        Barmittel.Zwischenfinanzierung.Typ = ctlZwischenfinanzierung.Zwischenfinanzierung.Typ;
                        Barmittel.Zwischenfinanzierung.Faelligkeit = ctlZwischenfinanzierung.Zwischenfinanzierung.Faelligkeit;
                        Barmittel.Zwischenfinanzierung.Inanspruchnahme = ctlZwischenfinanzierung.Zwischenfinanzierung.Inanspruchnahme;
                        Barmittel.Zwischenfinanzierung.Zinssatz = ctlZwischenfinanzierung.Zwischenfinanzierung.Zinssatz;
                    }
                    
                    // Reached only after validation passes; on a modal form, setting this closes
                    // the dialog with OK.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception excp)
            {
                throw new WohnbauException("DlgBarmittel.pb_OK_Click", excp);
            }
        }


        /// <summary>
        /// pb_Cancel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            // Callers see Abort rather than Cancel.
            this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tbBetrag_TextChanged(object sender, EventArgs e)
        {
            // Keeps the control's financing amount equal to the typed amount; the null check
            // covers a control that holds no financing object.
            if (null != ctlZwischenfinanzierung.Zwischenfinanzierung)
            {
                ctlZwischenfinanzierung.Zwischenfinanzierung.Betrag = tbBetrag.Value;
            }
        }

        #endregion
    }
}
