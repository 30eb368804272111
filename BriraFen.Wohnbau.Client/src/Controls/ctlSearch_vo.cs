/*
 * Builds a search panel: three pick-only drop-downs, a text box limited to 15 characters, a
 * "Suchen" button, and a details-mode result list inside a group box, with bottom panels for an
 * own-entries filter and a date range. Only layout is set up here; no handlers are wired and the
 * lists start empty.
 */
namespace BriraFen.Wohnbau.Client.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Client.Common.Controls;
	using BriraFen.Wohnbau.Client.Helpers;
	using BriraFen.Wohnbau.Client.Common;

	/// <summary>
	/// Summary description for ctlSearch_vo.
	/// </summary>
	public class ctlSearch_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// All three combo boxes use DropDownList style, so a value can only be picked from items
		/// added elsewhere.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboContext;
		protected System.Windows.Forms.ComboBox cboKriterium;
		protected System.Windows.Forms.ComboBox cboQueryMode;
		protected System.Windows.Forms.TextBox tbSearch;
		protected System.Windows.Forms.Button pb_search;
		private System.Windows.Forms.GroupBox grpResult;
		protected System.Windows.Forms.CheckBox chkUserContext;
		/// <summary>
		/// The date-range checkbox starts checked, next to the begin and end pickers in
		/// panelCanDateRange.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkDateRange;
		protected System.Windows.Forms.DateTimePicker begin;
		protected System.Windows.Forms.DateTimePicker end;
		protected WohnbauListView lv;
		/// <summary>
		/// The group box is anchored on all four sides, so it grows with the control, while the two
		/// panels are anchored to the bottom and follow that edge.
		/// </summary>
		protected System.Windows.Forms.Panel panelCanBenutzer;
		protected System.Windows.Forms.Panel panelCanDateRange;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlSearch_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when disposing is true, and base.Dispose runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.cboContext = new System.Windows.Forms.ComboBox();
			this.cboKriterium = new System.Windows.Forms.ComboBox();
			this.cboQueryMode = new System.Windows.Forms.ComboBox();
			this.tbSearch = new System.Windows.Forms.TextBox();
			this.pb_search = new System.Windows.Forms.Button();
			this.grpResult = new System.Windows.Forms.GroupBox();
			this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.chkUserContext = new System.Windows.Forms.CheckBox();
			this.chkDateRange = new System.Windows.Forms.CheckBox();
			this.begin = new System.Windows.Forms.DateTimePicker();
			this.end = new System.Windows.Forms.DateTimePicker();
			this.panelCanBenutzer = new System.Windows.Forms.Panel();
			this.panelCanDateRange = new System.Windows.Forms.Panel();
			this.grpResult.SuspendLayout();
			this.panelCanBenutzer.SuspendLayout();
			this.panelCanDateRange.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboContext
			// 
			this.cboContext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboContext.Location = new System.Drawing.Point(6, 8);
			this.cboContext.Name = "cboContext";
			this.cboContext.Size = new System.Drawing.Size(98, 21);
			this.cboContext.TabIndex = 0;
			// 
			// cboKriterium
			// 
			this.cboKriterium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKriterium.Location = new System.Drawing.Point(108, 8);
			this.cboKriterium.Name = "cboKriterium";
			this.cboKriterium.Size = new System.Drawing.Size(121, 21);
			this.cboKriterium.TabIndex = 1;
			// 
			// cboQueryMode
			// 
			this.cboQueryMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboQueryMode.Location = new System.Drawing.Point(234, 8);
			this.cboQueryMode.Name = "cboQueryMode";
			this.cboQueryMode.Size = new System.Drawing.Size(92, 21);
			this.cboQueryMode.TabIndex = 2;
			// 
			// tbSearch
			// 
			this.tbSearch.Location = new System.Drawing.Point(332, 8);
			this.tbSearch.MaxLength = 15;
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new System.Drawing.Size(94, 20);
			this.tbSearch.TabIndex = 3;
			this.tbSearch.Text = "";
			// 
			// pb_search
			// 
			this.pb_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pb_search.Location = new System.Drawing.Point(430, 8);
			this.pb_search.Name = "pb_search";
			this.pb_search.Size = new System.Drawing.Size(68, 23);
			this.pb_search.TabIndex = 4;
			this.pb_search.Text = "Suchen";
			this.pb_search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpResult
			// 
			this.grpResult.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left 
				| System.Windows.Forms.AnchorStyles.Right;
			this.grpResult.Controls.Add(this.lv);
			this.grpResult.Location = new System.Drawing.Point(8, 36);
			this.grpResult.Name = "grpResult";
			this.grpResult.Size = new System.Drawing.Size(494, 230);
			this.grpResult.TabIndex = 5;
			this.grpResult.TabStop = false;
			this.grpResult.Text = "Ergebnis";
			// 
			// lv
			// 
			this.lv.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left 
				| System.Windows.Forms.AnchorStyles.Right;
			this.lv.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lv.Location = new System.Drawing.Point(6, 18);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(484, 208);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// chkUserContext
			// 
			this.chkUserContext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.chkUserContext.Location = new System.Drawing.Point(4, 2);
			this.chkUserContext.Name = "chkUserContext";
			this.chkUserContext.Size = new System.Drawing.Size(90, 18);
			this.chkUserContext.TabIndex = 6;
			this.chkUserContext.Text = "nur eigene";
			// 
			// chkDateRange
			// 
			this.chkDateRange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.chkDateRange.Checked = true;
			this.chkDateRange.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDateRange.Location = new System.Drawing.Point(56, 0);
			this.chkDateRange.Name = "chkDateRange";
			this.chkDateRange.Size = new System.Drawing.Size(154, 22);
			this.chkDateRange.TabIndex = 7;
			this.chkDateRange.Text = "&nach Datum eingrenzen";
			// 
			// begin
			// 
			this.begin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.begin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.begin.Location = new System.Drawing.Point(216, 0);
			this.begin.Name = "begin";
			this.begin.Size = new System.Drawing.Size(82, 20);
			this.begin.TabIndex = 8;
			// 
			// end
			// 
			this.end.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.end.Location = new System.Drawing.Point(302, 0);
			this.end.Name = "end";
			this.end.Size = new System.Drawing.Size(82, 20);
			this.end.TabIndex = 9;
			// 
			// panelCanBenutzer
			// 
			this.panelCanBenutzer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.panelCanBenutzer.Controls.Add(this.chkUserContext);
			this.panelCanBenutzer.Location = new System.Drawing.Point(10, 268);
			this.panelCanBenutzer.Name = "panelCanBenutzer";
			this.panelCanBenutzer.Size = new System.Drawing.Size(98, 22);
			this.panelCanBenutzer.TabIndex = 10;
			// 
			// panelCanDateRange
			// 
			this.panelCanDateRange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.panelCanDateRange.Controls.Add(this.end);
			this.panelCanDateRange.Controls.Add(this.chkDateRange);
			this.panelCanDateRange.Controls.Add(this.begin);
			this.panelCanDateRange.Location = new System.Drawing.Point(112, 268);
			this.panelCanDateRange.Name = "panelCanDateRange";
			this.panelCanDateRange.Size = new System.Drawing.Size(388, 22);
			this.panelCanDateRange.TabIndex = 11;
			// 
			// ctlSearch_vo
			// 
			this.Controls.Add(this.panelCanDateRange);
			this.Controls.Add(this.panelCanBenutzer);
			this.Controls.Add(this.grpResult);
			this.Controls.Add(this.pb_search);
			this.Controls.Add(this.tbSearch);
			this.Controls.Add(this.cboQueryMode);
			this.Controls.Add(this.cboKriterium);
			this.Controls.Add(this.cboContext);
			this.Name = "ctlSearch_vo";
			this.Size = new System.Drawing.Size(506, 296);
			this.grpResult.ResumeLayout(false);
			this.panelCanBenutzer.ResumeLayout(false);
			this.panelCanDateRange.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
