/*
 * A designer-built layout for a list of charges: a detail-view list fills the top, with a caption
 * label at the bottom left and a bold, right-aligned total label at the bottom right that starts
 * as "0,00". There is no logic here; the fields are protected, so derived classes can fill the
 * list and set the total.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Helpers;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
	// *** Komponenten ***
	public class KreditSpesenControl_vo : ctlBaseClass
	{
		/// <summary>
		/// Anchored on all four sides, so the list grows with the control while both labels stay on
		/// the bottom edge.
		/// </summary>
		protected WohnbauListView lv;
		protected System.Windows.Forms.Label lbResult;
		protected System.Windows.Forms.Label lbInfo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public KreditSpesenControl_vo()
		{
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
					// The designer container is released first, then the base class disposes the
					// child controls.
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
            this.lbInfo = new System.Windows.Forms.Label();
            this.lv = new WohnbauListView();
            this.lbResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbInfo.Location = new System.Drawing.Point(2, 176);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(188, 20);
            this.lbInfo.TabIndex = 1;
            this.lbInfo.Text = "Spesen";
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lv
            // 
            this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(0, 0);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(322, 174);
            this.lv.TabIndex = 3;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // lbResult
            // 
            this.lbResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbResult.Location = new System.Drawing.Point(194, 176);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(128, 20);
            this.lbResult.TabIndex = 7;
            this.lbResult.Text = "0,00";
            this.lbResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KreditSpesenControl_vo
            // 
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.lv);
            this.Controls.Add(this.lbInfo);
            this.Name = "KreditSpesenControl_vo";
            this.Size = new System.Drawing.Size(324, 198);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
