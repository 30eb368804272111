using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.Utility;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.Reports;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Gui.Core;

using Core=BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	public class tabQuickZinswarn_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
		protected BriraFen.Framework.UI.Controls.XListView listView;
		private System.Windows.Forms.Label lbZeitraum;
        protected System.Windows.Forms.Label lbInfo;
        protected BriraFen.Framework.UI.Controls.XComboBox cboWaehrung;
        protected BriraFen.Framework.UI.Controls.XComboBox cboAuswertung;
        private System.Windows.Forms.Label label1;
        private BriraFen.Framework.UI.Controls.XLabel lblKontakt2;
        protected BriraFen.Framework.UI.Controls.XLabel lblKontakt;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbTage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public tabQuickZinswarn_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.listView = new BriraFen.Framework.UI.Controls.XListView();
            this.lbZeitraum = new System.Windows.Forms.Label();
            this.cboWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.cboAuswertung = new BriraFen.Framework.UI.Controls.XComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblKontakt2 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lblKontakt = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbTage = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.Location = new System.Drawing.Point(3, 58);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(549, 230);
            this.listView.TabIndex = 1;
            // 
            // lbZeitraum
            // 
            this.lbZeitraum.Location = new System.Drawing.Point(224, 8);
            this.lbZeitraum.Name = "lbZeitraum";
            this.lbZeitraum.Size = new System.Drawing.Size(58, 23);
            this.lbZeitraum.TabIndex = 9;
            this.lbZeitraum.Text = "Währung";
            this.lbZeitraum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWaehrung
            // 
            this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaehrung.Location = new System.Drawing.Point(288, 8);
            this.cboWaehrung.Name = "cboWaehrung";
            this.cboWaehrung.Size = new System.Drawing.Size(88, 21);
            this.cboWaehrung.TabIndex = 10;
            // 
            // lbInfo
            // 
            this.lbInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.lbInfo.Location = new System.Drawing.Point(386, 8);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(166, 23);
            this.lbInfo.TabIndex = 11;
            this.lbInfo.Text = "...";
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboAuswertung
            // 
            this.cboAuswertung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAuswertung.Location = new System.Drawing.Point(84, 8);
            this.cboAuswertung.Name = "cboAuswertung";
            this.cboAuswertung.Size = new System.Drawing.Size(138, 21);
            this.cboAuswertung.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 23);
            this.label1.TabIndex = 18;
            this.label1.Text = "Auswertung";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKontakt2
            // 
            this.lblKontakt2.Location = new System.Drawing.Point(284, 38);
            this.lblKontakt2.Name = "lblKontakt2";
            this.lblKontakt2.Size = new System.Drawing.Size(206, 16);
            this.lblKontakt2.TabIndex = 23;
            this.lblKontakt2.Text = "Tagen nicht kontaktiert wurden. ";
            // 
            // lblKontakt
            // 
            this.lblKontakt.Location = new System.Drawing.Point(10, 38);
            this.lblKontakt.Name = "lblKontakt";
            this.lblKontakt.Size = new System.Drawing.Size(242, 16);
            this.lblKontakt.TabIndex = 21;
            this.lblKontakt.Text = "Alle Zinswarnungen anzeigen, die in den letzen ";
            // 
            // tbTage
            // 
            this.tbTage.AllowNegativNumbers = false;
            this.tbTage.CurrencyDecimalDigits = 0;
            this.tbTage.ForeColor = System.Drawing.Color.Black;
            this.tbTage.Location = new System.Drawing.Point(248, 36);
            this.tbTage.Name = "tbTage";
            this.tbTage.NegativeColor = System.Drawing.Color.Red;
            this.tbTage.NumberDigits = 27;
            this.tbTage.PositiveColor = System.Drawing.Color.Black;
            this.tbTage.Size = new System.Drawing.Size(32, 20);
            this.tbTage.TabIndex = 24;
            this.tbTage.Text = "1";
            this.tbTage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tabQuickZinswarn_vo
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tbTage,
            this.lblKontakt2,
            this.lblKontakt,
            this.cboAuswertung,
            this.label1,
            this.lbInfo,
            this.cboWaehrung,
            this.lbZeitraum,
            this.listView});
            this.Name = "tabQuickZinswarn_vo";
            this.Size = new System.Drawing.Size(554, 297);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
