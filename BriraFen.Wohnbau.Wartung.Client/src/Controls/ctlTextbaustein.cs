/*
 * Edits the text blocks of one TextbausteinTyp at a time: a type combo, a list of the Mandant's
 * blocks of that type, a name box and an embedded ctlEditor for the RTF content. The block on
 * screen is kept in current. Switching block or type, creating a block and deactivating the viewer
 * all call Save first, which writes name and RTF back and commits only if something differs.
 * OnViewerLoad must run once before activation, and Adam must be set.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Helpers;
using StringStreamType = TXTextControl.StringStreamType;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Textbausteine einer Art (Vorspann, Nachspann, Stellungnahme, Kredit): Liste, Bezeichnung und Text (RTF) im Editor.
	/// Änderungen werden beim Wechsel des Bausteins, der Art und beim Verlassen des Viewers gespeichert.
	/// </summary>
	public class ctlTextbaustein : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, IViewer
	{
		#region Members
		private Adam adam = null;
		private TextbausteinTyp currentTyp = null;
		private Textbaustein current = null;
		/// <summary>
		/// True while FillLV rebuilds the list, so lv_SelectedIndexChanged does not run Save or
		/// Show on a partly built list.
		/// </summary>
		private bool filling = false;

		protected ComboBox cboTyp;
		protected WartungListView lv;
		protected TextBox tbBezeichnung;
		protected LinkLabel lnkNeu;
		protected LinkLabel lnkLoeschen;
		protected ctlEditor editor;
		protected Panel panelTop;
		protected Panel panelLeft;
		#endregion

		#region Konstruktoren
		public ctlTextbaustein()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Properties
		public Adam Adam
		{
			get
			{
				if (this.adam == null) throw new NullReferenceException("ctlTextbaustein.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}

		public TextbausteinTyp CurrentTyp
		{
			get { return this.currentTyp; }
			set { this.currentTyp = value; }
		}

		public IViewer Context
		{
			get { return this; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			this.editor.OnViewerLoad();
			// Textbausteine... of the editor's menu lists the blocks of TextbausteinTyp.Current: those of the type edited here
			this.editor.Menu_Popup += delegate { TextbausteinTyp.Current = this.CurrentTyp; };
			// CurrentTyp is read from whatever the binding selected before the change handler is
			// attached, so this initial selection runs neither Save nor FillLV.
			this.cboTyp.DataSource = TextbausteinTyp.List;
			this.cboTyp.DisplayMember = "Text";
			this.CurrentTyp = this.cboTyp.SelectedItem as TextbausteinTyp;
			this.cboTyp.SelectedIndexChanged += new EventHandler(this.cboTyp_SelectedIndexChanged);
			this.lv.SelectedIndexChanged += new EventHandler(this.lv_SelectedIndexChanged);
			this.lnkNeu.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNeu_LinkClicked);
			this.lnkLoeschen.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLoeschen_LinkClicked);
			return true;
		}

		public bool OnViewerActivate()
		{
			this.FillLV(null);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			this.Save();
			return true;
		}
		#endregion

		#region Methoden
		private void FillLV(Textbaustein select)
		{
			ListViewItem lvi = null;
			ArrayList liste = null;

			this.filling = true;
			try
			{
				if (this.lv.Columns.Count == 0)
				{
					this.lv.Columns.Add("Bezeichnung", 200, HorizontalAlignment.Left);
				}
				this.lv.Items.Clear();
				// Clears current without saving, so callers that may hold edits call Save before
				// FillLV.
				this.Show(null);
				// Returning here still passes through finally, which resets filling.
				if (this.CurrentTyp == null) return;
				liste = this.Adam.Mandant.GetTextbausteine(this.CurrentTyp);
				foreach (Textbaustein tb in liste)
				{
					lvi = new ListViewItem(tb.Bezeichnung);
					lvi.Tag = tb;
					this.lv.Items.Add(lvi);
				}
			}
			finally
			{
				this.filling = false;
			}
			// Selection happens after filling is reset, so selecting the match raises the normal
			// handler and shows the block. Items are matched by Id, not by reference.
			if (select != null)
			{
				foreach (ListViewItem item in this.lv.Items)
				{
					if (((Textbaustein)item.Tag).Id.Equals(select.Id)) item.Selected = true;
				}
			}
		}

		private void Show(Textbaustein tb)
		{
			this.current = tb;
			this.tbBezeichnung.Text = tb == null ? string.Empty : tb.Bezeichnung;
			// With nothing shown, the name box and editor are disabled, and a null Content is
			// loaded as an empty string.
			this.tbBezeichnung.Enabled = this.editor.Enabled = (tb != null);
			this.editor.LoadRtf(tb == null || tb.Content == null ? string.Empty : tb.Content);
		}

		/// <summary>
		/// Schreibt Bezeichnung und Text des angezeigten Bausteins zurück und speichert, wenn sich etwas geändert hat.
		/// </summary>
		private void Save()
		{
			string rtf = null;

			if (this.current == null) return;
			// The editor's current RTF is compared with the stored Content, so any difference in
			// the RTF string counts as a change.
			this.editor.TextControl.Save(out rtf, StringStreamType.RichTextFormat);
			if (this.current.Bezeichnung != this.tbBezeichnung.Text || this.current.Content != rtf)
			{
				this.current.Bezeichnung = this.tbBezeichnung.Text;
				this.current.Content = rtf;
				// New objects are not flagged; only existing ones get SetChanged before the
				// commit.
				if (!this.current.IsNew) this.current.SetChanged();
				this.Adam.Commit();
				foreach (ListViewItem item in this.lv.Items)
				{
					// Updates the row of the saved object, found by reference, so a rename shows
					// at once.
					if (item.Tag == this.current) item.Text = this.current.Bezeichnung;
				}
			}
		}
		#endregion

		#region Eventhandler
		private void cboTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Save();
			this.CurrentTyp = this.cboTyp.SelectedItem as TextbausteinTyp;
			this.FillLV(null);
		}

		private void lv_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.filling) return;
			// Saving before Show writes the outgoing block's edits to that block, not to the newly
			// selected one.
			this.Save();
			this.Show(this.lv.SelectedItem == null ? null : this.lv.SelectedItem.Tag as Textbaustein);
		}

		private void lnkNeu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Textbaustein tb = null;

			this.Save();
			tb = this.Adam.Mandant.CreateTextbaustein();
			tb.Typ = this.CurrentTyp;
			tb.Bezeichnung = "Neuer Textbaustein";
			tb.Content = string.Empty;
			// Ordinal is the current row count, so with three blocks the new one gets 3 and is
			// listed last. It is committed before FillLV selects it by Id.
			tb.Ordinal = this.lv.Items.Count;
			this.Adam.Commit();
			this.FillLV(tb);
		}

		private void lnkLoeschen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.current == null) return;
			if (MessageBox.Show(this, string.Format("Textbaustein '{0}' löschen?", this.current.Bezeichnung), "Textbausteine", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.current.Remove();
				this.current = null;
				this.Adam.Commit();
				this.FillLV(null);
			}
		}
		#endregion

		#region Layout
		/// <summary>
		/// Controls are added as editor, left panel, top panel. Docking goes in reverse order, so
		/// the top panel spans the full width, the list sits below it on the left, and the editor
		/// fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			Label lbTyp = new Label();
			Label lbBezeichnung = new Label();
			this.cboTyp = new ComboBox();
			this.lv = new WartungListView();
			this.tbBezeichnung = new TextBox();
			this.lnkNeu = new LinkLabel();
			this.lnkLoeschen = new LinkLabel();
			this.editor = new ctlEditor();
			this.panelTop = new Panel();
			this.panelLeft = new Panel();
			this.SuspendLayout();
			lbTyp.Location = new Point(4, 8);
			lbTyp.Size = new Size(40, 20);
			lbTyp.Text = "Art";
			this.cboTyp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTyp.Location = new Point(48, 5);
			this.cboTyp.Size = new Size(160, 21);
			this.cboTyp.Name = "cboTyp";
			lbBezeichnung.Location = new Point(224, 8);
			lbBezeichnung.Size = new Size(80, 20);
			lbBezeichnung.Text = "Bezeichnung";
			this.tbBezeichnung.Location = new Point(306, 5);
			this.tbBezeichnung.Size = new Size(260, 20);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.lnkNeu.Location = new Point(580, 8);
			this.lnkNeu.Size = new Size(40, 20);
			this.lnkNeu.Text = "Neu";
			this.lnkLoeschen.Location = new Point(624, 8);
			this.lnkLoeschen.Size = new Size(60, 20);
			this.lnkLoeschen.Text = "Löschen";
			this.panelTop.Dock = DockStyle.Top;
			this.panelTop.Height = 32;
			this.panelTop.Controls.AddRange(new Control[] { lbTyp, this.cboTyp, lbBezeichnung, this.tbBezeichnung, this.lnkNeu, this.lnkLoeschen });
			this.lv.Dock = DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.HideSelection = false;
			this.lv.MultiSelect = false;
			this.lv.View = View.Details;
			this.lv.Name = "lv";
			this.panelLeft.Dock = DockStyle.Left;
			this.panelLeft.Width = 210;
			this.panelLeft.Controls.Add(this.lv);
			this.editor.Dock = DockStyle.Fill;
			this.editor.Name = "editor";
			this.Controls.Add(this.editor);
			this.Controls.Add(this.panelLeft);
			this.Controls.Add(this.panelTop);
			this.Name = "ctlTextbaustein";
			this.Size = new Size(700, 400);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
