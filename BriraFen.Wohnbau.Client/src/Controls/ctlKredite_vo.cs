/*
 * Base view whose single list fills the whole control in details mode, with full-row selection,
 * grid lines and single selection. The list is protected so derived views can populate and read
 * it; this class adds no columns or rows itself.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for ctlKredite_vo.
	/// </summary>
	public class ctlKredite_vo : ctlBaseClass
	{
		#region MemberVars
		/// <summary>
		/// Because MultiSelect is off, at most one row is ever selected.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv;
		private System.ComponentModel.Container components;
		#endregion
		#region Constructors
		public ctlKredite_vo()
		{
			InitializeComponent();
		}
		#endregion
		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows-Formularendefinition-Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(0, 0);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(150, 150);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// ctlKredite_vo
			// 
			this.Controls.Add(this.lv);
			this.Name = "ctlKredite_vo";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
