/*
 * Lays out a fixed wizard form whose protected picture, step panel, header bar and four buttons
 * are left for derived dialogs to fill and wire, since no click handlers are attached here.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Framework.Wizard
{
	public class WizardDialog_vo : BriraFen.Framework.UI.Core.DlgBaseClass
	{

		// Speziele Klassen-Elemente
		protected System.Windows.Forms.PictureBox picture;
		protected System.Windows.Forms.Panel panelData;
		private System.Windows.Forms.GroupBox grpSeperator;
		protected BriraFen.Framework.UI.Controls.InfoBar infoBar;
		protected System.Windows.Forms.Button pb_back;
		protected System.Windows.Forms.Button pb_next;
		protected System.Windows.Forms.Button pb_finnish;
		protected System.Windows.Forms.Button pb_cancel;
		
		// Default-Stuff
		private System.ComponentModel.Container components = null;

		public WizardDialog_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Designer verwalteter Code
		
		/// <summary>
		/// Anchors let panelData stretch on resize while the buttons stay pinned bottom-right and
		/// the picture keeps its width.
		/// </summary>
		private void InitializeComponent()
		{
            this.picture = new System.Windows.Forms.PictureBox();
            this.panelData = new System.Windows.Forms.Panel();
            this.grpSeperator = new System.Windows.Forms.GroupBox();
            this.infoBar = new BriraFen.Framework.UI.Controls.InfoBar();
            this.pb_back = new System.Windows.Forms.Button();
            this.pb_next = new System.Windows.Forms.Button();
            this.pb_finnish = new System.Windows.Forms.Button();
            this.pb_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // picture
            // 
            this.picture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.picture.Location = new System.Drawing.Point(6, 46);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(162, 288);
            this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture.TabIndex = 1;
            this.picture.TabStop = false;
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.Location = new System.Drawing.Point(172, 44);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(418, 290);
            this.panelData.TabIndex = 2;
            // 
            // grpSeperator
            // 
            this.grpSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSeperator.Location = new System.Drawing.Point(6, 338);
            this.grpSeperator.Name = "grpSeperator";
            this.grpSeperator.Size = new System.Drawing.Size(586, 3);
            this.grpSeperator.TabIndex = 3;
            this.grpSeperator.TabStop = false;
            // 
            // infoBar
            // 
            this.infoBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBar.BackColor = System.Drawing.SystemColors.Window;
            this.infoBar.BackStyle = BriraFen.Framework.UI.Controls.BackStyle.Gradient;
            this.infoBar.BorderSide = System.Windows.Forms.Border3DSide.All;
            this.infoBar.BorderStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.infoBar.GradientEndColor = System.Drawing.Color.White;
            this.infoBar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.infoBar.GradientStartColor = System.Drawing.Color.Blue;
            this.infoBar.Image = null;
            this.infoBar.ImageAlign = BriraFen.Framework.UI.Controls.ImageAlignment.TopLeft;
            this.infoBar.ImageOffsetX = 2;
            this.infoBar.ImageOffsetY = 0;
            this.infoBar.Location = new System.Drawing.Point(6, 4);
            this.infoBar.Name = "infoBar";
            this.infoBar.Size = new System.Drawing.Size(584, 40);
            this.infoBar.TabIndex = 4;
            this.infoBar.Text1 = "Text1";
            this.infoBar.Text1Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.infoBar.Text1ForeColor = System.Drawing.Color.White;
            this.infoBar.Text1OffsetX = 0;
            this.infoBar.Text1OffsetY = 0;
            this.infoBar.Text2 = "Text2";
            this.infoBar.Text2Font = new System.Drawing.Font("Tahoma", 8F);
            this.infoBar.Text2ForeColor = System.Drawing.Color.White;
            this.infoBar.Text2OffsetX = 20;
            this.infoBar.Text2OffsetY = 0;
            // 
            // pb_back
            // 
            this.pb_back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_back.Location = new System.Drawing.Point(274, 352);
            this.pb_back.Name = "pb_back";
            this.pb_back.TabIndex = 5;
            this.pb_back.Text = "< &Zurück";
            // 
            // pb_next
            // 
            this.pb_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_next.Location = new System.Drawing.Point(354, 352);
            this.pb_next.Name = "pb_next";
            this.pb_next.TabIndex = 6;
            this.pb_next.Text = "&Vor >";
            // 
            // pb_finnish
            // 
            this.pb_finnish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_finnish.Location = new System.Drawing.Point(434, 352);
            this.pb_finnish.Name = "pb_finnish";
            this.pb_finnish.TabIndex = 7;
            this.pb_finnish.Text = "&Fertigstellen";
            // 
            // pb_cancel
            // 
            this.pb_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_cancel.Location = new System.Drawing.Point(514, 352);
            this.pb_cancel.Name = "pb_cancel";
            this.pb_cancel.TabIndex = 8;
            this.pb_cancel.Text = "&Abbrechen";
            // 
            // WizardDialog_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(594, 381);
            this.Controls.Add(this.pb_cancel);
            this.Controls.Add(this.pb_finnish);
            this.Controls.Add(this.pb_next);
            this.Controls.Add(this.pb_back);
            this.Controls.Add(this.infoBar);
            this.Controls.Add(this.grpSeperator);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.picture);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardDialog_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wizard";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
		#endregion

	}

}
