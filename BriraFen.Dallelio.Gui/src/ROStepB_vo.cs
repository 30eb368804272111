/*
 * Designer-built layout for the rollover date step: two labelled date pickers and a progress bar.
 * These controls are protected so that the derived ROStepB can read and drive them. The first
 * picker's MinDate of 1 Jan 1989 is the floor that ROStepB.StartDate falls back to for earlier
 * years.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Dallelio.Gui {
	/// <summary>
	/// Summary description for ROStepB_vo.
	/// </summary>
	public class ROStepB_vo : System.Windows.Forms.UserControl {
		private BriraFen.Framework.UI.Controls.XLabel lbRollOver1;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker dtFirstRO;
		private BriraFen.Framework.UI.Controls.XLabel lbLastRO;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker dtLastRO;
		protected System.Windows.Forms.ProgressBar gauge;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ROStepB_vo() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components is never assigned in this class, so the null check is what lets disposal
			// proceed. base.Dispose still releases the child controls.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.lbRollOver1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.dtFirstRO = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lbLastRO = new BriraFen.Framework.UI.Controls.XLabel();
			this.dtLastRO = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.gauge = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lbRollOver1
			// 
			this.lbRollOver1.Location = new System.Drawing.Point(4, 4);
			this.lbRollOver1.Name = "lbRollOver1";
			this.lbRollOver1.TabIndex = 0;
			this.lbRollOver1.Text = "&1. Rollovertermin";
			this.lbRollOver1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtFirstRO
			// 
			this.dtFirstRO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFirstRO.Location = new System.Drawing.Point(108, 6);
			this.dtFirstRO.MinDate = new System.DateTime(1989, 1, 1, 0, 0, 0, 0);
			this.dtFirstRO.Name = "dtFirstRO";
			this.dtFirstRO.Size = new System.Drawing.Size(84, 20);
			this.dtFirstRO.TabIndex = 1;
			// 
			// lbLastRO
			// 
			this.lbLastRO.Location = new System.Drawing.Point(4, 32);
			this.lbLastRO.Name = "lbLastRO";
			this.lbLastRO.TabIndex = 2;
			this.lbLastRO.Text = "&letzter Rollover";
			this.lbLastRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtLastRO
			// 
			this.dtLastRO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtLastRO.Location = new System.Drawing.Point(108, 34);
			this.dtLastRO.Name = "dtLastRO";
			this.dtLastRO.Size = new System.Drawing.Size(84, 20);
			this.dtLastRO.TabIndex = 3;
			// 
			// gauge
			// 
			this.gauge.Location = new System.Drawing.Point(4, 58);
			this.gauge.Name = "gauge";
			this.gauge.Size = new System.Drawing.Size(188, 23);
			this.gauge.TabIndex = 4;
			// 
			// ROStepB_vo
			// 
			this.Controls.Add(this.gauge);
			this.Controls.Add(this.dtLastRO);
			this.Controls.Add(this.lbLastRO);
			this.Controls.Add(this.dtFirstRO);
			this.Controls.Add(this.lbRollOver1);
			this.Name = "ROStepB_vo";
			this.Size = new System.Drawing.Size(370, 236);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
