/*
 * Holds two Windows Forms dialogs built on DlgBaseClass. DlgKredit_vo only lays out its controls:
 * a header with the loan-type list, a bottom strip of buttons, and a central panel where the data
 * area fills the space above a splitter and a read-only validation box. It exposes those controls
 * as protected or internal fields. DlgKreditAssistent is a wizard that shows one step control at a
 * time and asks the current step, through ButtonClicked, which step follows. SetControl and
 * SetButtons then refresh the panel and the buttons. Adam must be assigned before the wizard
 * loads, because the Load handler hands it to the first step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Dialog zur Anzeige des Kreditkontos.
	/// </summary>
	public class DlgKredit_vo : DlgBaseClass
	{
		#region Control-Deklarationen
        protected XButton pbOK;
        protected ComboBox cboKreditTyp;
        private Panel header;
        private Panel control;
        private Label lineTop;
        private Label lineBottom;
        protected XButton pb_kodex;
        protected LinkLabel lbZeitlinie;
        private Panel panel1;
        protected TextBox tbValidation;
        private Splitter splitter1;
        internal Panel data;
        protected XButton pb_vki;
		#endregion

		/// <summary>
		/// InitializeComponent never creates this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Konstruktion
        public DlgKredit_vo()
		{
            InitializeComponent();
	}
		
		protected override void Dispose( bool disposing ){
			if (disposing && components!= null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer generated Code
		private void InitializeComponent(){
            this.pbOK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.cboKreditTyp = new System.Windows.Forms.ComboBox();
            this.header = new System.Windows.Forms.Panel();
            this.control = new System.Windows.Forms.Panel();
            this.pb_vki = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZeitlinie = new System.Windows.Forms.LinkLabel();
            this.pb_kodex = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lineTop = new System.Windows.Forms.Label();
            this.lineBottom = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.data = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tbValidation = new System.Windows.Forms.TextBox();
            this.header.SuspendLayout();
            this.control.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbOK
            // 
            this.pbOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOK.Location = new System.Drawing.Point(540, 6);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 20);
            this.pbOK.TabIndex = 4;
            this.pbOK.Text = "&OK";
            // 
            // cboKreditTyp
            // 
            this.cboKreditTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKreditTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKreditTyp.Location = new System.Drawing.Point(6, 6);
            this.cboKreditTyp.Name = "cboKreditTyp";
            this.cboKreditTyp.Size = new System.Drawing.Size(299, 24);
            this.cboKreditTyp.TabIndex = 7;
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.SystemColors.Control;
            this.header.Controls.Add(this.cboKreditTyp);
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(622, 36);
            this.header.TabIndex = 6;
            this.header.Paint += new System.Windows.Forms.PaintEventHandler(this.header_Paint);
            // 
            // control
            // 
            this.control.Controls.Add(this.pb_vki);
            this.control.Controls.Add(this.lbZeitlinie);
            this.control.Controls.Add(this.pb_kodex);
            this.control.Controls.Add(this.pbOK);
            this.control.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.control.Location = new System.Drawing.Point(0, 574);
            this.control.Name = "control";
            this.control.Size = new System.Drawing.Size(622, 31);
            this.control.TabIndex = 7;
            // 
            // pb_vki
            // 
            this.pb_vki.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pb_vki.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_vki.Location = new System.Drawing.Point(381, 6);
            this.pb_vki.Name = "pb_vki";
            this.pb_vki.Size = new System.Drawing.Size(158, 20);
            this.pb_vki.TabIndex = 6;
            this.pb_vki.Text = "&Verbraucherkreditinformation";
            // 
            // lbZeitlinie
            // 
            this.lbZeitlinie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbZeitlinie.Location = new System.Drawing.Point(6, 6);
            this.lbZeitlinie.Name = "lbZeitlinie";
            this.lbZeitlinie.Size = new System.Drawing.Size(100, 20);
            this.lbZeitlinie.TabIndex = 2;
            this.lbZeitlinie.TabStop = true;
            this.lbZeitlinie.Text = "Zeitlinie...";
            this.lbZeitlinie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_kodex
            // 
            this.pb_kodex.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pb_kodex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_kodex.Location = new System.Drawing.Point(116, 6);
            this.pb_kodex.Name = "pb_kodex";
            this.pb_kodex.Size = new System.Drawing.Size(75, 20);
            this.pb_kodex.TabIndex = 3;
            this.pb_kodex.Text = "&Kodex";
            this.pb_kodex.Visible = false;
            // 
            // lineTop
            // 
            this.lineTop.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lineTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lineTop.Location = new System.Drawing.Point(0, 36);
            this.lineTop.Name = "lineTop";
            this.lineTop.Size = new System.Drawing.Size(622, 2);
            this.lineTop.TabIndex = 8;
            // 
            // lineBottom
            // 
            this.lineBottom.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lineBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lineBottom.Location = new System.Drawing.Point(0, 572);
            this.lineBottom.Name = "lineBottom";
            this.lineBottom.Size = new System.Drawing.Size(622, 2);
            this.lineBottom.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.data);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.tbValidation);
            this.panel1.Location = new System.Drawing.Point(2, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 530);
            this.panel1.TabIndex = 11;
            // 
            // data
            // 
            this.data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.data.Location = new System.Drawing.Point(0, 0);
            this.data.Name = "data";
            this.data.Size = new System.Drawing.Size(618, 494);
            this.data.TabIndex = 0;
            this.data.Paint += new System.Windows.Forms.PaintEventHandler(this.data_Paint);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 494);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(618, 4);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // tbValidation
            // 
            this.tbValidation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbValidation.Location = new System.Drawing.Point(0, 498);
            this.tbValidation.Multiline = true;
            this.tbValidation.Name = "tbValidation";
            this.tbValidation.ReadOnly = true;
            this.tbValidation.Size = new System.Drawing.Size(618, 32);
            this.tbValidation.TabIndex = 1;
            this.tbValidation.TabStop = false;
            // 
            // DlgKredit_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(622, 605);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lineBottom);
            this.Controls.Add(this.lineTop);
            this.Controls.Add(this.control);
            this.Controls.Add(this.header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "DlgKredit_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kredit";
            this.header.ResumeLayout(false);
            this.control.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// The designer subscribes this handler and data_Paint to Paint events, so removing a
        /// method also means removing its subscription in InitializeComponent.
        /// </summary>
        private void header_Paint(object sender, PaintEventArgs e) {

        }

        private void data_Paint(object sender, PaintEventArgs e) {

        }
	}

    public class DlgKreditAssistent : DlgBaseClass {
		#region Controls 
        private IContainer components;
        private XButton pbForward;
        private XButton pbBack;
        private Panel panel;
        private Panel panelLeft;
        private Label lbBez;
        /// <summary>
        /// The step currently shown; a null value means the wizard has no further step.
        /// </summary>
        private IctlKreditAssistent currentCtl;
        /// <summary>
        /// Backing field for Adam; it is read through the property, which refuses to return null.
        /// </summary>
        private Adam adam;
        private XLabel lbInfo;
        private XButton pbAbbrechen;
        #endregion

        #region Construction 
        public DlgKreditAssistent() {
            InitializeComponent();
            // Button handlers and the first step are set up on Load, after the caller has had the
            // chance to assign Adam.
            this.Load += new System.EventHandler(this.DlgAssistent_Load);
        }
        #endregion

        #region Properties
        
        private IctlKreditAssistent CurrentCtl
        {
            get { 
                return currentCtl; 
            }
            set { 
                currentCtl = value; 
            }
        }
        
        public Adam Adam {
            get { 
                // Throws when Adam is read before it has been set, so the dialog fails on Load
                // without it.
                if (adam == null) throw new NullReferenceException("Adam nicht initialisiert!");
                return adam; }
            set { 
                adam = value; }
        }
        #endregion

        #region Event Handling  
        private void DlgAssistent_Load(object sender, System.EventArgs e) {
            // Double-clicking the step panel behaves exactly like Forward, including the validity
            // check.
            panel.DoubleClick += new EventHandler(pbForward_Click);

            this.pbForward.Click += new EventHandler(pbForward_Click);
            this.pbBack.Click += new EventHandler(pbBack_Click);
            this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);

            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

            Controls.ctlKreditAssistentStart ctlStart;
            IctlKreditAssistent ctl = null;
            ctlStart = new Controls.ctlKreditAssistentStart();
            ctlStart.Adam = Adam;
            // The start step is loaded and then activated before it is placed in the panel.
            ctlStart.OnViewerLoad();
            ctlStart.OnViewerActivate();
            ctl = ctlStart;

            currentCtl = ctl;
            SetControl();
            SetButtons();
        }

        private void SetButtons() {
            // Returns early on the first step, so IsLast is never checked there: a step that is
            // both first and last shows "Weiter >", not "Fertigstellen".
            if (currentCtl.IsFirst) {
                this.pbBack.Visible = false; 
                this.pbForward.Text = "&Weiter >";
                return;
            } else {
                this.pbBack.Visible = true;
            }

            if (currentCtl.IsLast) {
                this.pbForward.Text = "&Fertigstellen";
                return;
            } else {
                this.pbForward.Text = "&Weiter >";
            }
        }

        private void SetControl() {
            // Removes the previous step from the panel without disposing it, so only one step is
            // hosted at a time.
            this.panel.Controls.Clear();
            // Every step must be a UserControl, otherwise this cast throws InvalidCastException.
            this.panel.Controls.Add((System.Windows.Forms.UserControl)CurrentCtl);
            this.lbInfo.Text = CurrentCtl.Info;
            ((System.Windows.Forms.UserControl)CurrentCtl).Dock = DockStyle.Fill;
        }

        private void pbAbbrechen_Click(object sender, System.EventArgs e) {
            // Setting DialogResult closes a modal dialog and reports Abort to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
        }

        private void pbBack_Click(object sender, System.EventArgs e) {
            // The current step alone decides which step Back leads to.
            CurrentCtl = CurrentCtl.ButtonClicked("Back");
            SetControl();
            SetButtons();
        }

        private void pbForward_Click(object sender, System.EventArgs e) {
            // An invalid step blocks navigation; its Error text is shown once and then reset to
            // empty.
            if (!CurrentCtl.IsValid) {
                MessageBox.Show(this, CurrentCtl.Error, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CurrentCtl.Error = "";
                return;
            }
            // A null result means the last step is done, and the dialog closes with OK.
            CurrentCtl = CurrentCtl.ButtonClicked("Forward");
            if (CurrentCtl != null) {
                SetControl();
                SetButtons();
                return;
            } else {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
        }

        /// <summary>
        /// Lets code outside the dialog jump straight to a given step; unlike Forward, this path
        /// does no IsValid check, and null also closes the dialog with OK.
        /// </summary>
        public void DoubleClickOnListView(IctlKreditAssistent kreditAssistent) {
            this.CurrentCtl = kreditAssistent;
            if (CurrentCtl != null) {
                SetControl();
                SetButtons();
                return;
            } else {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
        }
        #endregion

        #region Dispose  
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code generated by the Windows Form Designer
        private void InitializeComponent() {
            this.pbForward = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbBack = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.panel = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.lbInfo = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBez = new System.Windows.Forms.Label();
            this.pbAbbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbForward
            // 
            this.pbForward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbForward.Location = new System.Drawing.Point(367, 220);
            this.pbForward.Name = "pbForward";
            this.pbForward.Size = new System.Drawing.Size(75, 23);
            this.pbForward.TabIndex = 0;
            this.pbForward.Text = "&Weiter >";
            this.pbForward.UseVisualStyleBackColor = true;
            // 
            // pbBack
            // 
            this.pbBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbBack.Location = new System.Drawing.Point(289, 220);
            this.pbBack.Name = "pbBack";
            this.pbBack.Size = new System.Drawing.Size(75, 23);
            this.pbBack.TabIndex = 1;
            this.pbBack.Text = "< &Zurück";
            this.pbBack.UseVisualStyleBackColor = true;
            // 
            // panel
            // 
            this.panel.Location = new System.Drawing.Point(152, 2);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(290, 215);
            this.panel.TabIndex = 2;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.White;
            this.panelLeft.Controls.Add(this.lbInfo);
            this.panelLeft.Controls.Add(this.lbBez);
            this.panelLeft.Location = new System.Drawing.Point(1, 2);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(145, 215);
            this.panelLeft.TabIndex = 3;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(11, 43);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(59, 13);
            this.lbInfo.TabIndex = 1;
            this.lbInfo.Text = "Information";
            // 
            // lbBez
            // 
            this.lbBez.AutoSize = true;
            this.lbBez.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBez.Location = new System.Drawing.Point(3, 7);
            this.lbBez.Name = "lbBez";
            this.lbBez.Size = new System.Drawing.Size(129, 20);
            this.lbBez.TabIndex = 0;
            this.lbBez.Text = "Kreditassistent";
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(8, 220);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 4;
            this.pbAbbrechen.Text = "&Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // DlgKreditAssistent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 245);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.pbBack);
            this.Controls.Add(this.pbForward);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKreditAssistent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistent";
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
