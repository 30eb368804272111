/*
 * Builds a text-block picker: a read-only category drop-down and a single-selection details list,
 * each in a group box, plus OK and cancel buttons. Loading entries and acting on the buttons is
 * left to code using the protected controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	/// <summary>
	/// Zusammenfassung für DlgTextbaustein_vo.
	/// </summary>
	public class DlgTextbaustein_vo : DlgBaseClass
	{
		/// <summary>
		/// Holds the category label and drop-down; TabStop is off, so tabbing lands on the
		/// drop-down inside rather than on the box.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbKategorie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKategorie;
		/// <summary>
		/// Anchored left and right inside its group box, which has no anchor of its own, so the
		/// drop-down's width of 236 holds unless code resizes the box.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboKategorie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbTextbausteine;
		/// <summary>
		/// Fills gbTextbausteine, with single selection and details view; no columns or items are
		/// added here.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XListView lv;
		/// <summary>
		/// Neither button gets a Click handler or DialogResult in this class, so what OK and cancel
		/// do is left to derived code.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Ok;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Abbrechen;
		private System.ComponentModel.Container components = null;

		public DlgTextbaustein_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true; components stays null here, so only this call
			// releases anything.
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// The list docks to fill its group box, so the box's client area overrides the list's own
		/// Location and Size; with a fixed border the dialog can't be resized by dragging.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.cboKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbTextbausteine = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lv = new BriraFen.Wohnbau.Utility.Windows.Gui.XListView();
			this.pb_Ok = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pb_Abbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gbKategorie.SuspendLayout();
			this.gbTextbausteine.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbKategorie
			// 
			this.gbKategorie.Controls.Add(this.cboKategorie);
			this.gbKategorie.Controls.Add(this.lbKategorie);
			this.gbKategorie.Location = new System.Drawing.Point(2, 2);
			this.gbKategorie.Name = "gbKategorie";
			this.gbKategorie.Size = new System.Drawing.Size(336, 46);
			this.gbKategorie.TabIndex = 0;
			this.gbKategorie.TabStop = false;
			// 
			// cboKategorie
			// 
			this.cboKategorie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKategorie.Location = new System.Drawing.Point(80, 18);
			this.cboKategorie.Name = "cboKategorie";
			this.cboKategorie.Size = new System.Drawing.Size(236, 21);
			this.cboKategorie.TabIndex = 1;
			// 
			// lbKategorie
			// 
			this.lbKategorie.Location = new System.Drawing.Point(10, 16);
			this.lbKategorie.Name = "lbKategorie";
			this.lbKategorie.Size = new System.Drawing.Size(62, 23);
			this.lbKategorie.TabIndex = 0;
			this.lbKategorie.Text = "Kategorie";
			this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbTextbausteine
			// 
			this.gbTextbausteine.Controls.Add(this.lv);
			this.gbTextbausteine.Location = new System.Drawing.Point(2, 52);
			this.gbTextbausteine.Name = "gbTextbausteine";
			this.gbTextbausteine.Size = new System.Drawing.Size(336, 192);
			this.gbTextbausteine.TabIndex = 1;
			this.gbTextbausteine.TabStop = false;
			this.gbTextbausteine.Text = "Textbausteine";
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(3, 16);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(330, 173);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// pb_Ok
			// 
			this.pb_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Ok.Location = new System.Drawing.Point(186, 250);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.TabIndex = 2;
			this.pb_Ok.Text = "&OK";
			// 
			// pb_Abbrechen
			// 
			this.pb_Abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Abbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Abbrechen.Location = new System.Drawing.Point(264, 250);
			this.pb_Abbrechen.Name = "pb_Abbrechen";
			this.pb_Abbrechen.TabIndex = 3;
			this.pb_Abbrechen.Text = "&Abbrechen";
			// 
			// DlgTextbaustein_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(344, 279);
			this.Controls.Add(this.pb_Abbrechen);
			this.Controls.Add(this.pb_Ok);
			this.Controls.Add(this.gbTextbausteine);
			this.Controls.Add(this.gbKategorie);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MinimizeBox = false;
			this.Name = "DlgTextbaustein_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Textbaustein";
			this.gbKategorie.ResumeLayout(false);
			this.gbTextbausteine.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
