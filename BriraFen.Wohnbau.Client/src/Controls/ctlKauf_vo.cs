/*
 * Lays out the purchase-cost panel: a group with an editable price box, a read-only fee box beside
 * a percentage label, and a read-only total, above a heading, a divider and a detailed fee list.
 * All boxes start at 0,00 and the label at 0 %; nothing in this class calculates them or links
 * them to each other.
 */
#region Using Directives

using System;
using System.Timers;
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
	/// Summary description for ctlKauf_vo.
	/// </summary>
	public class ctlKauf_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Captioned box at (2,2), 460 by 100, holding the price, fee and total rows at y 16 to 70;
		/// it is anchored top, left and right, so it stretches only horizontally.
		/// </summary>
		protected System.Windows.Forms.GroupBox grpKaufkosten;
		/// <summary>
		/// Caption for the fee box; it sits right of lbProzent, so the row reads as a percentage
		/// followed by this label.
		/// </summary>
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Read-only and rejecting negatives like the total, but it keeps its tab stop at index 3
		/// and its default background, where the total is grey.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNebenkosten;
		private System.Windows.Forms.Label lbGesamtkosten;
		/// <summary>
		/// Read-only and skipped by tabbing; its positive and negative colours are both red, so the
		/// total always shows in red.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtkosten;
		/// <summary>
		/// The only editable amount box: not read-only, first in tab order, and negative numbers
		/// are disallowed.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKaufpreis;
		private System.Windows.Forms.Label lbKaufpreis;
		/// <summary>
		/// Details view with grid lines and single full-row selection; anchored on all sides, so it
		/// takes any extra height when the panel grows.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvNebenkosten;
		/// <summary>
		/// Bold Tahoma heading at (5,112), placed above the fee list and left of grpLine.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKaufnebenkosten;
		/// <summary>
		/// Starts as " 0 %" with a leading space; it is protected, so subclasses can set the
		/// percentage text.
		/// </summary>
		protected System.Windows.Forms.Label lbProzent;
		/// <summary>
		/// A 1-pixel black line at (158,128), 306 wide, running to the right of the heading and
		/// stretching with the panel's width.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine grpLine;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Initialization
               		
		/// <summary>
		/// InitializeComponent gives each amount box a Value of 0 with scale 0, while its Text is
		/// set separately to 0,00.
		/// </summary>
		public ctlKauf_vo()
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
			this.grpKaufkosten = new System.Windows.Forms.GroupBox();
			this.lbProzent = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbNebenkosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGesamtkosten = new System.Windows.Forms.Label();
			this.tbGesamtkosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKaufpreis = new System.Windows.Forms.Label();
			this.lbKaufnebenkosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.grpLine = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.lvNebenkosten = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.grpKaufkosten.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpKaufkosten
			// 
			this.grpKaufkosten.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.grpKaufkosten.Controls.Add(this.lbProzent);
			this.grpKaufkosten.Controls.Add(this.label2);
			this.grpKaufkosten.Controls.Add(this.tbNebenkosten);
			this.grpKaufkosten.Controls.Add(this.lbGesamtkosten);
			this.grpKaufkosten.Controls.Add(this.tbGesamtkosten);
			this.grpKaufkosten.Controls.Add(this.tbKaufpreis);
			this.grpKaufkosten.Controls.Add(this.lbKaufpreis);
			this.grpKaufkosten.Location = new System.Drawing.Point(2, 2);
			this.grpKaufkosten.Name = "grpKaufkosten";
			this.grpKaufkosten.Size = new System.Drawing.Size(460, 100);
			this.grpKaufkosten.TabIndex = 0;
			this.grpKaufkosten.TabStop = false;
			this.grpKaufkosten.Text = "Kosten für Kauf";
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(10, 38);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(65, 23);
			this.lbProzent.TabIndex = 6;
			this.lbProzent.Text = " 0 %";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(74, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Nebengebühren";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNebenkosten
			// 
			this.tbNebenkosten.AllowNegativNumbers = false;
			this.tbNebenkosten.CurrencyDecimalDigits = 2;
			this.tbNebenkosten.CurrencyDecimalSeparator = ",";
			this.tbNebenkosten.CurrencyGroupSeparator = ".";
			this.tbNebenkosten.CurrencyGroupSizes = new int[] {
																  3};
			this.tbNebenkosten.ForeColor = System.Drawing.Color.Black;
			this.tbNebenkosten.Location = new System.Drawing.Point(168, 40);
			this.tbNebenkosten.Name = "tbNebenkosten";
			this.tbNebenkosten.NegativeColor = System.Drawing.Color.Red;
			this.tbNebenkosten.NumberDigits = 9;
			this.tbNebenkosten.PositiveColor = System.Drawing.Color.Black;
			this.tbNebenkosten.ReadOnly = true;
			this.tbNebenkosten.Size = new System.Drawing.Size(100, 20);
			this.tbNebenkosten.TabIndex = 3;
			this.tbNebenkosten.Text = "0,00";
			this.tbNebenkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNebenkosten.Value = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// lbGesamtkosten
			// 
			this.lbGesamtkosten.Location = new System.Drawing.Point(10, 68);
			this.lbGesamtkosten.Name = "lbGesamtkosten";
			this.lbGesamtkosten.Size = new System.Drawing.Size(100, 23);
			this.lbGesamtkosten.TabIndex = 4;
			this.lbGesamtkosten.Text = "Gesamtbetrag";
			this.lbGesamtkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGesamtkosten
			// 
			this.tbGesamtkosten.AllowNegativNumbers = false;
			this.tbGesamtkosten.BackColor = System.Drawing.SystemColors.Control;
			this.tbGesamtkosten.CurrencyDecimalDigits = 2;
			this.tbGesamtkosten.CurrencyDecimalSeparator = ",";
			this.tbGesamtkosten.CurrencyGroupSeparator = ".";
			this.tbGesamtkosten.CurrencyGroupSizes = new int[] {
																   3};
			this.tbGesamtkosten.ForeColor = System.Drawing.Color.Red;
			this.tbGesamtkosten.Location = new System.Drawing.Point(168, 70);
			this.tbGesamtkosten.Name = "tbGesamtkosten";
			this.tbGesamtkosten.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtkosten.NumberDigits = 9;
			this.tbGesamtkosten.PositiveColor = System.Drawing.Color.Red;
			this.tbGesamtkosten.ReadOnly = true;
			this.tbGesamtkosten.Size = new System.Drawing.Size(100, 20);
			this.tbGesamtkosten.TabIndex = 5;
			this.tbGesamtkosten.TabStop = false;
			this.tbGesamtkosten.Text = "0,00";
			this.tbGesamtkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtkosten.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// tbKaufpreis
			// 
			this.tbKaufpreis.AllowNegativNumbers = false;
			this.tbKaufpreis.CurrencyDecimalDigits = 2;
			this.tbKaufpreis.CurrencyDecimalSeparator = ",";
			this.tbKaufpreis.CurrencyGroupSeparator = ".";
			this.tbKaufpreis.CurrencyGroupSizes = new int[] {
																3};
			this.tbKaufpreis.ForeColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Location = new System.Drawing.Point(168, 18);
			this.tbKaufpreis.Name = "tbKaufpreis";
			this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
			this.tbKaufpreis.NumberDigits = 9;
			this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Size = new System.Drawing.Size(100, 20);
			this.tbKaufpreis.TabIndex = 1;
			this.tbKaufpreis.Text = "0,00";
			this.tbKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKaufpreis.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			// 
			// lbKaufpreis
			// 
			this.lbKaufpreis.Location = new System.Drawing.Point(10, 16);
			this.lbKaufpreis.Name = "lbKaufpreis";
			this.lbKaufpreis.Size = new System.Drawing.Size(100, 23);
			this.lbKaufpreis.TabIndex = 0;
			this.lbKaufpreis.Text = "Kaufpreis";
			this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKaufnebenkosten
			// 
			this.lbKaufnebenkosten.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbKaufnebenkosten.Location = new System.Drawing.Point(5, 112);
			this.lbKaufnebenkosten.Name = "lbKaufnebenkosten";
			this.lbKaufnebenkosten.Size = new System.Drawing.Size(155, 23);
			this.lbKaufnebenkosten.TabIndex = 1;
			this.lbKaufnebenkosten.Text = "Nebengebühren detailliert";
			this.lbKaufnebenkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpLine
			// 
			this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.grpLine.LineColor = System.Drawing.Color.Black;
			this.grpLine.Location = new System.Drawing.Point(158, 128);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(306, 1);
			this.grpLine.TabIndex = 3;
			this.grpLine.TabStop = false;
			this.grpLine.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// lvNebenkosten
			// 
			this.lvNebenkosten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lvNebenkosten.FullRowSelect = true;
			this.lvNebenkosten.GridLines = true;
			this.lvNebenkosten.Location = new System.Drawing.Point(5, 136);
			this.lvNebenkosten.MultiSelect = false;
			this.lvNebenkosten.Name = "lvNebenkosten";
			this.lvNebenkosten.Size = new System.Drawing.Size(460, 178);
			this.lvNebenkosten.TabIndex = 2;
			this.lvNebenkosten.UseCompatibleStateImageBehavior = false;
			this.lvNebenkosten.View = System.Windows.Forms.View.Details;
			// 
			// ctlKauf_vo
			// 
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.lbKaufnebenkosten);
			this.Controls.Add(this.lvNebenkosten);
			this.Controls.Add(this.grpKaufkosten);
			this.Name = "ctlKauf_vo";
			this.Size = new System.Drawing.Size(470, 320);
			this.grpKaufkosten.ResumeLayout(false);
			this.grpKaufkosten.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
