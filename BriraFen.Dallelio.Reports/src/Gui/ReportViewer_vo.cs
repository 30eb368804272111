/*
 * Designer-built layout of the report preview window: a report viewer filling the area above a
 * bottom command panel with a close button. The button's DialogResult Cancel and its role as
 * CancelButton let it and the Escape key close the modal window without a click handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Dallelio.Reports.Gui.Core;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Das Vorschaufenster der Berichte: die Crystal-Vorschau und die Schaltfläche zum Schließen.
	/// </summary>
	public class ReportViewer_vo : DlgBaseClass
	{
		protected CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
		protected System.Windows.Forms.Panel panelCommand;
		protected System.Windows.Forms.Button pb_exit;
		private System.ComponentModel.Container components = null;

		public ReportViewer_vo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, not from finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.panelCommand = new System.Windows.Forms.Panel();
			this.pb_exit = new System.Windows.Forms.Button();
			this.panelCommand.SuspendLayout();
			this.SuspendLayout();
			// 
			// reportViewer
			// 
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer.Location = new System.Drawing.Point(0, 0);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.Size = new System.Drawing.Size(762, 508);
			this.reportViewer.TabIndex = 0;
			// 
			// panelCommand
			// 
			this.panelCommand.Controls.Add(this.pb_exit);
			this.panelCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelCommand.Location = new System.Drawing.Point(0, 508);
			this.panelCommand.Name = "panelCommand";
			this.panelCommand.Size = new System.Drawing.Size(762, 44);
			this.panelCommand.TabIndex = 1;
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.pb_exit.Location = new System.Drawing.Point(678, 10);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(75, 24);
			this.pb_exit.TabIndex = 0;
			this.pb_exit.Text = "&Schließen";
			// 
			// ReportViewer_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.pb_exit;
			this.ClientSize = new System.Drawing.Size(762, 552);
			this.Controls.Add(this.reportViewer);
			this.Controls.Add(this.panelCommand);
			this.Name = "ReportViewer_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Berichte";
			this.panelCommand.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
