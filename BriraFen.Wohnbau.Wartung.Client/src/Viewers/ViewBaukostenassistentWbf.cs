/*
 * Hosts the construction-cost assistant editor, filled across the panel, and implements the
 * maintenance-viewer interface by handing load, activate and deactivate calls straight to that
 * editor. Each call returns the editor's own result unchanged. On load, the panel first passes its
 * Adam value to the editor and only then starts the editor's load.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	public class ViewBaukostenassistentWbf : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase, IViewerWartung
	{
		private object editObject;
		private System.ComponentModel.IContainer components;
		private Controls.ctlBaukostenassistentWbf ctlBaukostenassistentWbf1;

		public ViewBaukostenassistentWbf()
		{
			InitializeComponent();
		}

		#region Properties
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get { return this; }
		}
		public object EditObject
		{
			get { return this.editObject; }
			set { this.editObject = value; }
		}
		#endregion

		#region Interfacemethoden
		public bool OnViewerLoad()
		{
			// Adam is set before the editor's OnViewerLoad runs, so the editor already has the
			// value while loading.
			this.ctlBaukostenassistentWbf1.Adam = this.Adam;
			return this.ctlBaukostenassistentWbf1.OnViewerLoad();
		}
		/// <summary>
		/// The panel adds no logic of its own, so the editor alone decides whether activation or
		/// deactivation succeeds.
		/// </summary>
		public bool OnViewerActivate()
		{
			return this.ctlBaukostenassistentWbf1.OnViewerActivate();
		}
		public bool OnViewerDeactivate()
		{
			return this.ctlBaukostenassistentWbf1.OnViewerDeactivate();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// The designer container is disposed only on an explicit Dispose; base.Dispose runs either
		/// way.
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
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ctlBaukostenassistentWbf1 = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlBaukostenassistentWbf();
			this.SuspendLayout();
			// 
			// ctlBaukostenassistentWbf1
			// 
			this.ctlBaukostenassistentWbf1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlBaukostenassistentWbf1.Location = new System.Drawing.Point(0, 0);
			this.ctlBaukostenassistentWbf1.Name = "ctlBaukostenassistentWbf1";
			this.ctlBaukostenassistentWbf1.Size = new System.Drawing.Size(314, 106);
			this.ctlBaukostenassistentWbf1.TabIndex = 0;
			// 
			// ViewBaukostenassistentWbf
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ctlBaukostenassistentWbf1);
			this.Name = "ViewBaukostenassistentWbf";
			this.Size = new System.Drawing.Size(314, 106);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
