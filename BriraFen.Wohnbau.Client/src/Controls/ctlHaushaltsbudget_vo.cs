/*
 * Lays out a fixed panel for monthly household spending: a header group with an image box and a
 * read-only expense total, a divider line, and a tab control whose single tab holds ten
 * budget-entry rows stacked top to bottom. It holds no logic of its own; the designer method
 * builds and places everything once, from the constructor.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Controls;

#endregion

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for ctlHaushaltsbudget_vo.
	/// </summary>
	public class ctlHaushaltsbudget_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Header box at (2,2), 486 by 107, with no caption; it holds picBox, lbAusgaben and
		/// tbAusgaben and is anchored top, left and right, so only its width follows the panel.
		/// </summary>
		protected System.Windows.Forms.GroupBox grp;
		private BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine grpLine;
		/// <summary>
		/// Starts at y=128 under the line and is 486 by 289 inside the 496 by 421 panel, leaving 4
		/// pixels below it (421 - 128 - 289); its single page is selected at index 0.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl tc;
		/// <summary>
		/// The rows are added to this page from item10 down to item1, but the keyboard order comes
		/// from each row's TabIndex, not from that add order.
		/// </summary>
		protected System.Windows.Forms.TabPage kostenstellen;
		/// <summary>
		/// Bold caption at (86,46), placed just left of tbAusgaben at (224,48) so the two read as
		/// one line.
		/// </summary>
		protected System.Windows.Forms.Label lbAusgaben;
		/// <summary>
		/// Shows the monthly expense total with comma decimals, dot thousands and two places; it is
		/// ReadOnly with no tab stop, so only code can change it.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAusgaben;
		/// <summary>
		/// A 64 by 64 box at (12,20) inside the header box; no image is assigned to it in this
		/// class.
		/// </summary>
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// The ten rows sit at x=2, about 26 pixels apart from y=2 to y=232, and their tab order 0
		/// to 9 follows the visual order from item1 to item10.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem10;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem9;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem8;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem7;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem6;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem5;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem4;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem3;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem2;
		protected BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem haushaltbudgetItem1;
		/// <summary>
		/// Stays null because nothing here adds a component to it, which is why Dispose checks it
		/// before use.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Initialization

		/// <summary>
		/// The constructor's only work is building the layout, so every child control exists as
		/// soon as the panel is constructed.
		/// </summary>
		public ctlHaushaltsbudget_vo()
		{
			// InitializeComponent sets tbAusgaben to zero with two decimal places: the decimal's
			// flag word 131072 is a scale of 2 shifted left 16 bits, which matches its starting
			// text 0,00.
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the container only on an explicit dispose, not from the finalizer path, then
		/// lets the base class release the child controls.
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
		
		/// <summary>
		/// Layout is suspended on every container before sizes and anchors are set and resumed at
		/// the end, so the tree is laid out once; tc is anchored on all four sides and grows with
		/// the panel, while grp and grpLine stretch only horizontally.
		/// </summary>
		private void InitializeComponent()
		{
			this.grp = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbAusgaben = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAusgaben = new System.Windows.Forms.Label();
			this.grpLine = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.tc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
			this.kostenstellen = new System.Windows.Forms.TabPage();
			this.haushaltbudgetItem10 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem9 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem8 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem7 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem6 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem5 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem4 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem3 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem2 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.haushaltbudgetItem1 = new BriraFen.Wohnbau.Client.Controls.HaushaltbudgetItem();
			this.grp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.tc.SuspendLayout();
			this.kostenstellen.SuspendLayout();
			this.SuspendLayout();
			// 
			// grp
			// 
			this.grp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grp.Controls.Add(this.picBox);
			this.grp.Controls.Add(this.tbAusgaben);
			this.grp.Controls.Add(this.lbAusgaben);
			this.grp.Location = new System.Drawing.Point(2, 2);
			this.grp.Name = "grp";
			this.grp.Size = new System.Drawing.Size(486, 107);
			this.grp.TabIndex = 0;
			this.grp.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(12, 20);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 7;
			this.picBox.TabStop = false;
			// 
			// tbAusgaben
			// 
			this.tbAusgaben.BackColor = System.Drawing.SystemColors.Control;
			this.tbAusgaben.CurrencyDecimalDigits = 2;
			this.tbAusgaben.CurrencyDecimalSeparator = ",";
			this.tbAusgaben.CurrencyGroupSeparator = ".";
			this.tbAusgaben.CurrencyGroupSizes = new int[] {
															   3};
			this.tbAusgaben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAusgaben.ForeColor = System.Drawing.Color.Black;
			this.tbAusgaben.Location = new System.Drawing.Point(224, 48);
			this.tbAusgaben.MaxLength = 11;
			this.tbAusgaben.Name = "tbAusgaben";
			this.tbAusgaben.NegativeColor = System.Drawing.Color.Red;
			this.tbAusgaben.NumberDigits = 9;
			this.tbAusgaben.PositiveColor = System.Drawing.Color.Black;
			this.tbAusgaben.ReadOnly = true;
			this.tbAusgaben.Size = new System.Drawing.Size(100, 20);
			this.tbAusgaben.TabIndex = 3;
			this.tbAusgaben.TabStop = false;
			this.tbAusgaben.Text = "0,00";
			this.tbAusgaben.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAusgaben.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbAusgaben
			// 
			this.lbAusgaben.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbAusgaben.Location = new System.Drawing.Point(86, 46);
			this.lbAusgaben.Name = "lbAusgaben";
			this.lbAusgaben.Size = new System.Drawing.Size(132, 23);
			this.lbAusgaben.TabIndex = 2;
			this.lbAusgaben.Text = "monatliche Ausgaben";
			this.lbAusgaben.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpLine
			// 
			this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpLine.LineColor = System.Drawing.Color.Black;
			this.grpLine.Location = new System.Drawing.Point(8, 116);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(482, 2);
			this.grpLine.TabIndex = 14;
			this.grpLine.TabStop = false;
			this.grpLine.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// tc
			// 
			this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tc.Controls.Add(this.kostenstellen);
			this.tc.Location = new System.Drawing.Point(5, 128);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(486, 289);
			this.tc.TabIndex = 3;
			// 
			// kostenstellen
			// 
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem10);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem9);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem8);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem7);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem6);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem5);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem4);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem3);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem2);
			this.kostenstellen.Controls.Add(this.haushaltbudgetItem1);
			this.kostenstellen.Location = new System.Drawing.Point(4, 22);
			this.kostenstellen.Name = "kostenstellen";
			this.kostenstellen.Size = new System.Drawing.Size(478, 263);
			this.kostenstellen.TabIndex = 0;
			this.kostenstellen.Text = "Kostenstellen";
			// 
			// haushaltbudgetItem10
			// 
			this.haushaltbudgetItem10.Location = new System.Drawing.Point(2, 232);
			this.haushaltbudgetItem10.Name = "haushaltbudgetItem10";
			this.haushaltbudgetItem10.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem10.TabIndex = 9;
			// 
			// haushaltbudgetItem9
			// 
			this.haushaltbudgetItem9.Location = new System.Drawing.Point(2, 206);
			this.haushaltbudgetItem9.Name = "haushaltbudgetItem9";
			this.haushaltbudgetItem9.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem9.TabIndex = 8;
			// 
			// haushaltbudgetItem8
			// 
			this.haushaltbudgetItem8.Location = new System.Drawing.Point(2, 183);
			this.haushaltbudgetItem8.Name = "haushaltbudgetItem8";
			this.haushaltbudgetItem8.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem8.TabIndex = 7;
			this.haushaltbudgetItem8.Load += new System.EventHandler(this.haushaltbudgetItem8_Load);
			// 
			// haushaltbudgetItem7
			// 
			this.haushaltbudgetItem7.Location = new System.Drawing.Point(2, 157);
			this.haushaltbudgetItem7.Name = "haushaltbudgetItem7";
			this.haushaltbudgetItem7.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem7.TabIndex = 6;
			// 
			// haushaltbudgetItem6
			// 
			this.haushaltbudgetItem6.Location = new System.Drawing.Point(2, 131);
			this.haushaltbudgetItem6.Name = "haushaltbudgetItem6";
			this.haushaltbudgetItem6.Size = new System.Drawing.Size(371, 26);
			this.haushaltbudgetItem6.TabIndex = 5;
			// 
			// haushaltbudgetItem5
			// 
			this.haushaltbudgetItem5.Location = new System.Drawing.Point(2, 105);
			this.haushaltbudgetItem5.Name = "haushaltbudgetItem5";
			this.haushaltbudgetItem5.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem5.TabIndex = 4;
			// 
			// haushaltbudgetItem4
			// 
			this.haushaltbudgetItem4.Location = new System.Drawing.Point(2, 79);
			this.haushaltbudgetItem4.Name = "haushaltbudgetItem4";
			this.haushaltbudgetItem4.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem4.TabIndex = 3;
			// 
			// haushaltbudgetItem3
			// 
			this.haushaltbudgetItem3.Location = new System.Drawing.Point(2, 53);
			this.haushaltbudgetItem3.Name = "haushaltbudgetItem3";
			this.haushaltbudgetItem3.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem3.TabIndex = 2;
			// 
			// haushaltbudgetItem2
			// 
			this.haushaltbudgetItem2.Location = new System.Drawing.Point(2, 27);
			this.haushaltbudgetItem2.Name = "haushaltbudgetItem2";
			this.haushaltbudgetItem2.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem2.TabIndex = 1;
			// 
			// haushaltbudgetItem1
			// 
			this.haushaltbudgetItem1.Location = new System.Drawing.Point(2, 2);
			this.haushaltbudgetItem1.Name = "haushaltbudgetItem1";
			this.haushaltbudgetItem1.Size = new System.Drawing.Size(371, 28);
			this.haushaltbudgetItem1.TabIndex = 0;
			// 
			// ctlHaushaltsbudget_vo
			// 
			this.Controls.Add(this.tc);
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.grp);
			this.Name = "ctlHaushaltsbudget_vo";
			this.Size = new System.Drawing.Size(496, 421);
			this.grp.ResumeLayout(false);
			this.grp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.tc.ResumeLayout(false);
			this.kostenstellen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void haushaltbudgetItem8_Load(object sender, System.EventArgs e)
		{
		
		}
	}

}
