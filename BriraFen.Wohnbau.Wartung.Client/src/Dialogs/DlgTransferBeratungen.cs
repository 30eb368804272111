/*
 * Lets a user move every consultation from a source user to a target user, each picked in its own
 * ctlSelectUser control side by side. The Adam property must be set before the dialog is used,
 * because the setter passes the same Adam instance to both selectors and the transfer runs through
 * it. Clicking "Transferieren" checks the two selections, calls Adam.TransferBeratungen, reports
 * how many consultations moved and then calls ShowInfo on both selectors.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Wartung.Client.Controls;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs {
    public class DlgTransferBeratungen : Form {
        /// <summary>
        /// Stays null until the Adam property is assigned, and the getter throws while it is null.
        /// </summary>
        Adam adam=null;
        #region Windows-Komponenten Design

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button pbEnde;
		private System.Windows.Forms.GroupBox gbContainer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox gbTarget;
        private ctlSelectUser ctlSelectUserTarget;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox gbSource;
        private ctlSelectUser ctlSelectUserSource;
        private System.Windows.Forms.Panel panel;
        protected System.Windows.Forms.Button pb_change;
    #endregion
        public DlgTransferBeratungen() {
            // Erforderlich für die Windows Form-Designerunterstützung
            InitializeComponent();
            this.Icon = (System.Drawing.Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
            this.pb_change.Click +=new EventHandler(pb_change_Click);
            this.pbEnde.Click +=new System.EventHandler(pbEnde_Click);
		}
        /// <summary>
        /// The checks run in a fixed order, and each failure shows only its own message. First both
        /// selectors need a user (Guid.Empty means none is chosen). Then the two users must differ.
        /// Last, the source must have consultations.
        /// </summary>
        private void pb_change_Click(object sender, EventArgs e) {
            int indexOfRow=-1;
            if (this.ctlSelectUserSource.Current != Guid.Empty && this.ctlSelectUserTarget.Current != Guid.Empty) {
                Guid source = this.ctlSelectUserSource.Current;
                // Compares the two Guids by their string forms, so choosing the same user on both
                // sides gives the error message and nothing is transferred.
                if (source.ToString() != this.ctlSelectUserTarget.Current.ToString()) {
                    if (this.ctlSelectUserSource.HasBeratungen == true) {
                        // The number returned is shown to the user as the count of transferred
                        // consultations. Reading Adam here throws if the property was never set.
                        indexOfRow=Adam.TransferBeratungen(ctlSelectUserSource.Current, ctlSelectUserTarget.Current);
                        MessageBox.Show(this, String.Format("{0} Beratung(en) transferiert!", indexOfRow), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);                        
                        // ShowInfo is called on both selectors only after a transfer has run,
                        // never on the message-only branches.
                        this.ctlSelectUserSource.ShowInfo();
                        this.ctlSelectUserTarget.ShowInfo();

                    } else
                        MessageBox.Show(this, "Diesem Benutzer sind keine keine Beratungen zugewiesen,\nein Transfer ist daher nicht möglich!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else
                    MessageBox.Show(this, "Beratungen können nicht dem gleichen Benutzer zugeordnet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(this, "Bitte wählen Sie die Benutzer aus!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        /// <summary>
        /// Set this before showing the dialog. The setter passes the value to both selectors first
        /// and then stores it, so all three share the same instance.
        /// </summary>
        public Adam Adam {
            get {
                if (this.adam == null)
                    throw new NullReferenceException("Adam nicht inititalisiert!");
                else
                    return this.adam;
            }
            set {
                this.ctlSelectUserSource.Adam=value;
                this.ctlSelectUserTarget.Adam=value;
                this.adam = value;
            }
        }
        /// <summary>
        /// Sets DialogResult to OK, which closes the dialog when it is shown modally; this happens
        /// whether or not a transfer took place.
        /// </summary>
        private void pbEnde_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
        }
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent() {
            this.pbEnde = new System.Windows.Forms.Button();
            this.gbContainer = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gbTarget = new System.Windows.Forms.GroupBox();
            this.ctlSelectUserTarget = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlSelectUser();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gbSource = new System.Windows.Forms.GroupBox();
            this.ctlSelectUserSource = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlSelectUser();
            this.panel = new System.Windows.Forms.Panel();
            this.pb_change = new System.Windows.Forms.Button();
            this.gbContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbTarget.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbSource.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            //
            // pbEnde
            //
            this.pbEnde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(549, 497);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(96, 23);
            this.pbEnde.TabIndex = 1;
            this.pbEnde.Text = "&Ende";
            this.pbEnde.UseVisualStyleBackColor = true;
            //
            // gbContainer
            //
            this.gbContainer.Controls.Add(this.panel1);
            this.gbContainer.Location = new System.Drawing.Point(4, 2);
            this.gbContainer.Name = "gbContainer";
            this.gbContainer.Size = new System.Drawing.Size(648, 489);
            this.gbContainer.TabIndex = 0;
            this.gbContainer.TabStop = false;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(642, 462);
            this.panel1.TabIndex = 7;
            //
            // panel4
            //
            this.panel4.Controls.Add(this.gbTarget);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(320, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(322, 430);
            this.panel4.TabIndex = 3;
            //
            // gbTarget
            //
            this.gbTarget.Controls.Add(this.ctlSelectUserTarget);
            this.gbTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTarget.Location = new System.Drawing.Point(0, 0);
            this.gbTarget.Name = "gbTarget";
            this.gbTarget.Size = new System.Drawing.Size(322, 430);
            this.gbTarget.TabIndex = 0;
            this.gbTarget.TabStop = false;
            this.gbTarget.Text = "Ziel";
            //
            // ctlSelectUserTarget
            //
            this.ctlSelectUserTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSelectUserTarget.Location = new System.Drawing.Point(3, 16);
            this.ctlSelectUserTarget.Name = "ctlSelectUserTarget";
            this.ctlSelectUserTarget.Size = new System.Drawing.Size(316, 411);
            this.ctlSelectUserTarget.TabIndex = 0;
            //
            // splitter1
            //
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Location = new System.Drawing.Point(319, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 430);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.gbSource);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(319, 430);
            this.panel3.TabIndex = 1;
            //
            // gbSource
            //
            this.gbSource.Controls.Add(this.ctlSelectUserSource);
            this.gbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSource.Location = new System.Drawing.Point(0, 0);
            this.gbSource.Name = "gbSource";
            this.gbSource.Size = new System.Drawing.Size(319, 430);
            this.gbSource.TabIndex = 0;
            this.gbSource.TabStop = false;
            this.gbSource.Text = "&Quelle";
            //
            // ctlSelectUserSource
            //
            this.ctlSelectUserSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSelectUserSource.Location = new System.Drawing.Point(3, 16);
            this.ctlSelectUserSource.Name = "ctlSelectUserSource";
            this.ctlSelectUserSource.Size = new System.Drawing.Size(313, 411);
            this.ctlSelectUserSource.TabIndex = 0;
            //
            // panel
            //
            this.panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel.Controls.Add(this.pb_change);
            this.panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel.Location = new System.Drawing.Point(0, 430);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(642, 32);
            this.panel.TabIndex = 3;
            //
            // pb_change
            //
            this.pb_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_change.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_change.Location = new System.Drawing.Point(541, 6);
            this.pb_change.Name = "pb_change";
            this.pb_change.Size = new System.Drawing.Size(95, 23);
            this.pb_change.TabIndex = 0;
            this.pb_change.Text = "Transferieren";
            //
            // DlgTransferBeratungen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 524);
            this.Controls.Add(this.gbContainer);
            this.Controls.Add(this.pbEnde);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgTransferBeratungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beratungen transferieren";
            this.gbContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.gbTarget.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.gbSource.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
