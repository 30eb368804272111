/*
 * Lets the user pick one cost wizard from a drop-down list that is filled from
 * Baukostenassistent.BaukostenassistentList when the form loads. OK copies the selected item's
 * value into SelectedID and ends the dialog with DialogResult.OK. Cancel ends it with
 * DialogResult.Abort and leaves SelectedID as it was. SelectedID therefore only reflects a choice
 * after an OK result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgBaukostenAssistentAuswahl : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
    {
        #region Konstruktor
        public DlgBaukostenAssistentAuswahl()
        {
            InitializeComponent();
            // The handlers, icon and list binding are set up in Load, which runs once before the
            // form is first shown, rather than directly after the controls are created.
            this.Load += new EventHandler(DlgBaukostenAssistentAuswahl_Load);
        }
        #endregion  
        
        #region INPunkt-Eigenschaften
        /// <summary>
        /// Backing value for SelectedID; it stays 0 until OK is clicked or a caller sets it.
        /// </summary>
        private int id;
        public int SelectedID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        #endregion  

        #region Load
        private void DlgBaukostenAssistentAuswahl_Load(object sender, EventArgs e)
        {
            //Events registrieren
            pbOK.Click += new EventHandler(pbOK_Click);
            pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
            //Icon
            this.Icon = (System.Drawing.Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
            //init combo
            cboAssistenten.DataSource = Baukostenassistent.BaukostenassistentList;
            cboAssistenten.DisplayMember = "Text";
            // The first entry is preselected next; if the list is empty, setting SelectedIndex to
            // 0 throws ArgumentOutOfRangeException.
            cboAssistenten.ValueMember = "Tag";
            //Standard einstellen
            cboAssistenten.SelectedIndex = 0;
        }
        #endregion

        #region pbAbbrechen_Click
        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting any result other than None closes a form shown with ShowDialog; the caller
            // sees Abort, not Cancel.
            this.DialogResult = DialogResult.Abort;
        }
        #endregion  

        #region pbOK_Click
        private void pbOK_Click(object sender, EventArgs e)
        {
            // The cast needs each Tag to be a boxed int; if nothing is selected, SelectedValue is
            // null and the unboxing throws a NullReferenceException.
            this.SelectedID = (int)cboAssistenten.SelectedValue;
            this.DialogResult = DialogResult.OK;
        }
        #endregion  

        #region Dispose
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboAssistenten = new System.Windows.Forms.ComboBox();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cboAssistenten
            // 
            this.cboAssistenten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssistenten.FormattingEnabled = true;
            this.cboAssistenten.Location = new System.Drawing.Point(5, 9);
            this.cboAssistenten.Name = "cboAssistenten";
            this.cboAssistenten.Size = new System.Drawing.Size(256, 21);
            this.cboAssistenten.TabIndex = 0;
            // 
            // pbOK
            // 
            this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOK.Location = new System.Drawing.Point(105, 36);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 1;
            this.pbOK.Text = "&OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(184, 36);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 2;
            this.pbAbbrechen.Text = "&Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // DlgBaukostenAssistentAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 61);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.cboAssistenten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgBaukostenAssistentAuswahl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistentenauswahl";
            this.ResumeLayout(false);
        }
        #endregion
        #region Features
        private IContainer components;
        private ComboBox cboAssistenten;
        private Button pbOK;
        private Button pbAbbrechen;
        #endregion

    }
}
