/*
 * Builds a designer-laid-out user control: a drop-down-list combo box in a group box above a tab
 * control with two pages. The first page holds a fill panel, a splitter and a read-only red
 * multiline text box docked at the bottom; the second holds a grid-lined details list view. Most
 * controls are protected fields, so derived classes can fill them.
 */
namespace BriraFen.Wohnbau.Client.Controls
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using BriraFen.Wohnbau.Client.Common.Controls;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Helpers;

	/// <summary>
	/// Zusammenfassung für ctlFoerderungen_vo.
	/// </summary>
	public class ctlFoerderungen_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		protected System.Windows.Forms.GroupBox gpcbo;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboStichtag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl tc;
		protected System.Windows.Forms.TabPage tpStammdaten;
		protected System.Windows.Forms.TabPage tpFoerderungen;
		private System.Windows.Forms.Splitter splitter;
		protected System.Windows.Forms.Panel panelStammdaten;
		protected System.Windows.Forms.TextBox tbStammdaten;
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderungen_vo()
		{
			//
			// Erforderlich für die Windows.Forms-Klassenstruktur
			//
			InitializeComponent();
		}
		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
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
			// Runs whether or not disposing is true, so the base class always gets to release its
			// own resources.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gpcbo = new System.Windows.Forms.GroupBox();
			this.cboStichtag = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
			this.tpStammdaten = new System.Windows.Forms.TabPage();
			this.panelStammdaten = new System.Windows.Forms.Panel();
			this.splitter = new System.Windows.Forms.Splitter();
			this.tbStammdaten = new System.Windows.Forms.TextBox();
			this.tpFoerderungen = new System.Windows.Forms.TabPage();
			this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.gpcbo.SuspendLayout();
			this.tc.SuspendLayout();
			this.tpStammdaten.SuspendLayout();
			this.tpFoerderungen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpcbo
			// 
			this.gpcbo.Controls.Add(this.cboStichtag);
			this.gpcbo.Location = new System.Drawing.Point(2, 2);
			this.gpcbo.Name = "gpcbo";
			this.gpcbo.Size = new System.Drawing.Size(398, 44);
			this.gpcbo.TabIndex = 1;
			this.gpcbo.TabStop = false;
			// 
			// cboStichtag
			// 
			this.cboStichtag.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.cboStichtag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStichtag.Location = new System.Drawing.Point(10, 16);
			this.cboStichtag.Name = "cboStichtag";
			this.cboStichtag.Size = new System.Drawing.Size(204, 21);
			this.cboStichtag.TabIndex = 0;
			// 
			// tc
			// 
			this.tc.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.tc.Controls.Add(this.tpStammdaten);
			this.tc.Controls.Add(this.tpFoerderungen);
			this.tc.Location = new System.Drawing.Point(2, 52);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(398, 306);
			this.tc.TabIndex = 2;
			// 
			// tpStammdaten
			// 
			this.tpStammdaten.Controls.Add(this.panelStammdaten);
			this.tpStammdaten.Controls.Add(this.splitter);
			this.tpStammdaten.Controls.Add(this.tbStammdaten);
			this.tpStammdaten.Location = new System.Drawing.Point(4, 22);
			this.tpStammdaten.Name = "tpStammdaten";
			this.tpStammdaten.Size = new System.Drawing.Size(390, 280);
			this.tpStammdaten.TabIndex = 0;
			this.tpStammdaten.Text = "Stammdaten";
			// 
			// panelStammdaten
			// 
			this.panelStammdaten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelStammdaten.Location = new System.Drawing.Point(0, 0);
			this.panelStammdaten.Name = "panelStammdaten";
			this.panelStammdaten.Size = new System.Drawing.Size(390, 241);
			this.panelStammdaten.TabIndex = 2;
			// 
			// splitter
			// 
			this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter.Location = new System.Drawing.Point(0, 241);
			this.splitter.Name = "splitter";
			this.splitter.Size = new System.Drawing.Size(390, 3);
			this.splitter.TabIndex = 1;
			this.splitter.TabStop = false;
			// 
			// tbStammdaten
			// 
			this.tbStammdaten.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tbStammdaten.ForeColor = System.Drawing.Color.Red;
			this.tbStammdaten.Location = new System.Drawing.Point(0, 244);
			this.tbStammdaten.Multiline = true;
			this.tbStammdaten.Name = "tbStammdaten";
			this.tbStammdaten.ReadOnly = true;
			this.tbStammdaten.Size = new System.Drawing.Size(390, 36);
			this.tbStammdaten.TabIndex = 0;
			this.tbStammdaten.Text = "";
			// 
			// tpFoerderungen
			// 
			this.tpFoerderungen.Controls.Add(this.lv);
			this.tpFoerderungen.Location = new System.Drawing.Point(4, 22);
			this.tpFoerderungen.Name = "tpFoerderungen";
			this.tpFoerderungen.Size = new System.Drawing.Size(390, 280);
			this.tpFoerderungen.TabIndex = 1;
			this.tpFoerderungen.Text = "Förderungen";
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(0, 0);
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(390, 280);
			this.lv.TabIndex = 4;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// ctlFoerderungen_vo
			// 
			this.Controls.Add(this.tc);
			this.Controls.Add(this.gpcbo);
			this.Name = "ctlFoerderungen_vo";
			this.Size = new System.Drawing.Size(406, 366);
			this.gpcbo.ResumeLayout(false);
			this.tc.ResumeLayout(false);
			this.tpStammdaten.ResumeLayout(false);
			this.tpFoerderungen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
