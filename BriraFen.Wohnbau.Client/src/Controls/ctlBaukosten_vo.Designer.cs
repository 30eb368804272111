#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.ER.WF;
using BriraFen.Wohnbau.Client.Helpers;
#endregion

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// ctlBauKosten.
	/// </summary>
	public class ctlBaukosten_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		#region Fields
		
		protected System.Windows.Forms.GroupBox grp;
		private GroupBoxLine grpLine;
		protected WohnbauListView lvBaukosten;
		private XLabel lblKostenstelle;
		protected System.Windows.Forms.Button pbWizard;
	
		
		// Required designer variable.
		private System.ComponentModel.Container components = null;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten = null;
		protected System.Windows.Forms.Label lbBaukosten = null;
		
		#endregion

			#region Constructor
		public ctlBaukosten_vo()
		{
			InitializeComponent();
        }
		#endregion
	
		#region private Methoden
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.grp = new System.Windows.Forms.GroupBox();
			this.pbWizard = new System.Windows.Forms.Button();
			this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBaukosten = new System.Windows.Forms.Label();
			this.grpLine = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.lvBaukosten = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.lblKostenstelle = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// grp
			// 
			this.grp.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grp.Controls.Add(this.pbWizard);
			this.grp.Controls.Add(this.tbBaukosten);
			this.grp.Controls.Add(this.lbBaukosten);
			this.grp.Location = new System.Drawing.Point(2, 2);
			this.grp.Name = "grp";
			this.grp.Size = new System.Drawing.Size(460, 60);
			this.grp.TabIndex = 0;
			this.grp.TabStop = false;
			// 
			// pbWizard
			// 
			this.pbWizard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbWizard.Location = new System.Drawing.Point(220, 24);
			this.pbWizard.Name = "pbWizard";
			this.pbWizard.Size = new System.Drawing.Size(20, 20);
			this.pbWizard.TabIndex = 2;
			this.pbWizard.Text = "<";
			// 
			// tbBaukosten
			// 
			this.tbBaukosten.AllowNegativNumbers = false;
			this.tbBaukosten.CurrencyDecimalDigits = 2;
			this.tbBaukosten.CurrencyDecimalSeparator = ",";
			this.tbBaukosten.CurrencyGroupSeparator = ".";
			this.tbBaukosten.CurrencyGroupSizes = new int[] {
																3};
			this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
			this.tbBaukosten.Location = new System.Drawing.Point(116, 24);
			this.tbBaukosten.MaxLength = 11;
			this.tbBaukosten.Name = "tbBaukosten";
			this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
			this.tbBaukosten.NumberDigits = 9;
			this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
			this.tbBaukosten.TabIndex = 1;
			this.tbBaukosten.Text = "0,00";
			this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBaukosten.Value = 0;
			// 
			// lbBaukosten
			// 
			this.lbBaukosten.Location = new System.Drawing.Point(6, 22);
			this.lbBaukosten.Name = "lbBaukosten";
			this.lbBaukosten.TabIndex = 0;
			this.lbBaukosten.Text = "Baukosten";
			this.lbBaukosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpLine
			// 
			this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpLine.LineColor = System.Drawing.Color.Black;
			this.grpLine.Location = new System.Drawing.Point(128, 86);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(336, 2);
			this.grpLine.TabIndex = 9;
			this.grpLine.TabStop = false;
			this.grpLine.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// lvBaukosten
			// 
			this.lvBaukosten.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lvBaukosten.FullRowSelect = true;
			this.lvBaukosten.GridLines = true;
			this.lvBaukosten.Location = new System.Drawing.Point(5, 96);
			this.lvBaukosten.MultiSelect = false;
			this.lvBaukosten.Name = "lvBaukosten";
			this.lvBaukosten.Size = new System.Drawing.Size(460, 218);
			this.lvBaukosten.TabIndex = 2;
			this.lvBaukosten.View = System.Windows.Forms.View.Details;
			// 
			// lblKostenstelle
			// 
			this.lblKostenstelle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKostenstelle.Location = new System.Drawing.Point(5, 72);
			this.lblKostenstelle.Name = "lblKostenstelle";
			this.lblKostenstelle.Size = new System.Drawing.Size(127, 23);
			this.lblKostenstelle.TabIndex = 1;
			this.lblKostenstelle.Text = "Baukosten detailliert";
			this.lblKostenstelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlBaukosten_vo
			// 
			this.Controls.Add(this.lblKostenstelle);
			this.Controls.Add(this.grp);
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.lvBaukosten);
			this.Name = "ctlBaukosten_vo";
			this.Size = new System.Drawing.Size(470, 320);
			this.grp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	
	}
}
