/*
 * A WinForms control for editing the settings of a ReportZinsen object held in EditObject:
 * currency, date range, interest period and report method. OnViewerLoad binds the three combo
 * boxes and only then attaches the currency handler. OnViewerActivate copies the report's currency
 * and period into the controls and sets both date pickers to the date range the factory reports
 * for that currency. OnViewerDeActivate keeps the chosen dates within that range and writes all
 * selections back to the report. The minDate and maxDate fields carry the range between these
 * calls.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.Reports.Gui.Core;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Summary description for ZinsViewer.
	/// </summary>
	public class ZinsViewer : UserControlBaseClass, IViewer, IObserver
	{
		#region member

		protected XComboBox cboReport;
		private XLabel lbAuswertung;
		protected XDateTimePicker picBis;
		protected XLabel lbBis;
		protected XComboBox cboWaehrung;
		private XLabel lbWaehrung;
		protected XDateTimePicker picVon;
		private XLabel lbStichtag;
		private XLabel lbPeriode;
		protected XComboBox cboPeriode;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Report casts this field, so it must hold a ReportZinsen before load or activation, or
		/// those calls throw.
		/// </summary>
		private object editObject = null;

		/// <summary>
		/// Until a currency lookup replaces them, these span the whole DateTime range, so clamping
		/// on deactivation has no effect.
		/// </summary>
		private DateTime minDate = DateTime.MinValue;
		private DateTime maxDate = DateTime.MaxValue;

		#endregion

		#region constructor
		
		public ZinsViewer()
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
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	
		#region IViewer implementation

		public StringCollection EnabledMenuItems
		{
			get{return null;}
		}

		public object EditObject
		{
			get{return this.editObject;}
			set{this.editObject = value;}
		}
		
		public ReportZinsen Report
		{
			get{return (ReportZinsen) this.editObject;}
		}

		/// <summary>
		/// Gibt den Root-Knoten des Strukturtyps zurück.
		/// </summary>
		public RootNode Root
		{
			get{return Report.Root;}
		}



		public bool OnViewerLoad()
		{	
			string currencyID = string.Empty;

			// combowaehrung setzen
			this.cboWaehrung.DataSource = DieWaehrungen.List; 
			this.cboWaehrung.DisplayMember = "TextValue";
			this.cboWaehrung.ValueMember = "Value";
			this.cboWaehrung.SelectedValue = Report.WaehrungID;

			// combotype setzen
			this.cboPeriode.DataSource = DieZinsArten.List; 
			this.cboPeriode.DisplayMember = "TextValue";
			this.cboPeriode.ValueMember = "Value";
			this.cboPeriode.SelectedValue = DieZinsArten.DefaultValue;

			// combo
			this.cboReport.DataSource = Report.Report_Choice; 
			this.cboReport.DisplayMember = "TextValue";
			this.cboReport.ValueMember = "Value";
			this.cboReport.SelectedValue = Report.Report_Default;
			
			// Attached after the initial bindings and selections, so setting them above does not
			// trigger date lookups.
			this.cboWaehrung.SelectedIndexChanged += new EventHandler(this.OnCurrencyChanged);
			return true;
		}

		/// <summary>
		/// Runs when the user picks another currency; it refreshes the stored range and resets both
		/// pickers to its bounds, discarding any dates already chosen.
		/// </summary>
		public void OnCurrencyChanged(object sender, EventArgs e)
		{
			string currencyID = string.Empty;

			// The cast assumes the currency list's Value member is a string.
			currencyID = (string) this.cboWaehrung.SelectedValue;
			maxDate = Root.Factory.Zinsen.GetMaxDate(currencyID);
			minDate = Root.Factory.Zinsen.GetMinDate(currencyID);
			this.picVon.Value = minDate;
			this.picBis.Value = maxDate;
		}
		

		public bool OnViewerActivate()
		{
			// Changing the selection here can also fire OnCurrencyChanged; the lines below then
			// set the same range again from Report.WaehrungID.
			this.cboWaehrung.SelectedValue = Report.WaehrungID;
			minDate = Root.Factory.Zinsen.GetMinDate(Report.WaehrungID);
			maxDate = Root.Factory.Zinsen.GetMaxDate(Report.WaehrungID);
			this.picVon.Value = minDate;
			this.picBis.Value = maxDate;

			this.cboWaehrung.SelectedValue  = Report.WaehrungID;
			this.cboPeriode.SelectedValue   = Report.PeriodenID; 

			return true;
		}


		public bool OnViewerDeActivate()
		{
			Report.WaehrungID = (string) this.cboWaehrung.SelectedValue;
			// A reversed range is reset to the full range. Otherwise each end is clamped on its
			// own, so a start before minDate becomes minDate while a valid end is kept.
			if (this.picVon.Value > this.picBis.Value) 
			{
				this.picVon.Value = minDate;
				this.picBis.Value = maxDate;
			}
			else 
			{
				if (this.picVon.Value < minDate) {this.picVon.Value = minDate;}
				if (this.picBis.Value > maxDate) {this.picBis.Value = maxDate;}
			}
			Report.StartDate    = this.picVon.Value;
			Report.EndDate      = this.picBis.Value;
			Report.MethodName   = (string) this.cboReport.SelectedValue;
			// The cast assumes the period list's Value member is an int; another type throws here.
			Report.PeriodenID   = (int) this.cboPeriode.SelectedValue; 

			return true;
		}

		#endregion	

		#region IObserver

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboReport = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbAuswertung = new BriraFen.Framework.UI.Controls.XLabel();
			this.picBis = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lbBis = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbWaehrung = new BriraFen.Framework.UI.Controls.XLabel();
			this.picVon = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lbStichtag = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbPeriode = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboPeriode = new BriraFen.Framework.UI.Controls.XComboBox();
			this.SuspendLayout();
			// 
			// cboReport
			// 
			this.cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReport.Location = new System.Drawing.Point(92, 32);
			this.cboReport.Name = "cboReport";
			this.cboReport.Size = new System.Drawing.Size(120, 21);
			this.cboReport.TabIndex = 17;
			// 
			// lbAuswertung
			// 
			this.lbAuswertung.Location = new System.Drawing.Point(10, 32);
			this.lbAuswertung.Name = "lbAuswertung";
			this.lbAuswertung.Size = new System.Drawing.Size(67, 20);
			this.lbAuswertung.TabIndex = 16;
			this.lbAuswertung.Text = "Auswertung";
			this.lbAuswertung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBis
			// 
			this.picBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picBis.Location = new System.Drawing.Point(302, 8);
			this.picBis.Name = "picBis";
			this.picBis.Size = new System.Drawing.Size(92, 20);
			this.picBis.TabIndex = 15;
			// 
			// lbBis
			// 
			this.lbBis.Location = new System.Drawing.Point(220, 10);
			this.lbBis.Name = "lbBis";
			this.lbBis.Size = new System.Drawing.Size(67, 20);
			this.lbBis.TabIndex = 14;
			this.lbBis.Text = "bis";
			this.lbBis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboWaehrung
			// 
			this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaehrung.Location = new System.Drawing.Point(302, 32);
			this.cboWaehrung.Name = "cboWaehrung";
			this.cboWaehrung.Size = new System.Drawing.Size(92, 21);
			this.cboWaehrung.TabIndex = 19;
			// 
			// lbWaehrung
			// 
			this.lbWaehrung.Location = new System.Drawing.Point(220, 34);
			this.lbWaehrung.Name = "lbWaehrung";
			this.lbWaehrung.Size = new System.Drawing.Size(67, 20);
			this.lbWaehrung.TabIndex = 18;
			this.lbWaehrung.Text = "Währung";
			this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picVon
			// 
			this.picVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picVon.Location = new System.Drawing.Point(92, 8);
			this.picVon.Name = "picVon";
			this.picVon.Size = new System.Drawing.Size(120, 20);
			this.picVon.TabIndex = 13;
			// 
			// lbStichtag
			// 
			this.lbStichtag.Location = new System.Drawing.Point(10, 10);
			this.lbStichtag.Name = "lbStichtag";
			this.lbStichtag.Size = new System.Drawing.Size(67, 20);
			this.lbStichtag.TabIndex = 12;
			this.lbStichtag.Text = "von";
			this.lbStichtag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPeriode
			// 
			this.lbPeriode.Location = new System.Drawing.Point(10, 58);
			this.lbPeriode.Name = "lbPeriode";
			this.lbPeriode.Size = new System.Drawing.Size(68, 20);
			this.lbPeriode.TabIndex = 20;
			this.lbPeriode.Text = "Periode";
			this.lbPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboPeriode
			// 
			this.cboPeriode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriode.Location = new System.Drawing.Point(92, 56);
			this.cboPeriode.Name = "cboPeriode";
			this.cboPeriode.Size = new System.Drawing.Size(120, 21);
			this.cboPeriode.TabIndex = 21;
			// 
			// ZinsViewer
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cboPeriode,
																		  this.lbPeriode,
																		  this.cboReport,
																		  this.lbAuswertung,
																		  this.picBis,
																		  this.lbBis,
																		  this.cboWaehrung,
																		  this.lbWaehrung,
																		  this.picVon,
																		  this.lbStichtag});
			this.Name = "ZinsViewer";
			this.Size = new System.Drawing.Size(414, 88);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
