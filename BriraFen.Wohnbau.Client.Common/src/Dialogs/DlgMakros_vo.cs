/*
 * Builds a macro-insert dialog: a read-only category drop-down, a single-selection details list,
 * an "insert as field" checkbox, and insert and cancel buttons. Filling the list and handling the
 * buttons is left to code using the protected controls.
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
	/// Zusammenfassung für DlgMakros_vo.
	/// </summary>
	public class DlgMakros_vo : DlgBaseClass
	{
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKategorie;
		/// <summary>
		/// Read-only list style: the user can only pick entries that other code adds, since this
		/// class adds none.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboCategory;
		/// <summary>
		/// Details view with multi-select off, so at most one row is selected at a time; it has no
		/// columns until other code adds them.
		/// </summary>
		protected System.Windows.Forms.ListView lv;
		protected System.Windows.Forms.Button pb_exit;
		protected System.Windows.Forms.Button pb_insert;
		/// <summary>
		/// Nothing in this class reads or sets its checked state, so it starts unchecked.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkField;
		/// <summary>
		/// Never assigned in this class, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgMakros_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Only the explicit dispose path frees components; base.Dispose runs in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// The list is anchored on all four sides, so resizing the dialog stretches it, while the
		/// bottom-anchored buttons and checkbox move with the lower edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboCategory = new System.Windows.Forms.ComboBox();
			this.lv = new System.Windows.Forms.ListView();
			this.pb_exit = new System.Windows.Forms.Button();
			this.pb_insert = new System.Windows.Forms.Button();
			this.chkField = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lbKategorie
			// 
			this.lbKategorie.Location = new System.Drawing.Point(3, 2);
			this.lbKategorie.Name = "lbKategorie";
			this.lbKategorie.Size = new System.Drawing.Size(65, 23);
			this.lbKategorie.TabIndex = 0;
			this.lbKategorie.Text = "Kategorie";
			this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboCategory
			// 
			this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCategory.Location = new System.Drawing.Point(72, 5);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new System.Drawing.Size(227, 21);
			this.cboCategory.TabIndex = 9;
			// 
			// lv
			// 
			this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(3, 30);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(351, 229);
			this.lv.TabIndex = 10;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_exit.Location = new System.Drawing.Point(278, 264);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 13;
			this.pb_exit.Text = "&Abbrechen";
			// 
			// pb_insert
			// 
			this.pb_insert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_insert.Location = new System.Drawing.Point(199, 264);
			this.pb_insert.Name = "pb_insert";
			this.pb_insert.TabIndex = 12;
			this.pb_insert.Text = "&Einfügen";
			// 
			// chkField
			// 
			this.chkField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chkField.Location = new System.Drawing.Point(3, 264);
			this.chkField.Name = "chkField";
			this.chkField.Size = new System.Drawing.Size(149, 24);
			this.chkField.TabIndex = 14;
			this.chkField.Text = "Makro als Feld einfügen";
			// 
			// DlgMakros_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(359, 292);
			this.Controls.Add(this.chkField);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.pb_insert);
			this.Controls.Add(this.lv);
			this.Controls.Add(this.cboCategory);
			this.Controls.Add(this.lbKategorie);
			this.Name = "DlgMakros_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Makro einfügen...";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
