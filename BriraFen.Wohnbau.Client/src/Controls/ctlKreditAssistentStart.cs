/*
 * Serves as the first page of a loan-assistant wizard. A combo box chooses the loan type, and the
 * list view shows the assistants that the Adam's Mandant offers for that type. Adam must be
 * assigned before OnViewerLoad and OnViewerActivate run, because filling the list reads it. Moving
 * forward, through the "Forward" button or a double-click, builds the matching type-specific
 * assistant control. That control gets the selection and Adam, points back to this page and is
 * already loaded and activated when it is returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class ctlKreditAssistentStart : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass,
        Interfaces.IctlKreditAssistent, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
        /// <summary>
        /// Stays null until the Adam setter is called; the getter throws while it is null.
        /// </summary>
        private BriraFen.Wohnbau.Bll.Adam adam = null;

        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboKreditTyp;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKredittyp;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbAssistenten;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XListView lv;

        private System.ComponentModel.IContainer components;

        public ctlKreditAssistentStart()
        {
            InitializeComponent();
        }

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// The SelectedIndexChanged handler is attached only after binding, so any index change
        /// raised during binding does not refill the list. Calling this twice would add a second
        /// column header and a second set of handlers.
        /// </summary>
        public bool OnViewerLoad()
        {
            cboKreditTyp.DataSource = Bll.Kredit.KreditTyp.List;
            cboKreditTyp.DisplayMember = "Text";
            cboKreditTyp.ValueMember = "Id";
            cboKreditTyp.SelectedIndexChanged += new System.EventHandler(cboKreditTyp_SelectedIndexChanged);
            CreateLV();
            lv.DoubleClick += new EventHandler(lv_DoubleClick);
            return true;
        }

        /// <summary>
        /// Rebuilds the list on every activation, so the list follows CurrentKreditTyp even after
        /// returning from a later step.
        /// </summary>
        public bool OnViewerActivate()
        {
            FillLV();
            return true;
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        //Anfang Properties

        public string Info
        {
            get { return "Assistentenauswahl"; }
        }

        private string error = string.Empty;
        public string Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// Returns true only while Error is empty. This getter sets the message when nothing is
        /// selected, but it never clears Error.
        /// </summary>
        public bool IsValid
        {
            get 
            {
                if(Selected == null)
                {
                    Error = "Bitte gewünschten Assistenten auswählen!";
                }
                return Error.Length == 0; 
            }
        }

        public bool IsFirst
        {
            get { return true; }
        }

        public bool IsLast
        {
            get { return false; }
        }

        /// <summary>
        /// The page starts on the annuity type, matching the first branch in KreditAssistenten and
        /// Weiter.
        /// </summary>
        private Bll.Kredit.KreditTyp currentKreditTyp = Bll.Kredit.KreditTyp.GetKreditTypById(Bll.Kredit.KreditTyp.Id_Annuitaeten);
        public Bll.Kredit.KreditTyp CurrentKreditTyp
        {
            get { return currentKreditTyp; }
            set { currentKreditTyp = value; }
        }

        /// <summary>
        /// MultiSelect is off, so there is at most one selected item. Its Tag holds the assistant
        /// that FillLV stored there.
        /// </summary>
        public Bll.KreditAssistent Selected
        {
            get
            {
                Bll.KreditAssistent assistent = null;
                if (lv.SelectedItems.Count > 0)
                {
                    assistent = lv.SelectedItems[0].Tag as Bll.KreditAssistent;
                }
                return assistent;
            }
        }

        public Bll.Adam Adam
        {
            get
            {
                if (adam == null)
                {
                    throw new NullReferenceException("Adam nicht initialisiert!");
                }
                return adam;
            }
            set { adam = value; }
        }

        /// <summary>
        /// Annuity is matched by reference against the instance from GetKreditTypById; the other
        /// two types are matched by Id. Yields null when the type matches none of the three.
        /// </summary>
        private List<Bll.KreditAssistent> KreditAssistenten
        {
            get
            {
                List<Bll.KreditAssistent> kreditAssistenten = null;
                
                if(CurrentKreditTyp == Bll.Kredit.KreditTyp.GetKreditTypById(Bll.Kredit.KreditTyp.Id_Annuitaeten))
                {
                    //Annuitaet
                    kreditAssistenten = Adam.Mandant.GetKreditAssistentenAnnuitaet();
                }
                else if(CurrentKreditTyp.Id == Bll.Kredit.KreditTyp.Id_Endfaellig)
                {
                    //Endfaellig
                    kreditAssistenten = Adam.Mandant.GetKreditAssistentenEndfaellig();
                }
                else if(CurrentKreditTyp.Id == Bll.Kredit.KreditTyp.Id_Kapitalraten)
                {
                    //Kapitalraten
                    kreditAssistenten = Adam.Mandant.GetKreditAssistentenKapitalraten();
                }
                return kreditAssistenten;
            }
        }

        //Ende Properties

        private void cboKreditTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's items are the bound KreditTyp objects, so the selected item is used
            // directly as the current type.
            CurrentKreditTyp = cboKreditTyp.SelectedItem as BriraFen.Wohnbau.Bll.Kredit.KreditTyp;
            FillLV();
        }

        private void CreateLV()
        {
            ColumnHeader ch = null;

            ch = new ColumnHeader();
            ch.Text = "Bezeichnung";
            ch.Width = 200;
            lv.Columns.Add(ch);
        }

        /// <summary>
        /// Clears the items first, so repeated calls never duplicate entries. Each item keeps its
        /// assistant in Tag for Selected to read.
        /// </summary>
        private void FillLV()
        {
            ListViewItem li = null;
            lv.Items.Clear();

            foreach (Bll.KreditAssistent ka in KreditAssistenten)
            {
                li = new ListViewItem();
                li.Tag = ka;
                li.Text = ka.Bezeichnung;

                lv.Items.Add(li);
            }
        }

        /// <summary>
        /// "Forward" is the only button text accepted; any other text throws
        /// NotImplementedException.
        /// </summary>
        public Interfaces.IctlKreditAssistent ButtonClicked(string text)
        {
            Interfaces.IctlKreditAssistent returnCtlKreditAssistent = null;

            if (text == "Forward")
            {
                returnCtlKreditAssistent = Weiter();
            }
            else
            {
                throw new NotImplementedException("Es soll hier keine andere Option als 'Forward' geben!");
            }
            return returnCtlKreditAssistent;
        }

        /// <summary>
        /// Each branch follows the same order: set the assistant, Adam and BackControl, then call
        /// OnViewerLoad, then OnViewerActivate. The new control therefore has its data before it
        /// loads. The cast throws if the selected assistant is not the subtype that matches the
        /// loan type, while a null selection passes through as null. The method returns null when
        /// the type matches no branch.
        /// </summary>
        private BriraFen.Wohnbau.Client.Interfaces.IctlKreditAssistent Weiter()
        {
            BriraFen.Wohnbau.Client.Interfaces.IctlKreditAssistent returnCtlKreditAssistent = null;

            ctlKreditAssistentAnnuitaet cKA1 = null;
            ctlKreditAssistentEndfaellig cKA2 = null;
            ctlKreditAssistentKapitalraten cKA3 = null;

            if(CurrentKreditTyp == Bll.Kredit.KreditTyp.GetKreditTypById(Bll.Kredit.KreditTyp.Id_Annuitaeten))
            {
                cKA1 = new ctlKreditAssistentAnnuitaet();
                cKA1.KreditAssistent = ((BriraFen.Wohnbau.Bll.KreditAssistentAnnuitaet)this.Selected);
                cKA1.Adam = this.Adam;
                cKA1.BackControl = this;
                cKA1.OnViewerLoad();
                cKA1.OnViewerActivate();
                returnCtlKreditAssistent = cKA1;
            }
            else if(CurrentKreditTyp.Id == Bll.Kredit.KreditTyp.Id_Endfaellig)
            {
                cKA2 = new ctlKreditAssistentEndfaellig();
                cKA2.KreditAssistent = ((BriraFen.Wohnbau.Bll.KreditAssistentEndfaellig)this.Selected);
                cKA2.Adam = this.Adam;
                cKA2.BackControl = this;
                cKA2.OnViewerLoad();
                cKA2.OnViewerActivate();
                returnCtlKreditAssistent = cKA2;
            }
            else if(CurrentKreditTyp.Id == Bll.Kredit.KreditTyp.Id_Kapitalraten)
            {
                cKA3 = new ctlKreditAssistentKapitalraten();
                cKA3.KreditAssistent = ((BriraFen.Wohnbau.Bll.KreditAssistentKapitalraten)this.Selected);
                cKA3.Adam = this.Adam;
                cKA3.BackControl = this;
                cKA3.OnViewerLoad();
                cKA3.OnViewerActivate();
                returnCtlKreditAssistent = cKA3;
            }

            return returnCtlKreditAssistent;
        }

        /// <summary>
        /// Expects the grandparent control to be a DlgKreditAssistent and hands it the next step,
        /// just like the Forward path.
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            Interfaces.IctlKreditAssistent cKA = null;
            cKA = Weiter();
            Wohnbau.Client.Dialogs.DlgKreditAssistent dlg = this.Parent.Parent as Wohnbau.Client.Dialogs.DlgKreditAssistent;
            dlg.DoubleClickOnListView(cKA);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbKredittyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboKreditTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gbAssistenten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lv = new BriraFen.Wohnbau.Utility.Windows.Gui.XListView();
            this.gb.SuspendLayout();
            this.gbAssistenten.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gb.Controls.Add(this.cboKreditTyp);
            this.gb.Controls.Add(this.lbKredittyp);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(285, 38);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lbKredittyp
            // 
            this.lbKredittyp.AutoSize = true;
            this.lbKredittyp.Location = new System.Drawing.Point(6, 18);
            this.lbKredittyp.Name = "lbKredittyp";
            this.lbKredittyp.Size = new System.Drawing.Size(48, 13);
            this.lbKredittyp.TabIndex = 0;
            this.lbKredittyp.Text = "Kredittyp";
            // 
            // cboKreditTyp
            // 
            this.cboKreditTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKreditTyp.FormattingEnabled = true;
            this.cboKreditTyp.Location = new System.Drawing.Point(60, 10);
            this.cboKreditTyp.Name = "cboKreditTyp";
            this.cboKreditTyp.Size = new System.Drawing.Size(218, 21);
            this.cboKreditTyp.TabIndex = 1;
            // 
            // gbAssistenten
            // 
            this.gbAssistenten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAssistenten.Controls.Add(this.lv);
            this.gbAssistenten.Location = new System.Drawing.Point(2, 40);
            this.gbAssistenten.Name = "gbAssistenten";
            this.gbAssistenten.Size = new System.Drawing.Size(285, 170);
            this.gbAssistenten.TabIndex = 1;
            this.gbAssistenten.TabStop = false;
            this.gbAssistenten.Text = "Assistenten";
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(3, 16);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(279, 151);
            this.lv.TabIndex = 0;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ctlKreditAssistentStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAssistenten);
            this.Controls.Add(this.gb);
            this.Name = "ctlKreditAssistentStart";
            this.Size = new System.Drawing.Size(290, 215);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.gbAssistenten.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
