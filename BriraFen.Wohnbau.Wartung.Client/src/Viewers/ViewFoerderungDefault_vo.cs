/*
 * Builds a viewer control with a top group box holding two drop-down-only selectors (Bundesland,
 * Stichtag), their labels and a Speichern button, plus a panel below it. The constructor calls
 * InitializeComponent to create and place these controls; Dispose releases the components
 * container before the base class disposes.
 */
using System.Runtime.InteropServices;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    /// <summary>
    /// Summary description for ViewFoerderung_
    /// </summary>
    [ComVisible(false)]
    public class ViewFoerderungDefault_vo : ViewerBase
    {
        #region GUI
        protected XGroupBox gbAuswahl;
        protected XComboBox cboBundesland;
        protected XLabel lbBundesland;
        protected XLabel lbStichtag;
        protected XComboBox cboStichtag;
        /// <summary>
        /// Anchored on all four sides, so this panel resizes with the control while the group box
        /// keeps a fixed size.
        /// </summary>
        protected System.Windows.Forms.Panel panelFoerderdaten;
        protected System.Windows.Forms.Button pb_save;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public ViewFoerderungDefault_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it can still be null here.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
				this.gbAuswahl = new XGroupBox();
				this.pb_save = new System.Windows.Forms.Button();
				this.lbStichtag = new XLabel();
				this.cboStichtag = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
				this.lbBundesland = new XLabel();
				this.cboBundesland = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
				this.panelFoerderdaten = new System.Windows.Forms.Panel();
				this.gbAuswahl.SuspendLayout();
				this.SuspendLayout();
				// 
				// gbAuswahl
				// 
				this.gbAuswahl.Controls.Add(this.pb_save);
				this.gbAuswahl.Controls.Add(this.lbStichtag);
				this.gbAuswahl.Controls.Add(this.cboStichtag);
				this.gbAuswahl.Controls.Add(this.lbBundesland);
				this.gbAuswahl.Controls.Add(this.cboBundesland);
				this.gbAuswahl.Location = new System.Drawing.Point(4, 2);
				this.gbAuswahl.Name = "gbAuswahl";
				this.gbAuswahl.Size = new System.Drawing.Size(390, 72);
				this.gbAuswahl.TabIndex = 0;
				this.gbAuswahl.TabStop = false;
				// 
				// pb_save
				// 
				this.pb_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
				this.pb_save.Location = new System.Drawing.Point(266, 42);
				this.pb_save.Name = "pb_save";
				this.pb_save.TabIndex = 4;
				this.pb_save.Text = "&Speichern";
				// 
				// lbStichtag
				// 
				this.lbStichtag.Location = new System.Drawing.Point(8, 42);
				this.lbStichtag.Name = "lbStichtag";
				this.lbStichtag.Size = new System.Drawing.Size(66, 23);
				this.lbStichtag.TabIndex = 2;
				this.lbStichtag.Text = "Stichtag";
				this.lbStichtag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// cboStichtag
				// 
				this.cboStichtag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboStichtag.Location = new System.Drawing.Point(80, 42);
				this.cboStichtag.Name = "cboStichtag";
				this.cboStichtag.Size = new System.Drawing.Size(182, 21);
				this.cboStichtag.TabIndex = 3;
				// 
				// lbBundesland
				// 
				this.lbBundesland.Location = new System.Drawing.Point(8, 18);
				this.lbBundesland.Name = "lbBundesland";
				this.lbBundesland.Size = new System.Drawing.Size(66, 23);
				this.lbBundesland.TabIndex = 0;
				this.lbBundesland.Text = "Bundesland";
				this.lbBundesland.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// cboBundesland
				// 
				this.cboBundesland.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboBundesland.Location = new System.Drawing.Point(80, 18);
				this.cboBundesland.Name = "cboBundesland";
				this.cboBundesland.Size = new System.Drawing.Size(182, 21);
				this.cboBundesland.TabIndex = 1;
				// 
				// panelFoerderdaten
				// 
				this.panelFoerderdaten.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right);
				this.panelFoerderdaten.Location = new System.Drawing.Point(2, 76);
				this.panelFoerderdaten.Name = "panelFoerderdaten";
				this.panelFoerderdaten.Size = new System.Drawing.Size(394, 250);
				this.panelFoerderdaten.TabIndex = 1;
				// 
				// ViewFoerderungDefault_vo
				// 
				this.Controls.Add(this.panelFoerderdaten);
				this.Controls.Add(this.gbAuswahl);
				this.Name = "ViewFoerderungDefault_vo";
				this.Size = new System.Drawing.Size(400, 336);
				this.gbAuswahl.ResumeLayout(false);
				this.ResumeLayout(false);

		}
		#endregion
		#endregion
    }
}
