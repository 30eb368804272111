/*
 * Designer-built layout with three group boxes. The quick-info warning group holds two check
 * boxes, the rollover months box and the Kurs and Zins basis combo boxes. The report group holds
 * one basis combo box, and the program group holds the ask-before-close box. Controls that the
 * derived tab reads or sets are protected, while labels and group boxes stay private.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Common;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	public class tabCommonSettings_vo:UserControlBaseClass
	{
		#region Init
		
		public tabCommonSettings_vo():base()
		{
			
			//Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
			
		}
		
		//UserControl überschreibt den Löschvorgang zum Bereinigen der Komponentenliste.
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates components, so it stays null and the null check is
			// what keeps this from throwing.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		
		protected System.Windows.Forms.CheckBox chkQuickInfo;
		protected System.Windows.Forms.CheckBox chkQuickInfoAutoLoad;
		private System.Windows.Forms.GroupBox grpWarnliste;
		//NOTE: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		protected System.Windows.Forms.CheckBox chkAskBeforeClose;
		private BriraFen.Framework.UI.Controls.XLabel lbZeitraum;
		/// <summary>
		/// Configured for whole numbers only (no decimals, no negatives, three digits), starting at
		/// 0.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbROMonate;
		private BriraFen.Framework.UI.Controls.XLabel lbMonate;
		private System.Windows.Forms.Label lbKurswarnung;
		protected System.Windows.Forms.Label lbZinswarnung;
		protected System.Windows.Forms.ComboBox cboKursBasis;
		protected System.Windows.Forms.ComboBox cboZinsBasis;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox grpReport;
		private BriraFen.Framework.UI.Controls.XLabel lbBasis;
		protected System.Windows.Forms.ComboBox cboBasis;
		//Das folgende ist für den Windows Form-Designer erforderlich
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Layout is suspended while controls are created and nested, then resumed once. All three
		/// combo boxes use DropDownList, so only list items can be chosen.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkQuickInfo = new System.Windows.Forms.CheckBox();
			this.chkQuickInfoAutoLoad = new System.Windows.Forms.CheckBox();
			this.grpWarnliste = new System.Windows.Forms.GroupBox();
			this.cboZinsBasis = new System.Windows.Forms.ComboBox();
			this.cboKursBasis = new System.Windows.Forms.ComboBox();
			this.lbZinswarnung = new System.Windows.Forms.Label();
			this.lbKurswarnung = new System.Windows.Forms.Label();
			this.lbZeitraum = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbROMonate = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbMonate = new BriraFen.Framework.UI.Controls.XLabel();
			this.chkAskBeforeClose = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grpReport = new System.Windows.Forms.GroupBox();
			this.cboBasis = new System.Windows.Forms.ComboBox();
			this.lbBasis = new BriraFen.Framework.UI.Controls.XLabel();
			this.grpWarnliste.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.grpReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkQuickInfo
			// 
			this.chkQuickInfo.Location = new System.Drawing.Point(10, 20);
			this.chkQuickInfo.Name = "chkQuickInfo";
			this.chkQuickInfo.Size = new System.Drawing.Size(131, 24);
			this.chkQuickInfo.TabIndex = 0;
			this.chkQuickInfo.Text = "beim Start &anzeigen";
			// 
			// chkQuickInfoAutoLoad
			// 
			this.chkQuickInfoAutoLoad.Location = new System.Drawing.Point(10, 48);
			this.chkQuickInfoAutoLoad.Name = "chkQuickInfoAutoLoad";
			this.chkQuickInfoAutoLoad.Size = new System.Drawing.Size(131, 24);
			this.chkQuickInfoAutoLoad.TabIndex = 1;
			this.chkQuickInfoAutoLoad.Text = "automatisch &laden";
			// 
			// grpWarnliste
			// 
			this.grpWarnliste.Controls.Add(this.cboZinsBasis);
			this.grpWarnliste.Controls.Add(this.cboKursBasis);
			this.grpWarnliste.Controls.Add(this.lbZinswarnung);
			this.grpWarnliste.Controls.Add(this.lbKurswarnung);
			this.grpWarnliste.Controls.Add(this.chkQuickInfoAutoLoad);
			this.grpWarnliste.Controls.Add(this.chkQuickInfo);
			this.grpWarnliste.Controls.Add(this.lbZeitraum);
			this.grpWarnliste.Controls.Add(this.tbROMonate);
			this.grpWarnliste.Controls.Add(this.lbMonate);
			this.grpWarnliste.Location = new System.Drawing.Point(6, 6);
			this.grpWarnliste.Name = "grpWarnliste";
			this.grpWarnliste.Size = new System.Drawing.Size(476, 112);
			this.grpWarnliste.TabIndex = 2;
			this.grpWarnliste.TabStop = false;
			this.grpWarnliste.Text = "&Quickinfo - Warnlisten";
			// 
			// cboZinsBasis
			// 
			this.cboZinsBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboZinsBasis.Location = new System.Drawing.Point(326, 48);
			this.cboZinsBasis.Name = "cboZinsBasis";
			this.cboZinsBasis.Size = new System.Drawing.Size(142, 21);
			this.cboZinsBasis.TabIndex = 9;
			// 
			// cboKursBasis
			// 
			this.cboKursBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKursBasis.Location = new System.Drawing.Point(326, 22);
			this.cboKursBasis.Name = "cboKursBasis";
			this.cboKursBasis.Size = new System.Drawing.Size(142, 21);
			this.cboKursBasis.TabIndex = 8;
			// 
			// lbZinswarnung
			// 
			this.lbZinswarnung.Location = new System.Drawing.Point(236, 48);
			this.lbZinswarnung.Name = "lbZinswarnung";
			this.lbZinswarnung.Size = new System.Drawing.Size(86, 23);
			this.lbZinswarnung.TabIndex = 7;
			this.lbZinswarnung.Text = "Zinswarnung";
			this.lbZinswarnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKurswarnung
			// 
			this.lbKurswarnung.Location = new System.Drawing.Point(236, 22);
			this.lbKurswarnung.Name = "lbKurswarnung";
			this.lbKurswarnung.Size = new System.Drawing.Size(86, 23);
			this.lbKurswarnung.TabIndex = 6;
			this.lbKurswarnung.Text = "Kurswarnung";
			this.lbKurswarnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZeitraum
			// 
			this.lbZeitraum.Location = new System.Drawing.Point(10, 78);
			this.lbZeitraum.Name = "lbZeitraum";
			this.lbZeitraum.Size = new System.Drawing.Size(106, 23);
			this.lbZeitraum.TabIndex = 4;
			this.lbZeitraum.Text = "Rollover Zeitspanne";
			this.lbZeitraum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbROMonate
			// 
			this.tbROMonate.AllowNegativNumbers = false;
			this.tbROMonate.CurrencyDecimalDigits = 0;
			this.tbROMonate.ForeColor = System.Drawing.Color.Black;
			this.tbROMonate.Location = new System.Drawing.Point(120, 78);
			this.tbROMonate.Name = "tbROMonate";
			this.tbROMonate.NegativeColor = System.Drawing.Color.Red;
			this.tbROMonate.NumberDigits = (short)3;
			this.tbROMonate.PositiveColor = System.Drawing.Color.Black;
			this.tbROMonate.Size = new System.Drawing.Size(38, 20);
			this.tbROMonate.TabIndex = 4;
			this.tbROMonate.Text = "0";
			this.tbROMonate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbROMonate.Value = new decimal(new int[] {
				                                              0,
				                                              0,
				                                              0,
				                                              0});
			// 
			// lbMonate
			// 
			this.lbMonate.Location = new System.Drawing.Point(165, 78);
			this.lbMonate.Name = "lbMonate";
			this.lbMonate.Size = new System.Drawing.Size(42, 23);
			this.lbMonate.TabIndex = 5;
			this.lbMonate.Text = "Monate";
			this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkAskBeforeClose
			// 
			this.chkAskBeforeClose.Location = new System.Drawing.Point(10, 16);
			this.chkAskBeforeClose.Name = "chkAskBeforeClose";
			this.chkAskBeforeClose.Size = new System.Drawing.Size(260, 24);
			this.chkAskBeforeClose.TabIndex = 3;
			this.chkAskBeforeClose.Text = "&vor dem Beenden der Applikation nachfragen";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkAskBeforeClose);
			this.groupBox1.Location = new System.Drawing.Point(8, 168);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(476, 42);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "&Programmeinstellungen";
			// 
			// grpReport
			// 
			this.grpReport.Controls.Add(this.cboBasis);
			this.grpReport.Controls.Add(this.lbBasis);
			this.grpReport.Location = new System.Drawing.Point(6, 122);
			this.grpReport.Name = "grpReport";
			this.grpReport.Size = new System.Drawing.Size(476, 42);
			this.grpReport.TabIndex = 5;
			this.grpReport.TabStop = false;
			this.grpReport.Text = "&Bericht";
			// 
			// cboBasis
			// 
			this.cboBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBasis.Location = new System.Drawing.Point(192, 16);
			this.cboBasis.Name = "cboBasis";
			this.cboBasis.Size = new System.Drawing.Size(252, 21);
			this.cboBasis.TabIndex = 10;
			// 
			// lbBasis
			// 
			this.lbBasis.Location = new System.Drawing.Point(8, 16);
			this.lbBasis.Name = "lbBasis";
			this.lbBasis.Size = new System.Drawing.Size(176, 23);
			this.lbBasis.TabIndex = 5;
			this.lbBasis.Text = "Gewinn- oder Verlustrechnung";
			this.lbBasis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabCommonSettings_vo
			// 
			this.Controls.Add(this.grpReport);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grpWarnliste);
			this.Name = "tabCommonSettings_vo";
			this.Size = new System.Drawing.Size(494, 318);
			this.grpWarnliste.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.grpReport.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		#endregion
		
	}
}
