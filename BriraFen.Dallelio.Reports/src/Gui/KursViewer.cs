/*
 * Lets the user pick a currency, a report variant and a date range for a ReportKurse, keeping the
 * range within the first and last rate dates known for that currency. OnViewerLoad binds both
 * combo boxes and then hooks currency changes. OnViewerActivate and OnCurrencyChanged fetch the
 * bounds from Root.Factory.Kurse and reset both pickers to them. OnViewerDeActivate corrects the
 * range and writes currency, dates and method name back into the report. EditObject must hold a
 * ReportKurse before OnViewerLoad.
 */
using System;
using System.ComponentModel;

using BriraFen.Dallelio.Reports.Business;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

namespace BriraFen.Dallelio.Reports.Gui
{
	public class KursViewer : BriraFen.Dallelio.Reports.Gui.Core.UserControlBaseClass, IViewer, IObserver
	{
		#region Declarations
		#region XtGui - Variables
		protected BriraFen.Framework.UI.Controls.XComboBox cboReport;
		private BriraFen.Framework.UI.Controls.XLabel lbAuswertung;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picBis;
		protected BriraFen.Framework.UI.Controls.XLabel lbBis;
		protected BriraFen.Framework.UI.Controls.XComboBox cboWaehrung;
		private BriraFen.Framework.UI.Controls.XLabel lbWaehrung;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picVon;
		private BriraFen.Framework.UI.Controls.XLabel lbStichtag;
		#endregion XtGui - Variables
		
		private System.ComponentModel.Container		components	= null;

		private object								editObject	= null;
		/// <summary>
		/// These bounds span every DateTime until OnViewerActivate or OnCurrencyChanged loads those
		/// of the current currency.
		/// </summary>
		private DateTime							minDate		= DateTime.MinValue;
		private DateTime							maxDate		= DateTime.MaxValue;

		#endregion Declarations

		#region Constructors...

		public KursViewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}

		#endregion Constructors...

		#region Properties...
		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get{ return null; }
		}
		public object EditObject
		{
			get
			{
				return editObject;
			}
			set 
			{ 
				this.editObject = value;
			}
		}
		/// <summary>
		/// Cast of EditObject; fails if it holds anything but a ReportKurse.
		/// </summary>
		public ReportKurse Report
		{
			get{ return ((ReportKurse)this.editObject);}
		}
		public RootNode Root
		{
			get{ return this.Report.Root;}
		}

		#endregion Properties...

		#region Public Methods...
		public bool OnViewerLoad()
		{
			// Währungen füllen
			this.cboWaehrung.DataSource		= BriraFen.Dallelio.BusinessObjects.Initializers.DieWaehrungen.ListOhneEuro;
			this.cboWaehrung.DisplayMember	= "TextValue";
			this.cboWaehrung.ValueMember	= "Value";
			// Preselected before SelectedIndexChanged is hooked below, so this does not trigger
			// OnCurrencyChanged.
			this.cboWaehrung.SelectedValue	= this.Report.WaehrungID;
			
			// Report
			this.cboReport.DataSource		= this.Report.Report_Choice;
			this.cboReport.DisplayMember	= "TextValue";
			this.cboReport.ValueMember		= "Value";
			this.cboReport.SelectedValue	= this.Report.Report_Default;

			// Events
			this.cboWaehrung.SelectedIndexChanged			+= new EventHandler(this.OnCurrencyChanged);

			return true;
		}

		/// <summary>
		/// Any currency change resets the range to the full span of rates for the new currency,
		/// discarding dates the user picked.
		/// </summary>
		public void OnCurrencyChanged(object sender, System.EventArgs e)
		{
			string currency = string.Empty;

			currency		= (string)this.cboWaehrung.SelectedValue;

			this.maxDate	= Root.Factory.Kurse.GetMaxDate(currency);
			this.minDate	= Root.Factory.Kurse.GetMinDate(currency);
			this.picVon.Value= minDate;
			this.picBis.Value= maxDate;
		}

		public bool OnViewerActivate()
		{
			// Setting SelectedValue may raise OnCurrencyChanged with the same bounds; they are set
			// again here so the pickers match even when the index did not change.
			this.cboWaehrung.SelectedValue	= this.Report.WaehrungID;
			this.minDate					= Root.Factory.Kurse.GetMinDate(this.Report.WaehrungID);
			this.maxDate					= Root.Factory.Kurse.GetMaxDate(this.Report.WaehrungID);
			this.picVon.Value				= this.minDate;
			this.picBis.Value				= this.maxDate;
			return true;
		}

		/// <summary>
		/// Corrects the range before saving: if von is after bis, both reset to the full span;
		/// otherwise each end is only clamped, e.g. a von before minDate rises to minDate while a
		/// valid bis stays.
		/// </summary>
		public bool OnViewerDeActivate()
		{
			// WaehrungID
			this.Report.WaehrungID		= (string)this.cboWaehrung.SelectedValue;

			// Überprüfung StichDatum
			if(picVon.Value > picBis.Value )
			{
				picVon.Value			= this.minDate;
				this.picBis.Value		= this.maxDate;
			}
			else
			{
				if(picVon.Value < minDate)
				{
					picVon.Value		= minDate;
				}

				if(picBis.Value	> maxDate)
				{
					picBis.Value		= maxDate;
				}
			}
		
			// Stichtage
			this.Report.StartDate		= picVon.Value;
			this.Report.EndDate			= picBis.Value;
	
			// Report
			this.Report.MethodName		= (string)this.cboReport.SelectedValue;
			return true;
		}
		#endregion Public Methods...

		#region IObserver
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
		}
		#endregion IObserver

		#region Designer...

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
			this.SuspendLayout();
			// 
			// cboReport
			// 
			this.cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReport.Location = new System.Drawing.Point(92, 36);
			this.cboReport.Name = "cboReport";
			this.cboReport.Size = new System.Drawing.Size(120, 21);
			this.cboReport.TabIndex = 17;
			// 
			// lbAuswertung
			// 
			this.lbAuswertung.Location = new System.Drawing.Point(10, 36);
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
			this.picBis.Size = new System.Drawing.Size(120, 20);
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
			this.cboWaehrung.Location = new System.Drawing.Point(302, 36);
			this.cboWaehrung.Name = "cboWaehrung";
			this.cboWaehrung.Size = new System.Drawing.Size(120, 21);
			this.cboWaehrung.TabIndex = 19;
			// 
			// lbWaehrung
			// 
			this.lbWaehrung.Location = new System.Drawing.Point(220, 38);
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
			// KursViewer
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cboReport,
																		  this.lbAuswertung,
																		  this.picBis,
																		  this.lbBis,
																		  this.cboWaehrung,
																		  this.lbWaehrung,
																		  this.picVon,
																		  this.lbStichtag});
			this.Name = "KursViewer";
			this.Size = new System.Drawing.Size(430, 66);
			this.ResumeLayout(false);

		}
		#endregion Designer...

	}
}
