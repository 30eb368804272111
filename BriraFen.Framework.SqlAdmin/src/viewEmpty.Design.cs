/*
 * Designer layout for a list-only viewer: a single list view anchored to all four edges, so it
 * grows and shrinks with the control, with bold text, grid lines, full-row selection and no
 * visible column header. viewEmptySQL adds its column and fills the list at run time.
 */
using System;
using System.Drawing;
using BriraFen.Framework.UI.Core;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Framework.SqlAdmin
{
	public class viewEmpty_vo : UserControlBaseClass
	{
		protected BriraFen.Framework.UI.Controls.XListView listView;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public viewEmpty_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView = new BriraFen.Framework.UI.Controls.XListView();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.listView.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listView.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView.Location = new System.Drawing.Point(4, 8);
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(344, 218);
			this.listView.TabIndex = 0;
			// 
			// viewEmpty_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.listView});
			this.Name = "viewEmpty_vo";
			this.Size = new System.Drawing.Size(352, 228);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
