/*
 * Designer layout for the grant editor. A top-docked group box holds the duration box, period
 * combo, name box, amount box with a € prefix and the monthly label, and a BeratungStatus panel is
 * docked at the bottom. Both numeric boxes start at 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace BriraFen.Wohnbau.Client.Controls {
	using System.Windows.Forms;
	
	 public abstract class ctlDarlehenZuschuss_vo : UserControl {

		protected System.Windows.Forms.GroupBox gbZuschuss;
		protected BriraFen.UL.ctlNumericTextbox tbZLaufzeit;
		protected System.Windows.Forms.Label labelZL;
		protected BriraFen.UL.ctlNumericTextbox tbZBetrag;
		protected System.Windows.Forms.TextBox tbBezZuschuss;
		protected BriraFen.Wohnbau.Client.Common.ctlSdBereich ctlSdBereichZuschuss;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label lbBezZuschuss;
		protected System.Windows.Forms.Label label5;
		protected System.Windows.Forms.ComboBox cboPeriode;
		protected System.Windows.Forms.Label lbMonatlich;
		protected BriraFen.Wohnbau.Client.Controls.BeratungStatus beratungStatus;
		protected System.ComponentModel.Container components;

		[System.Diagnostics.DebuggerStepThrough()]
		public ctlDarlehenZuschuss_vo() {
			this.InitializeComponent();
		}
		/// <summary>
		/// label2 is added to gbZuschuss first and then to ctlSdBereichZuschuss; a WinForms control
		/// has only one parent, so it ends up inside ctlSdBereichZuschuss.
		/// </summary>
		protected void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.beratungStatus = new BriraFen.Wohnbau.Client.Controls.BeratungStatus();
			this.gbZuschuss = new System.Windows.Forms.GroupBox();
			this.lbMonatlich = new System.Windows.Forms.Label();
			this.cboPeriode = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbZLaufzeit = new BriraFen.UL.ctlNumericTextbox();
			this.labelZL = new System.Windows.Forms.Label();
			this.tbZBetrag = new BriraFen.UL.ctlNumericTextbox();
			this.tbBezZuschuss = new System.Windows.Forms.TextBox();
			this.ctlSdBereichZuschuss = new BriraFen.Wohnbau.Client.Common.ctlSdBereich();
			this.label2 = new System.Windows.Forms.Label();
			this.lbBezZuschuss = new System.Windows.Forms.Label();
			this.gbZuschuss.SuspendLayout();
			this.ctlSdBereichZuschuss.SuspendLayout();
			this.SuspendLayout();
			// 
			// beratungStatus
			// 
			this.beratungStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.beratungStatus.Location = new System.Drawing.Point(0, 143);
			this.beratungStatus.Name = "beratungStatus";
			this.beratungStatus.Size = new System.Drawing.Size(690, 238);
			this.beratungStatus.TabIndex = 1;
			this.beratungStatus.Text = "beratungStatus1";
			// 
			// gbZuschuss
			// 
			this.gbZuschuss.Controls.Add(this.lbMonatlich);
			this.gbZuschuss.Controls.Add(this.cboPeriode);
			this.gbZuschuss.Controls.Add(this.label5);
			this.gbZuschuss.Controls.Add(this.tbZLaufzeit);
			this.gbZuschuss.Controls.Add(this.labelZL);
			this.gbZuschuss.Controls.Add(this.tbZBetrag);
			this.gbZuschuss.Controls.Add(this.tbBezZuschuss);
			this.gbZuschuss.Controls.Add(this.ctlSdBereichZuschuss);
			this.gbZuschuss.Controls.Add(this.label2);
			this.gbZuschuss.Controls.Add(this.lbBezZuschuss);
			this.gbZuschuss.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbZuschuss.Location = new System.Drawing.Point(0, 0);
			this.gbZuschuss.Name = "gbZuschuss";
			this.gbZuschuss.Size = new System.Drawing.Size(690, 143);
			this.gbZuschuss.TabIndex = 1;
			this.gbZuschuss.TabStop = false;
			// 
			// lbMonatlich
			// 
			this.lbMonatlich.AutoSize = true;
			this.lbMonatlich.Location = new System.Drawing.Point(16, 120);
			this.lbMonatlich.Name = "lbMonatlich";
			this.lbMonatlich.Size = new System.Drawing.Size(78, 17);
			this.lbMonatlich.TabIndex = 15;
			this.lbMonatlich.Text = "lbMonatlich";
			this.lbMonatlich.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cboPeriode
			// 
			this.cboPeriode.Location = new System.Drawing.Point(112, 56);
			this.cboPeriode.Name = "cboPeriode";
			this.cboPeriode.Size = new System.Drawing.Size(160, 21);
			this.cboPeriode.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(240, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(168, 17);
			this.label5.TabIndex = 14;
			this.label5.Text = "(bitte nur volle Monate angeben)";
			// 
			// tbZLaufzeit
			// 
			this.tbZLaufzeit.Location = new System.Drawing.Point(112, 24);
			this.tbZLaufzeit.Name = "tbZLaufzeit";
			this.tbZLaufzeit.NullableNumeric = true;
			this.tbZLaufzeit.NumberFormat = "";
			this.tbZLaufzeit.NumberFormatStyle = System.Globalization.NumberFormatInfo.CurrentInfo;
			this.tbZLaufzeit.NumberNegativ = false;
			this.tbZLaufzeit.NumberNull = "";
			this.tbZLaufzeit.NumberPrefix = "";
			this.tbZLaufzeit.NumberSuffix = "";
			this.tbZLaufzeit.NumberZero = "";
			this.tbZLaufzeit.Size = new System.Drawing.Size(72, 21);
			this.tbZLaufzeit.Text = "";
			this.tbZLaufzeit.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// labelZL
			// 
			this.labelZL.Location = new System.Drawing.Point(16, 24);
			this.labelZL.Name = "labelZL";
			this.labelZL.Size = new System.Drawing.Size(56, 17);
			this.labelZL.TabIndex = 12;
			this.labelZL.Text = "Laufzeit:";
			// 
			// tbZBetrag
			// 
			this.tbZBetrag.Location = new System.Drawing.Point(112, 88);
			this.tbZBetrag.Name = "tbZBetrag";
			this.tbZBetrag.NullableNumeric = true;
			this.tbZBetrag.NumberFormat = "{0:n}";
			this.tbZBetrag.NumberFormatStyle = System.Globalization.NumberFormatInfo.CurrentInfo;
			this.tbZBetrag.NumberNegativ = false;
			this.tbZBetrag.NumberNull = "";
			this.tbZBetrag.NumberPrefix = "€";
			this.tbZBetrag.NumberSuffix = "";
			this.tbZBetrag.NumberZero = "";
			this.tbZBetrag.ShowSeperator = false;
			this.tbZBetrag.Size = new System.Drawing.Size(72, 21);
			this.tbZBetrag.Text = "€";
			this.tbZBetrag.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// tbBezZuschuss
			// 
			this.tbBezZuschuss.Location = new System.Drawing.Point(240, 56);
			this.tbBezZuschuss.Name = "tbBezZuschuss";
			this.tbBezZuschuss.Size = new System.Drawing.Size(434, 20);
			this.tbBezZuschuss.TabIndex = 4;
			this.tbBezZuschuss.Text = "";
			// 
			// ctlSdBereichZuschuss
			// 
			this.ctlSdBereichZuschuss.Controls.Add(this.label2);
			this.ctlSdBereichZuschuss.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctlSdBereichZuschuss.Location = new System.Drawing.Point(2, 17);
			this.ctlSdBereichZuschuss.Name = "ctlSdBereichZuschuss";
			this.ctlSdBereichZuschuss.Size = new System.Drawing.Size(686, 32);
			this.ctlSdBereichZuschuss.TabIndex = 2;
			this.ctlSdBereichZuschuss.Text = "ctlSdBereich1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(155, 17);
			this.label2.TabIndex = 0;
			this.label2.Text = "Zuschuss-Finanzierung";
			// 
			// lbBezZuschuss
			// 
			this.lbBezZuschuss.Location = new System.Drawing.Point(240, 88);
			this.lbBezZuschuss.Name = "lbBezZuschuss";
			this.lbBezZuschuss.Size = new System.Drawing.Size(200, 32);
			this.lbBezZuschuss.TabIndex = 10;
			this.lbBezZuschuss.Text = "Bezeichnung der Förderungsstelle";
			// 
			// ctlDarlehenZuschuss_vo
			// 
			this.Controls.Add(this.beratungStatus);
			this.Controls.Add(this.gbZuschuss);
			this.Name = "ctlDarlehenZuschuss_vo";
			this.Size = new System.Drawing.Size(690, 381);
			this.gbZuschuss.ResumeLayout(false);
			this.ctlSdBereichZuschuss.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
