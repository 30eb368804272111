/*
 * Lays out a user control with an alignment label, a drop-down alignment list and a multiline text
 * box.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Wartung.Client;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	public class ctlTemplateStyle_vo : ctlBaseClass
	{
		#region VS Managed

		/// <summary>
		/// Anchored on all four sides, so it resizes with the control.
		/// </summary>
		protected System.Windows.Forms.TextBox tbFont;
		protected System.Windows.Forms.Label lbAlignment;
		protected System.Windows.Forms.ComboBox cboAlignment;
		private System.ComponentModel.Container components = null;

		public ctlTemplateStyle_vo()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never creates components, so it stays null and this call is
				// skipped.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.tbFont = new System.Windows.Forms.TextBox();
			this.lbAlignment = new System.Windows.Forms.Label();
			this.cboAlignment = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// tbFont
			// 
			this.tbFont.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.tbFont.Location = new System.Drawing.Point(4, 28);
			this.tbFont.Multiline = true;
			this.tbFont.Name = "tbFont";
			this.tbFont.Size = new System.Drawing.Size(322, 48);
			this.tbFont.TabIndex = 2;
			this.tbFont.Text = "";
			// 
			// lbAlignment
			// 
			this.lbAlignment.Location = new System.Drawing.Point(6, 6);
			this.lbAlignment.Name = "lbAlignment";
			this.lbAlignment.Size = new System.Drawing.Size(86, 18);
			this.lbAlignment.TabIndex = 0;
			this.lbAlignment.Text = "Ausrichtung";
			this.lbAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboAlignment
			// 
			this.cboAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAlignment.Location = new System.Drawing.Point(98, 4);
			this.cboAlignment.Name = "cboAlignment";
			this.cboAlignment.Size = new System.Drawing.Size(150, 21);
			this.cboAlignment.TabIndex = 1;
			// 
			// ctlTemplateStyle_vo
			// 
			this.Controls.Add(this.cboAlignment);
			this.Controls.Add(this.lbAlignment);
			this.Controls.Add(this.tbFont);
			this.Name = "ctlTemplateStyle_vo";
			this.Size = new System.Drawing.Size(332, 82);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
