/*
 * Builds one group box holding a selection list, four check boxes, a count field, and two currency
 * fields for cost and grant that start disabled, plus an empty picture box. The constructor only
 * creates this layout. No handler here links the check boxes or the count to the amounts.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_12_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		private GroupBox gbFoerderung;
		protected System.Windows.Forms.CheckBox chk_Grundschutz;
		protected System.Windows.Forms.CheckBox chk_Funktionsfaehig;
		protected System.Windows.Forms.CheckBox chk_Komplettierung;
		protected XLabel lb_Zuschuss;
		protected XComboBox cbo_Foerderungsobjekt;
		protected XLabel lb_AnzahlWohnObjekte;
		protected XNumericTextBox tb_Zuschuss;
		/// <summary>
		/// This is a plain text box, not a numeric one, and MaxLength 2 stops typed input at two
		/// characters.
		/// </summary>
		protected XTextBox tb_AnzahlWohnObjekte;
		protected System.Windows.Forms.CheckBox chk_Wohnheime;
		protected XNumericTextBox tb_Kosten;
		protected XLabel lb_Kosten;
		protected System.Windows.Forms.PictureBox picBox;
		protected XLabel lbFoerderungsobjekt;
		private void InitializeComponent()
		{
			this.gbFoerderung = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tb_Kosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lb_Kosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chk_Wohnheime = new System.Windows.Forms.CheckBox();
			this.tb_AnzahlWohnObjekte = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.tb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lb_AnzahlWohnObjekte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chk_Komplettierung = new System.Windows.Forms.CheckBox();
			this.chk_Funktionsfaehig = new System.Windows.Forms.CheckBox();
			this.chk_Grundschutz = new System.Windows.Forms.CheckBox();
			this.lbFoerderungsobjekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cbo_Foerderungsobjekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gbFoerderung.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbFoerderung
			// 
			this.gbFoerderung.Controls.Add(this.picBox);
			this.gbFoerderung.Controls.Add(this.tb_Kosten);
			this.gbFoerderung.Controls.Add(this.lb_Kosten);
			this.gbFoerderung.Controls.Add(this.chk_Wohnheime);
			this.gbFoerderung.Controls.Add(this.tb_AnzahlWohnObjekte);
			this.gbFoerderung.Controls.Add(this.tb_Zuschuss);
			this.gbFoerderung.Controls.Add(this.lb_AnzahlWohnObjekte);
			this.gbFoerderung.Controls.Add(this.lb_Zuschuss);
			this.gbFoerderung.Controls.Add(this.chk_Komplettierung);
			this.gbFoerderung.Controls.Add(this.chk_Funktionsfaehig);
			this.gbFoerderung.Controls.Add(this.chk_Grundschutz);
			this.gbFoerderung.Controls.Add(this.lbFoerderungsobjekt);
			this.gbFoerderung.Controls.Add(this.cbo_Foerderungsobjekt);
			this.gbFoerderung.Location = new System.Drawing.Point(2, 2);
			this.gbFoerderung.Name = "gbFoerderung";
			this.gbFoerderung.Size = new System.Drawing.Size(346, 190);
			this.gbFoerderung.TabIndex = 0;
			this.gbFoerderung.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(270, 90);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 15;
			this.picBox.TabStop = false;
			// 
			// tb_Kosten
			// 
			this.tb_Kosten.CurrencyDecimalDigits = 2;
			this.tb_Kosten.CurrencyDecimalSeparator = ",";
			this.tb_Kosten.CurrencyGroupSeparator = ".";
			this.tb_Kosten.CurrencyGroupSizes = new int[] {
			3};
			this.tb_Kosten.Enabled = false;
			this.tb_Kosten.ForeColor = System.Drawing.Color.Black;
			this.tb_Kosten.Location = new System.Drawing.Point(128, 138);
			this.tb_Kosten.Name = "tb_Kosten";
			this.tb_Kosten.NegativeColor = System.Drawing.Color.Red;
			this.tb_Kosten.NumberDigits = 9;
			this.tb_Kosten.PositiveColor = System.Drawing.Color.Black;
			this.tb_Kosten.TabIndex = 14;
			this.tb_Kosten.Text = "0,00";
			this.tb_Kosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tb_Kosten.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// lb_Kosten
			// 
			this.lb_Kosten.Location = new System.Drawing.Point(8, 136);
			this.lb_Kosten.Name = "lb_Kosten";
			this.lb_Kosten.Size = new System.Drawing.Size(116, 23);
			this.lb_Kosten.TabIndex = 13;
			this.lb_Kosten.Text = "Kosten/Wohnobjekt";
			this.lb_Kosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chk_Wohnheime
			// 
			this.chk_Wohnheime.Location = new System.Drawing.Point(166, 112);
			this.chk_Wohnheime.Name = "chk_Wohnheime";
			this.chk_Wohnheime.Size = new System.Drawing.Size(94, 24);
			this.chk_Wohnheime.TabIndex = 12;
			this.chk_Wohnheime.Text = "Wohnheime";
			// 
			// tb_AnzahlWohnObjekte
			// 
			this.tb_AnzahlWohnObjekte.Location = new System.Drawing.Point(128, 114);
			this.tb_AnzahlWohnObjekte.MaxLength = 2;
			this.tb_AnzahlWohnObjekte.Name = "tb_AnzahlWohnObjekte";
			this.tb_AnzahlWohnObjekte.Size = new System.Drawing.Size(26, 20);
			this.tb_AnzahlWohnObjekte.TabIndex = 11;
			this.tb_AnzahlWohnObjekte.Text = "0";
			this.tb_AnzahlWohnObjekte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_Zuschuss
			// 
			this.tb_Zuschuss.CurrencyDecimalDigits = 2;
			this.tb_Zuschuss.CurrencyDecimalSeparator = ",";
			this.tb_Zuschuss.CurrencyGroupSeparator = ".";
			this.tb_Zuschuss.CurrencyGroupSizes = new int[] {
			3};
			this.tb_Zuschuss.Enabled = false;
			this.tb_Zuschuss.ForeColor = System.Drawing.Color.Black;
			this.tb_Zuschuss.Location = new System.Drawing.Point(128, 162);
			this.tb_Zuschuss.Name = "tb_Zuschuss";
			this.tb_Zuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tb_Zuschuss.NumberDigits = 9;
			this.tb_Zuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tb_Zuschuss.TabIndex = 10;
			this.tb_Zuschuss.Text = "0,00";
			this.tb_Zuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tb_Zuschuss.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// lb_AnzahlWohnObjekte
			// 
			this.lb_AnzahlWohnObjekte.Location = new System.Drawing.Point(8, 112);
			this.lb_AnzahlWohnObjekte.Name = "lb_AnzahlWohnObjekte";
			this.lb_AnzahlWohnObjekte.Size = new System.Drawing.Size(116, 23);
			this.lb_AnzahlWohnObjekte.TabIndex = 8;
			this.lb_AnzahlWohnObjekte.Text = "Anzahl Wohnobjekte";
			this.lb_AnzahlWohnObjekte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_Zuschuss
			// 
			this.lb_Zuschuss.Location = new System.Drawing.Point(8, 160);
			this.lb_Zuschuss.Name = "lb_Zuschuss";
			this.lb_Zuschuss.Size = new System.Drawing.Size(116, 23);
			this.lb_Zuschuss.TabIndex = 6;
			this.lb_Zuschuss.Text = "Höhe Zuschuss";
			this.lb_Zuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chk_Komplettierung
			// 
			this.chk_Komplettierung.Location = new System.Drawing.Point(8, 88);
			this.chk_Komplettierung.Name = "chk_Komplettierung";
			this.chk_Komplettierung.Size = new System.Drawing.Size(252, 24);
			this.chk_Komplettierung.TabIndex = 4;
			this.chk_Komplettierung.Text = "Komplettierung von Schutzraum";
			// 
			// chk_Funktionsfaehig
			// 
			this.chk_Funktionsfaehig.Location = new System.Drawing.Point(8, 64);
			this.chk_Funktionsfaehig.Name = "chk_Funktionsfaehig";
			this.chk_Funktionsfaehig.Size = new System.Drawing.Size(252, 24);
			this.chk_Funktionsfaehig.TabIndex = 3;
			this.chk_Funktionsfaehig.Text = "Errichtung von funktionsfähigem Schutzraum";
			// 
			// chk_Grundschutz
			// 
			this.chk_Grundschutz.Location = new System.Drawing.Point(8, 40);
			this.chk_Grundschutz.Name = "chk_Grundschutz";
			this.chk_Grundschutz.Size = new System.Drawing.Size(252, 24);
			this.chk_Grundschutz.TabIndex = 2;
			this.chk_Grundschutz.Text = "Errichtung von Schutzraum (Grundschutz)";
			// 
			// lbFoerderungsobjekt
			// 
			this.lbFoerderungsobjekt.Location = new System.Drawing.Point(8, 16);
			this.lbFoerderungsobjekt.Name = "lbFoerderungsobjekt";
			this.lbFoerderungsobjekt.Size = new System.Drawing.Size(96, 23);
			this.lbFoerderungsobjekt.TabIndex = 1;
			this.lbFoerderungsobjekt.Text = "Förderungsobjekt";
			this.lbFoerderungsobjekt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbo_Foerderungsobjekt
			// 
			this.cbo_Foerderungsobjekt.Location = new System.Drawing.Point(110, 16);
			this.cbo_Foerderungsobjekt.Name = "cbo_Foerderungsobjekt";
			this.cbo_Foerderungsobjekt.Size = new System.Drawing.Size(228, 21);
			this.cbo_Foerderungsobjekt.TabIndex = 0;
			// 
			// ctlFoerderVorlage_12_vo
			// 
			this.Controls.Add(this.gbFoerderung);
			this.Name = "ctlFoerderVorlage_12_vo";
			this.Size = new System.Drawing.Size(352, 196);
			this.gbFoerderung.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public ctlFoerderVorlage_12_vo()
		{
			InitializeComponent();
		}

	}
}
