/*
 * Binds a FoerderVorlage_26 loan template to a panel of three date pickers and three amount boxes.
 * Every edit is written straight into the template, and the rate, remaining term and law text it
 * derives are then refreshed. The host assigns FoerderVorlage and then calls OnViewerLoad once.
 * That call fills the controls from the template and only afterwards attaches the change handlers.
 * OnViewerActivate refreshes the derived values and the income warning each time the panel is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_26_090401.
	/// </summary>
	public class ctlFoerderVorlage_26_090401 : Client.Common.Controls.ctlBaseClass, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Backing field for FoerderVorlage; it accepts any object, but Vorlage reads it as
		/// FoerderVorlage_26, so one of that type must be assigned before OnViewerLoad.
		/// </summary>
		public object foerderVorlage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lbRestlaufzeit;
		private System.Windows.Forms.Button pbDarlehensbetrag;
		private System.Windows.Forms.DateTimePicker dtpicUebernahme;
		private System.Windows.Forms.GroupBox gb;
		private System.Windows.Forms.Label lbDatumUebernahme;
		private System.Windows.Forms.PictureBox picBox;
		private System.Windows.Forms.Label lbInfo;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen_aushaftend;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen_uspruenglich;
		private System.Windows.Forms.Label lbmtlRate;
		private System.Windows.Forms.Label lbDarlehensbetrag_aushaftend;
		private System.Windows.Forms.Label lbDarlehensbetrag_ursprünglich;
		private System.Windows.Forms.DateTimePicker dtpicDarlehen;
		private System.Windows.Forms.Label lbDateDarlehen;
		private System.Windows.Forms.DateTimePicker dtpicZusicherung;
		private System.Windows.Forms.Label lbZusicherungsdatum;

		/// <summary>
		/// Constructor
		/// </summary>
		public ctlFoerderVorlage_26_090401()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };
		}

		/// <summary>
		/// One ToolTip serves every control; its texts are set in OnViewerLoad.
		/// </summary>
		ToolTip tt = new ToolTip();

		/// <summary>
		/// Property Context
		/// </summary>
		public IViewer Context
		{
			// The panel acts as its own viewer context.
			get {return this;}
		}

		/// <summary>
		/// Property FoerderVorlage
		/// </summary>
		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}

		/// <summary>
		/// Property Vorlage
		/// </summary>
		public FoerderVorlage_26 Vorlage
		{
			// The as-cast yields null when nothing is assigned or the object has another type.
			get { return this.FoerderVorlage as FoerderVorlage_26; }
		}

		/// <summary>
		/// OnViewerLoad
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{			
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// MinDate is set before Value, so a stored contract or assurance date earlier than
			// MinZusicherungDate makes the Value assignment below throw; the takeover picker has
			// no lower limit.
			this.dtpicZusicherung.MinDate = Vorlage.MinZusicherungDate;
			this.dtpicDarlehen.MinDate = Vorlage.MinZusicherungDate;

			this.dtpicDarlehen.Value = Vorlage.DatumDarlehensvertrag;
			this.dtpicZusicherung.Value = Vorlage.ZusicherungsDatum;
			this.dtpicUebernahme.Value = Vorlage.DatumUebernahme;

			this.tbDarlehen_uspruenglich.Value = Vorlage.Darlehenshoehe;
			this.tbDarlehen_aushaftend.Value = Vorlage.CurrentDarlehenshoehe;
			
			// Only the rate is shown here; the remaining term and the law text are first filled by
			// CalculateValues during activation.
			this.tbRate.Value = Vorlage.GetRate();

			tt.SetToolTip(dtpicZusicherung, "Datum der Zusicherung");
			tt.SetToolTip(dtpicUebernahme, "Datum der Übernahme");
			tt.SetToolTip(dtpicDarlehen, "Datum des Darlehensvetrages");
			tt.SetToolTip(pbDarlehensbetrag, "Berechnet den aushaftenden Darlehensbetrag");
			tt.SetToolTip(tbDarlehen_uspruenglich, "ursprünglicher Darlehensbetrag");
			tt.SetToolTip(tbDarlehen_aushaftend, "aushaftender Darlehensbetrag");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			
			// Handlers are attached only after the controls are filled, so loading the stored
			// values neither writes them back nor triggers a recalculation.
			tbDarlehen_aushaftend.TextChanged += new EventHandler(tbDarlehen_aushaftend_TextChanged);
			tbDarlehen_uspruenglich.TextChanged += new EventHandler(tbDarlehen_uspruenglich_TextChanged);

			this.dtpicDarlehen.ValueChanged += new EventHandler(dtpicDarlehen_ValueChanged);
			this.dtpicZusicherung.ValueChanged += new EventHandler(dtpicZusicherung_ValueChanged);
			this.dtpicUebernahme.ValueChanged += new EventHandler(dtpicUebernahme_ValueChanged);		
			this.pbDarlehensbetrag.Click += new EventHandler(pbDarlehensbetrag_Click);

			return true;
		}

		private void pbDarlehensbetrag_Click(object sender, EventArgs e)
		{
			// Replaces whatever the user typed with the outstanding amount computed by the
			// template.
			tbDarlehen_aushaftend.Value = Vorlage.GetAushaftendesDarlehen();
			CalculateValues();
		}

		private void dtpicUebernahme_ValueChanged(object sender, EventArgs e)
		{
			Vorlage.DatumUebernahme = dtpicUebernahme.Value;
			CalculateValues();
		}

		private void tbDarlehen_uspruenglich_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Darlehenshoehe = tbDarlehen_uspruenglich.Value;
			// A new original amount always recomputes the outstanding amount, overwriting a value
			// entered by hand.
			tbDarlehen_aushaftend.Value = Vorlage.GetAushaftendesDarlehen();
			CalculateValues();
		}

		/// <summary>
		/// Reads the rate, remaining term and applicable subsidy law back from the template after
		/// any change; it writes nothing into the template.
		/// </summary>
		private void CalculateValues()
		{
			tbRate.Value = Vorlage.GetRate();
			this.lbRestlaufzeit.Text = string.Format("{0} Monate\nRestlaufzeit", Format.Betrag(Vorlage.Restlaufzeit,2));

			// A GueltigBis of DateTime.MaxValue marks a law with no end date, shown as valid "bis
			// auf weiteres" instead of an end date.
			if (Vorlage.GetFoerderungsgesetz().GueltigBis == DateTime.MaxValue)
				this.lbInfo.Text = string.Format("Berechnung nach {0},\ngültig von {1} bis auf weiteres", Vorlage.GetFoerderungsgesetz().Bezeichnung, Vorlage.GetFoerderungsgesetz().GueltigVon.ToShortDateString());
			else
				this.lbInfo.Text = string.Format("Berechnung nach {0},\ngültig von {1} bis {2}", Vorlage.GetFoerderungsgesetz().Bezeichnung, Vorlage.GetFoerderungsgesetz().GueltigVon.ToShortDateString(), Vorlage.GetFoerderungsgesetz().GueltigBis.ToShortDateString());
		}

		private void dtpicZusicherung_ValueChanged(object sender, EventArgs e)
		{
			Vorlage.ZusicherungsDatum = dtpicZusicherung.Value;
			CalculateValues();
		}

		private void dtpicDarlehen_ValueChanged(object sender, EventArgs e)
		{			
			Vorlage.DatumDarlehensvertrag = dtpicDarlehen.Value;
			CalculateValues();
		}

		private void tbDarlehen_aushaftend_TextChanged(object sender, EventArgs e)
		{	
			// Unlike the original amount, a typed outstanding amount is stored as given and only
			// the derived values follow it.
			Vorlage.CurrentDarlehenshoehe = tbDarlehen_aushaftend.Value;
			CalculateValues();
		}

		/// <summary>
		/// OnViewerActivate
		/// </summary>
		/// <returns></returns>
		public bool OnViewerActivate()
		{
			// The law text CalculateValues puts in lbInfo is replaced at once by the income
			// warning or an empty string; it reappears only after the next edit.
			CalculateValues();
			if (Vorlage.EinkommenZuHoch)
				lbInfo.Text = "Achtung: Einkommen liegt über der Grenze!";
			else
				lbInfo.Text= "";

			return true;
		}

		/// <summary>
		/// OnViewerDeactivate
		/// </summary>
		/// <returns></returns>
		public bool OnViewerDeactivate()
		{	
			// Nothing needs saving here, because every handler has already written its value into
			// the template.
			return true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
					}
				}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbRestlaufzeit = new System.Windows.Forms.Label();
			this.pbDarlehensbetrag = new System.Windows.Forms.Button();
			this.dtpicUebernahme = new System.Windows.Forms.DateTimePicker();
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbDatumUebernahme = new System.Windows.Forms.Label();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbDarlehen_aushaftend = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbDarlehen_uspruenglich = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlRate = new System.Windows.Forms.Label();
			this.lbDarlehensbetrag_aushaftend = new System.Windows.Forms.Label();
			this.lbDarlehensbetrag_ursprünglich = new System.Windows.Forms.Label();
			this.dtpicDarlehen = new System.Windows.Forms.DateTimePicker();
			this.lbDateDarlehen = new System.Windows.Forms.Label();
			this.dtpicZusicherung = new System.Windows.Forms.DateTimePicker();
			this.lbZusicherungsdatum = new System.Windows.Forms.Label();
			this.lbInfo = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// lbRestlaufzeit
			// 
			this.lbRestlaufzeit.AutoSize = true;
			this.lbRestlaufzeit.Location = new System.Drawing.Point(221, 15);
			this.lbRestlaufzeit.Name = "lbRestlaufzeit";
			this.lbRestlaufzeit.Size = new System.Drawing.Size(62, 13);
			this.lbRestlaufzeit.TabIndex = 3;
			this.lbRestlaufzeit.Text = "Restlaufzeit";
			// 
			// pbDarlehensbetrag
			// 
			this.pbDarlehensbetrag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehensbetrag.Location = new System.Drawing.Point(268, 100);
			this.pbDarlehensbetrag.Name = "pbDarlehensbetrag";
			this.pbDarlehensbetrag.Size = new System.Drawing.Size(20, 23);
			this.pbDarlehensbetrag.TabIndex = 12;
			this.pbDarlehensbetrag.Text = "<";
			this.pbDarlehensbetrag.UseVisualStyleBackColor = true;
			// 
			// dtpicUebernahme
			// 
			this.dtpicUebernahme.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpicUebernahme.Location = new System.Drawing.Point(130, 56);
			this.dtpicUebernahme.Name = "dtpicUebernahme";
			this.dtpicUebernahme.Size = new System.Drawing.Size(84, 20);
			this.dtpicUebernahme.TabIndex = 7;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbRestlaufzeit);
			this.gb.Controls.Add(this.pbDarlehensbetrag);
			this.gb.Controls.Add(this.dtpicUebernahme);
			this.gb.Controls.Add(this.lbDatumUebernahme);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.tbDarlehen_aushaftend);
			this.gb.Controls.Add(this.tbDarlehen_uspruenglich);
			this.gb.Controls.Add(this.lbmtlRate);
			this.gb.Controls.Add(this.lbDarlehensbetrag_aushaftend);
			this.gb.Controls.Add(this.lbDarlehensbetrag_ursprünglich);
			this.gb.Controls.Add(this.dtpicDarlehen);
			this.gb.Controls.Add(this.lbDateDarlehen);
			this.gb.Controls.Add(this.dtpicZusicherung);
			this.gb.Controls.Add(this.lbZusicherungsdatum);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(378, 151);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbDatumUebernahme
			// 
			this.lbDatumUebernahme.AutoSize = true;
			this.lbDatumUebernahme.Location = new System.Drawing.Point(6, 63);
			this.lbDatumUebernahme.Name = "lbDatumUebernahme";
			this.lbDatumUebernahme.Size = new System.Drawing.Size(114, 13);
			this.lbDatumUebernahme.TabIndex = 6;
			this.lbDatumUebernahme.Text = "Datum der Übernahme";
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(307, 14);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 11;
			this.picBox.TabStop = false;
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(166, 124);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 14;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = 0.00M;
			// 
			// tbDarlehen_aushaftend
			// 
			this.tbDarlehen_aushaftend.AllowNegativNumbers = false;
			this.tbDarlehen_aushaftend.CurrencyDecimalDigits = 2;
			this.tbDarlehen_aushaftend.CurrencyDecimalSeparator = ",";
			this.tbDarlehen_aushaftend.CurrencyGroupSeparator = ".";
			this.tbDarlehen_aushaftend.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen_aushaftend.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen_aushaftend.Location = new System.Drawing.Point(166, 102);
			this.tbDarlehen_aushaftend.Name = "tbDarlehen_aushaftend";
			this.tbDarlehen_aushaftend.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen_aushaftend.NumberDigits = 9;
			this.tbDarlehen_aushaftend.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen_aushaftend.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen_aushaftend.TabIndex = 11;
			this.tbDarlehen_aushaftend.Text = "0,00";
			this.tbDarlehen_aushaftend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen_aushaftend.Value = 0.00M;
			// 
			// tbDarlehen_uspruenglich
			// 
			this.tbDarlehen_uspruenglich.AllowNegativNumbers = false;
			this.tbDarlehen_uspruenglich.CurrencyDecimalDigits = 2;
			this.tbDarlehen_uspruenglich.CurrencyDecimalSeparator = ",";
			this.tbDarlehen_uspruenglich.CurrencyGroupSeparator = ".";
			this.tbDarlehen_uspruenglich.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen_uspruenglich.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen_uspruenglich.Location = new System.Drawing.Point(166, 80);
			this.tbDarlehen_uspruenglich.Name = "tbDarlehen_uspruenglich";
			this.tbDarlehen_uspruenglich.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen_uspruenglich.NumberDigits = 9;
			this.tbDarlehen_uspruenglich.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen_uspruenglich.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen_uspruenglich.TabIndex = 9;
			this.tbDarlehen_uspruenglich.Text = "0,00";
			this.tbDarlehen_uspruenglich.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen_uspruenglich.Value = 0.00M;
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.AutoSize = true;
			this.lbmtlRate.Location = new System.Drawing.Point(6, 131);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(84, 13);
			this.lbmtlRate.TabIndex = 13;
			this.lbmtlRate.Text = "monatliche Rate";
			// 
			// lbDarlehensbetrag_aushaftend
			// 
			this.lbDarlehensbetrag_aushaftend.AutoSize = true;
			this.lbDarlehensbetrag_aushaftend.Location = new System.Drawing.Point(6, 109);
			this.lbDarlehensbetrag_aushaftend.Name = "lbDarlehensbetrag_aushaftend";
			this.lbDarlehensbetrag_aushaftend.Size = new System.Drawing.Size(150, 13);
			this.lbDarlehensbetrag_aushaftend.TabIndex = 10;
			this.lbDarlehensbetrag_aushaftend.Text = "aushaftender Darlehensbetrag";
			// 
			// lbDarlehensbetrag_ursprünglich
			// 
			this.lbDarlehensbetrag_ursprünglich.AutoSize = true;
			this.lbDarlehensbetrag_ursprünglich.Location = new System.Drawing.Point(6, 85);
			this.lbDarlehensbetrag_ursprünglich.Name = "lbDarlehensbetrag_ursprünglich";
			this.lbDarlehensbetrag_ursprünglich.Size = new System.Drawing.Size(154, 13);
			this.lbDarlehensbetrag_ursprünglich.TabIndex = 8;
			this.lbDarlehensbetrag_ursprünglich.Text = "ursprünglicher Darlehensbetrag";
			// 
			// dtpicDarlehen
			// 
			this.dtpicDarlehen.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpicDarlehen.Location = new System.Drawing.Point(130, 33);
			this.dtpicDarlehen.Name = "dtpicDarlehen";
			this.dtpicDarlehen.Size = new System.Drawing.Size(84, 20);
			this.dtpicDarlehen.TabIndex = 5;
			// 
			// lbDateDarlehen
			// 
			this.lbDateDarlehen.AutoSize = true;
			this.lbDateDarlehen.Location = new System.Drawing.Point(6, 40);
			this.lbDateDarlehen.Name = "lbDateDarlehen";
			this.lbDateDarlehen.Size = new System.Drawing.Size(122, 13);
			this.lbDateDarlehen.TabIndex = 4;
			this.lbDateDarlehen.Text = "Datum Darlehensvertrag";
			// 
			// dtpicZusicherung
			// 
			this.dtpicZusicherung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpicZusicherung.Location = new System.Drawing.Point(130, 9);
			this.dtpicZusicherung.Name = "dtpicZusicherung";
			this.dtpicZusicherung.Size = new System.Drawing.Size(84, 20);
			this.dtpicZusicherung.TabIndex = 2;
			// 
			// lbZusicherungsdatum
			// 
			this.lbZusicherungsdatum.AutoSize = true;
			this.lbZusicherungsdatum.Location = new System.Drawing.Point(6, 16);
			this.lbZusicherungsdatum.Name = "lbZusicherungsdatum";
			this.lbZusicherungsdatum.Size = new System.Drawing.Size(118, 13);
			this.lbZusicherungsdatum.TabIndex = 1;
			this.lbZusicherungsdatum.Text = "Datum der Zusicherung";
			// 
			// lbInfo
			// 
			this.lbInfo.AutoSize = true;
			this.lbInfo.ForeColor = System.Drawing.Color.Red;
			this.lbInfo.Location = new System.Drawing.Point(3, 162);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(59, 13);
			this.lbInfo.TabIndex = 15;
			this.lbInfo.Text = "Information";
			// 
			// ctlFoerderVorlage_26_090401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Controls.Add(this.lbInfo);
			this.Name = "ctlFoerderVorlage_26_090401";
			this.Size = new System.Drawing.Size(387, 195);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
