/*
 * Lays out a user control with a read-only, non-negative amount field for Sanierungskosten inside
 * a group box, above a headed list view that is anchored on all sides so it grows with the
 * control.
 */
namespace BriraFen.Wohnbau.Client.Controls {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class ctlSanierungskosten_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass {
		protected System.Windows.Forms.Label				lbSanierungskosten;
		/// <summary>
		/// Shows two decimals with a comma decimal separator and dot grouping by threes, and starts
		/// at 0,00.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView			lvSanierungskosten;
		private System.Windows.Forms.GroupBox grp;

		private System.ComponentModel.Container components;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel	 lblKostenstelle;
		private BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine grpLine;

		public ctlSanierungskosten_vo() {
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal; base cleanup runs either way.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			this.lbSanierungskosten = new System.Windows.Forms.Label();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lvSanierungskosten = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.grp = new System.Windows.Forms.GroupBox();
			this.lblKostenstelle = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.grpLine = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(6, 22);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.TabIndex = 0;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.AllowNegativNumbers = false;
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
				3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(116, 24);
			this.tbSanierungskosten.MaxLength = 11;
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.ReadOnly = true;
			this.tbSanierungskosten.TabIndex = 1;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lvSanierungskosten
			// 
			this.lvSanierungskosten.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lvSanierungskosten.FullRowSelect = true;
			this.lvSanierungskosten.GridLines = true;
			this.lvSanierungskosten.Location = new System.Drawing.Point(5, 96);
			this.lvSanierungskosten.Name = "lvSanierungskosten";
			this.lvSanierungskosten.Size = new System.Drawing.Size(460, 218);
			this.lvSanierungskosten.TabIndex = 2;
			this.lvSanierungskosten.View = System.Windows.Forms.View.Details;
			// 
			// grp
			// 
			this.grp.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grp.Controls.Add(this.tbSanierungskosten);
			this.grp.Controls.Add(this.lbSanierungskosten);
			this.grp.Location = new System.Drawing.Point(2, 2);
			this.grp.Name = "grp";
			this.grp.Size = new System.Drawing.Size(460, 60);
			this.grp.TabIndex = 0;
			this.grp.TabStop = false;
			// 
			// lblKostenstelle
			// 
			this.lblKostenstelle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKostenstelle.Location = new System.Drawing.Point(5, 72);
			this.lblKostenstelle.Name = "lblKostenstelle";
			this.lblKostenstelle.Size = new System.Drawing.Size(169, 23);
			this.lblKostenstelle.TabIndex = 1;
			this.lblKostenstelle.Text = "Sanierungskosten detailliert";
			this.lblKostenstelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpLine
			// 
			this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpLine.LineColor = System.Drawing.Color.Black;
			this.grpLine.Location = new System.Drawing.Point(170, 88);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(294, 1);
			this.grpLine.TabIndex = 12;
			this.grpLine.TabStop = false;
			this.grpLine.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// ctlSanierungskosten_vo
			// 
			this.Controls.Add(this.lblKostenstelle);
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.grp);
			this.Controls.Add(this.lvSanierungskosten);
			this.Name = "ctlSanierungskosten_vo";
			this.Size = new System.Drawing.Size(470, 320);
			this.Load += new System.EventHandler(this.ctlSanierungskosten_vo_Load);
			this.grp.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region event handlers
		private void ctlSanierungskosten_vo_Load(object sender, System.EventArgs e) {
		}
		#endregion
	}
}
