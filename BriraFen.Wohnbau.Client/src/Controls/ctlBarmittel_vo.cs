/*
 * Lays out a details ListView that grows with the control in all four directions, and below it a
 * read-only numeric sum box, which allows no negative numbers, with its label anchored bottom
 * right. The fields are protected, so derived code fills the list and sets the sum.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlBarmittel_vo : ctlBaseClass
	{
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvBarmittel;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSumme;
		protected System.Windows.Forms.Label lbSumme;

		private System.ComponentModel.Container components = null;

		public ctlBarmittel_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		private void InitializeComponent()
		{
			this.lvBarmittel = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.tbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSumme = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lvBarmittel
			// 
			this.lvBarmittel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lvBarmittel.ForeColor = System.Drawing.Color.Black;
			this.lvBarmittel.FullRowSelect = true;
			this.lvBarmittel.GridLines = true;
			this.lvBarmittel.Location = new System.Drawing.Point(2, 2);
			this.lvBarmittel.MultiSelect = false;
			this.lvBarmittel.Name = "lvBarmittel";
			this.lvBarmittel.Size = new System.Drawing.Size(466, 287);
			this.lvBarmittel.TabIndex = 0;
			this.lvBarmittel.View = System.Windows.Forms.View.Details;
			// 
			// lbSumme
			// 
			this.lbSumme.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.lbSumme.Location = new System.Drawing.Point(250, 298);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(110, 20);
			this.lbSumme.Text = "Summe Barmittel";
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbSumme
			// 
			this.tbSumme.AllowNegativNumbers = false;
			this.tbSumme.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.tbSumme.Location = new System.Drawing.Point(366, 298);
			this.tbSumme.Name = "tbSumme";
			this.tbSumme.ReadOnly = true;
			this.tbSumme.Size = new System.Drawing.Size(100, 20);
			this.tbSumme.TabIndex = 1;
			this.tbSumme.TextAlign = HorizontalAlignment.Right;
			// 
			// ctlBarmittel_vo
			// 
			this.Controls.Add(this.lvBarmittel);
			this.Controls.Add(this.lbSumme);
			this.Controls.Add(this.tbSumme);
			this.Name = "ctlBarmittel_vo";
			this.Size = new System.Drawing.Size(470, 324);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
