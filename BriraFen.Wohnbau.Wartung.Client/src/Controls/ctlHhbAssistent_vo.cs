/*
 * Builds a fixed Windows Forms user control: a top group box holding a category label, a
 * drop-down-only category combo box and an edit link, above an anchored group box that a details
 * list view fills. The constructor only runs the layout setup; no data or event handlers are wired
 * here.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms; 

	using TXTextControl;


	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common.Helpers;
	using BriraFen.Wohnbau.Client.Common.Controls;



	/// <summary>
	/// Zusammenfassung für ctlHhbAssistent_vo.
	/// </summary>
	public class ctlHhbAssistent_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Protected fields let subclasses fill and react to these controls.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKategorie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboKategorie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbList;
		protected WohnbauListView lv;
		protected System.Windows.Forms.LinkLabel lnkBearbeiten;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//-----------------Constructor-------------------------------
		public ctlHhbAssistent_vo()
		{
			// All child fields are null until this call creates and places them.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true; base disposal also releases the child
			// controls added to Controls.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.cboKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gbList = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lv = new BriraFen.Wohnbau.Client.Common.Helpers.WohnbauListView();
			this.lnkBearbeiten = new System.Windows.Forms.LinkLabel();
			this.gb.SuspendLayout();
			this.gbList.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbKategorie
			// 
			this.lbKategorie.Location = new System.Drawing.Point(8, 14);
			this.lbKategorie.Name = "lbKategorie";
			this.lbKategorie.Size = new System.Drawing.Size(66, 23);
			this.lbKategorie.TabIndex = 0;
			this.lbKategorie.Text = "Kategorie";
			this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lnkBearbeiten);
			this.gb.Controls.Add(this.cboKategorie);
			this.gb.Controls.Add(this.lbKategorie);
			this.gb.Location = new System.Drawing.Point(6, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(450, 44);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// cboKategorie
			// 
			this.cboKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKategorie.Location = new System.Drawing.Point(76, 16);
			this.cboKategorie.MaxDropDownItems = 10;
			this.cboKategorie.Name = "cboKategorie";
			this.cboKategorie.Size = new System.Drawing.Size(282, 21);
			this.cboKategorie.TabIndex = 1;
			// 
			// gbList
			// 
			this.gbList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.gbList.Controls.Add(this.lv);
			this.gbList.Location = new System.Drawing.Point(6, 52);
			this.gbList.Name = "gbList";
			this.gbList.Size = new System.Drawing.Size(450, 368);
			this.gbList.TabIndex = 2;
			this.gbList.TabStop = false;
			this.gbList.Text = "Assistentenrichtwerte";
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(3, 16);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(444, 349);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// lnkBearbeiten
			// 
			this.lnkBearbeiten.Location = new System.Drawing.Point(364, 16);
			this.lnkBearbeiten.Name = "lnkBearbeiten";
			this.lnkBearbeiten.Size = new System.Drawing.Size(72, 23);
			this.lnkBearbeiten.TabIndex = 4;
			this.lnkBearbeiten.TabStop = true;
			this.lnkBearbeiten.Text = "Bearbeiten";
			this.lnkBearbeiten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlHhbAssistent_vo
			// 
			this.Controls.Add(this.gbList);
			this.Controls.Add(this.gb);
			this.Name = "ctlHhbAssistent_vo";
			this.Size = new System.Drawing.Size(462, 426);
			this.gb.ResumeLayout(false);
			this.gbList.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
