using System;
using System.Runtime.InteropServices;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Client.Common.Viewers;
using System.Windows.Forms;
using BriraFen.Wohnbau.Wartung.Client.Helpers;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    /// <summary>
    /// Summary description for ViewTemplate_
    /// </summary>
    [ComVisible(false)]
    public class ViewFormatvorlagen_vo : ViewerBase
    {

        #region GUI

        protected WartungListView lv;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ViewFormatvorlagen_vo()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lv = new WartungListView();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(4, 4);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(328, 164);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// ViewFormatvorlagen_vo
			// 
			this.Controls.Add(this.lv);
			this.Name = "ViewFormatvorlagen_vo";
			this.Size = new System.Drawing.Size(336, 172);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
    }
}
