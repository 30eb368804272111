/*
 * Builds the layout of a quick price-warning view in the designer. The top row holds the
 * Auswertung combo box, the Währung combo box and an info label. The second row forms the sentence
 * lblKontakt, then tbTage days, then lblKontakt2. A list view anchored on all four sides fills the
 * rest. The class holds no logic beyond construction and disposal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// tabQuickKurswarn_vo
	/// </summary>
	public class tabQuickKurswarn_vo : UserControlBaseClass
	{
		/// <summary>
		/// The protected controls can be filled and read by derived classes; the two plain captions
		/// stay private.
		/// </summary>
		protected System.Windows.Forms.Label lbInfo;
		protected BriraFen.Framework.UI.Controls.XComboBox cboWaehrung;
		private System.Windows.Forms.Label lbZeitraum;
		protected BriraFen.Framework.UI.Controls.XListView listView;
		private System.Windows.Forms.Label label1;
		protected BriraFen.Framework.UI.Controls.XComboBox cboAuswertung;
		protected BriraFen.Framework.UI.Controls.XLabel lblKontakt2;
		protected BriraFen.Framework.UI.Controls.XLabel lblKontakt;
		/// <summary>
		/// The day count starts at 1 and is set to refuse negative numbers and to show no decimal
		/// digits.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbTage;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region constructors/destructors
		//**************************************************-
		public tabQuickKurswarn_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region dispose
		//**************************************************-
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal; base disposal always
			// follows.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbInfo = new System.Windows.Forms.Label();
			this.cboWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbZeitraum = new System.Windows.Forms.Label();
			this.listView = new BriraFen.Framework.UI.Controls.XListView();
			this.label1 = new System.Windows.Forms.Label();
			this.cboAuswertung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lblKontakt2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lblKontakt = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbTage = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.SuspendLayout();
			// 
			// lbInfo
			// 
			this.lbInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbInfo.Location = new System.Drawing.Point(358, 6);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(188, 23);
			this.lbInfo.TabIndex = 15;
			this.lbInfo.Text = "...";
			this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboWaehrung
			// 
			this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaehrung.Location = new System.Drawing.Point(276, 6);
			this.cboWaehrung.Name = "cboWaehrung";
			this.cboWaehrung.Size = new System.Drawing.Size(77, 21);
			this.cboWaehrung.TabIndex = 14;
			// 
			// lbZeitraum
			// 
			this.lbZeitraum.Location = new System.Drawing.Point(218, 6);
			this.lbZeitraum.Name = "lbZeitraum";
			this.lbZeitraum.Size = new System.Drawing.Size(54, 23);
			this.lbZeitraum.TabIndex = 13;
			this.lbZeitraum.Text = "Währung";
			this.lbZeitraum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// listView
			// 
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView.FullRowSelect = true;
			this.listView.Location = new System.Drawing.Point(3, 56);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(555, 240);
			this.listView.TabIndex = 12;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 16;
			this.label1.Text = "Auswertung";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboAuswertung
			// 
			this.cboAuswertung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAuswertung.Location = new System.Drawing.Point(76, 8);
			this.cboAuswertung.Name = "cboAuswertung";
			this.cboAuswertung.Size = new System.Drawing.Size(138, 21);
			this.cboAuswertung.TabIndex = 17;
			// 
			// lblKontakt2
			// 
			this.lblKontakt2.Location = new System.Drawing.Point(282, 36);
			this.lblKontakt2.Name = "lblKontakt2";
			this.lblKontakt2.Size = new System.Drawing.Size(168, 16);
			this.lblKontakt2.TabIndex = 20;
			this.lblKontakt2.Text = "Tagen nicht kontaktiert wurden. ";
			// 
			// lblKontakt
			// 
			this.lblKontakt.Location = new System.Drawing.Point(6, 34);
			this.lblKontakt.Name = "lblKontakt";
			this.lblKontakt.Size = new System.Drawing.Size(252, 16);
			this.lblKontakt.TabIndex = 18;
			this.lblKontakt.Text = "Alle Kurswarnungen anzeigen, die in den letzten  ";
			// 
			// tbTage
			// 
			this.tbTage.AllowNegativNumbers = false;
			this.tbTage.CurrencyDecimalDigits = 0;
			this.tbTage.ForeColor = System.Drawing.Color.Black;
			this.tbTage.Location = new System.Drawing.Point(248, 32);
			this.tbTage.Name = "tbTage";
			this.tbTage.NegativeColor = System.Drawing.Color.Red;
			this.tbTage.NumberDigits = 27;
			this.tbTage.PositiveColor = System.Drawing.Color.Black;
			this.tbTage.Size = new System.Drawing.Size(30, 20);
			this.tbTage.TabIndex = 21;
			this.tbTage.Text = "1";
			this.tbTage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTage.Value = new System.Decimal(new int[] {
																 1,
																 0,
																 0,
																 0});
			// 
			// tabQuickKurswarn_vo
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
			this.Name = "tabQuickKurswarn_vo";
			this.Size = new System.Drawing.Size(560, 298);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
