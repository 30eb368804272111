/*
 * Lays out a fixed dialog with a container panel holding a data panel and a read-only multiline
 * validation box docked at its bottom. A timeline link and OK/Cancel buttons sit below the
 * container. Only layout is built, and no handlers or content are attached.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;


namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgFoerderVorlage_vo : DlgBaseClass
	{
        #region Fields
        protected XButton pb_OK;
        protected LinkLabel lbZeitlinie;
        protected System.Windows.Forms.TextBox tbValidate;
        protected XButton pb_Abbruch;
        private Splitter splitter;
        /// <summary>
        /// Anchored on all four sides, so it resizes with the client area while the buttons and
        /// link stay pinned to the bottom edge.
        /// </summary>
        protected Panel panelContainer;
        protected Panel panelFoerderdaten;
        private System.ComponentModel.Container components;
        #endregion
        #region Constructor
        public DlgFoerderVorlage_vo() : base()
		{
			InitializeComponent();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so the null check keeps Dispose from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZeitlinie = new System.Windows.Forms.LinkLabel();
            this.pb_Abbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbValidate = new System.Windows.Forms.TextBox();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.splitter = new System.Windows.Forms.Splitter();
            this.panelFoerderdaten = new System.Windows.Forms.Panel();
            this.panelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_OK
            // 
            this.pb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_OK.Location = new System.Drawing.Point(184, 244);
            this.pb_OK.Name = "pb_OK";
            this.pb_OK.Size = new System.Drawing.Size(75, 23);
            this.pb_OK.TabIndex = 4;
            this.pb_OK.Text = "&OK";
            // 
            // lbZeitlinie
            // 
            this.lbZeitlinie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbZeitlinie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbZeitlinie.Location = new System.Drawing.Point(6, 246);
            this.lbZeitlinie.Name = "lbZeitlinie";
            this.lbZeitlinie.Size = new System.Drawing.Size(80, 23);
            this.lbZeitlinie.TabIndex = 6;
            this.lbZeitlinie.TabStop = true;
            this.lbZeitlinie.Text = "Zeitlinie";
            this.lbZeitlinie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Abbruch
            // 
            this.pb_Abbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Abbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Abbruch.Location = new System.Drawing.Point(260, 244);
            this.pb_Abbruch.Name = "pb_Abbruch";
            this.pb_Abbruch.Size = new System.Drawing.Size(75, 23);
            this.pb_Abbruch.TabIndex = 5;
            this.pb_Abbruch.Text = "&Abbrechen";
            // 
            // tbValidate
            // 
            this.tbValidate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbValidate.Location = new System.Drawing.Point(0, 200);
            this.tbValidate.Multiline = true;
            this.tbValidate.Name = "tbValidate";
            this.tbValidate.ReadOnly = true;
            this.tbValidate.Size = new System.Drawing.Size(330, 38);
            this.tbValidate.TabIndex = 7;
            this.tbValidate.TabStop = false;
            // 
            // panelContainer
            // 
            this.panelContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContainer.Controls.Add(this.splitter);
            this.panelContainer.Controls.Add(this.tbValidate);
            this.panelContainer.Controls.Add(this.panelFoerderdaten);
            this.panelContainer.Location = new System.Drawing.Point(4, 4);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(330, 238);
            this.panelContainer.TabIndex = 8;
            // 
            // splitter
            // 
            this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter.Location = new System.Drawing.Point(0, 198);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(330, 2);
            this.splitter.TabIndex = 8;
            this.splitter.TabStop = false;
            // 
            // panelFoerderdaten
            // 
            this.panelFoerderdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFoerderdaten.Location = new System.Drawing.Point(0, 0);
            this.panelFoerderdaten.Name = "panelFoerderdaten";
            this.panelFoerderdaten.Size = new System.Drawing.Size(330, 238);
            this.panelFoerderdaten.TabIndex = 9;
            // 
            // DlgFoerderVorlage_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(338, 271);
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.pb_Abbruch);
            this.Controls.Add(this.lbZeitlinie);
            this.Controls.Add(this.pb_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgFoerderVorlage_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Förderungen";
            this.panelContainer.ResumeLayout(false);
            this.panelContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
