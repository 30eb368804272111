/*
 * Lets the user maintain the fee entries (Spesen) of a KreditAssistent in a list view, one
 * collection at a time: the combo box switches between the one-off and the closing-fee collection,
 * and the list always shows CurrentCollection. Assigning KreditAssistent runs Initialize, which
 * binds the combo box, attaches the context menu and the handlers, builds the columns and fills
 * the list, so Adam and KreditAssistent must both be set before any action runs. Menu clicks
 * arrive in OnMenuItemClick; the public On* methods are the actions whose states ContextMenu_Popup
 * sets. Add and edit change the business objects and refresh only the affected row, while the
 * deletes also call Adam.Commit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	public class ctlSpesenAssistent : BriraFen.Wohnbau.Utility.Windows.Gui.ctlBaseClass, IXMenuContext
	{
		/// <summary>
		/// Starts on the one-off type so CurrentCollection resolves before the combo box reports
		/// any selection.
		/// </summary>
		private Spesen.SpesenTyp currentSpesenTyp = Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_EinmaligeSpesen);
		private Adam adam;
		private KreditAssistent kreditAssistent;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbSpesen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSpesenart;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboSpesenTyp;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XListView lvSpesen;
		private System.Windows.Forms.Label lbHinweis;

		public ctlSpesenAssistent()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Reading it before assignment throws; OnDelete and OnDeleteAll need it to commit.
		/// </summary>
		public Adam Adam
		{
			get
			{
				if (adam == null)
				{
					throw new NullReferenceException("Adam nicht initialsiert!");
				}
				return adam;
			}
			set { adam = value; }
		}

		/// <summary>
		/// Every assignment runs Initialize, which adds columns and attaches handlers again on each
		/// call.
		/// </summary>
		public KreditAssistent KreditAssistent
		{
			get
			{
				if (kreditAssistent == null)
				{
					throw new NullReferenceException("KreditAssistent nicht initialisiert!");
				}
				return kreditAssistent;
			}
			set
			{
				kreditAssistent = value;
				Initialize();
			}
		}

		/// <summary>
		/// The menu is built from the "Assistent" entries with this control as its context. The
		/// columns are created before the first fill, and the hint is set last because it reads
		/// CurrentSpesenTyp and KreditAssistent.
		/// </summary>
		private void Initialize()
		{
			XContextMenu menu = null;

			cboSpesenTyp.DataSource = Spesen.SpesenTyp.List;
			cboSpesenTyp.DisplayMember = "Text";
			cboSpesenTyp.ValueMember = "Tag";

			menu = new XContextMenu();
			menu.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("Assistent", this));

			lvSpesen.ContextMenu = menu;
			lvSpesen.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
			lvSpesen.DoubleClick += new EventHandler(lvSpesen_DoubleClick);
			cboSpesenTyp.SelectedIndexChanged += new EventHandler(cboSpesenTyp_SelectedIndexChanged);

			CreateLV();
			FillListView();
			SetHinweis();
		}

		/// <summary>
		/// Shows the interest-period text only for the closing-fee type; any other type clears the
		/// hint.
		/// </summary>
		public void SetHinweis()
		{
			if (CurrentSpesenTyp.Tag == Spesen.SpesenTyp.ID_Abschlussspesen)
			{
				lbHinweis.Text = String.Format("Abschlussspesen pro Periode ({0})", KreditAssistent.GetVerzinsungperiodeAsString());
			}
			else
			{
				lbHinweis.Text = "";
			}
		}

		/// <summary>
		/// Maps the selected fee type to the matching collection of KreditAssistent; any other type
		/// throws NotSupportedException.
		/// </summary>
		private SpesenAssistentCollection CurrentCollection
		{
			get
			{
				if (CurrentSpesenTyp == Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_EinmaligeSpesen))
				{
					return CollectionEinmalig;
				}
				else if (CurrentSpesenTyp == Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_Abschlussspesen))
				{
					return CollectionAbschluss;
				}
				else
				{
					throw new NotSupportedException("Dieser Typ wird nicht unterstützt!");
				}
			}
		}

		public SpesenAssistentCollection CollectionAbschluss
		{
			get
			{
				return KreditAssistent.SpesenAbschluss;
			}
		}

		public SpesenAssistentCollection CollectionEinmalig
		{
			get
			{
				return KreditAssistent.SpesenEinmalig;
			}
		}

		private Spesen.SpesenTyp CurrentSpesenTyp
		{
			get
			{
				return currentSpesenTyp;
			}
			set
			{
				currentSpesenTyp = value;
			}
		}

		/// <summary>
		/// Two columns: the name, and a right-aligned column that holds either an absolute amount
		/// or a percentage.
		/// </summary>
		private void CreateLV()
		{
			ColumnHeader column = null;

			lvSpesen.SmallImageList = WartungExplorer.GetSmallImageList("listview");
			lvSpesen.LargeImageList = WartungExplorer.GetLargeImageList("listview");

			column = new ColumnHeader();
			column.Text = "Bezeichnung";
			column.Width = 150;
			lvSpesen.Columns.Add(column);

			column = new ColumnHeader();
			column.Text = "Betrag/Prozent";
			column.Width = 50;
			column.TextAlign = HorizontalAlignment.Right;
			lvSpesen.Columns.Add(column);
		}

		/// <summary>
		/// Rebuilds the list from CurrentCollection while keeping the selection: the selected
		/// business object is remembered before Clear and reselected by reference afterwards. After
		/// a type switch the old object is not in the new collection, so it is not found.
		/// </summary>
		private void FillListView()
		{
			ListViewItem lvi = null;
			SpesenAssistent selected = null;

			if (lvSpesen.SelectedItems.Count > 0)
			{
				lvi = lvSpesen.SelectedItems[0];
			}

			if (lvi != null)
			{
				selected = lvi.Tag as SpesenAssistent;
			}

			lvSpesen.Items.Clear();

			foreach (SpesenAssistent sp in CurrentCollection)
			{
				// Each call appends and selects its row; with MultiSelect off, the last row stays
				// selected unless the earlier selection is restored below.
				FillListViewItem(sp,true);
			}

			// 27.02.2007 :: Den Selectedindex nach dem füllen der LV wieder auf den alten Eintrag setzen
			if (selected != null)
			{
				foreach (ListViewItem item in lvSpesen.Items)
				{
					if (item.Tag == selected)
					{
						item.Selected = true;
						item.Focused = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Builds a row for one entry: absolute entries show Betrag, percentage entries show
		/// Prozent, both with two decimals. With isNew the row is appended; otherwise it replaces
		/// the selected row at the same index, e.g. editing the second of three rows removes index
		/// 1 and inserts the new row at index 1. The new row is then selected and focused.
		/// </summary>
		private void FillListViewItem(SpesenAssistent sa, bool isNew)
		{
			ListViewItem lvi = null;

			lvi = new ListViewItem();

			lvi.Tag = sa;
			lvi.Text = sa.Bezeichnung;
			if (sa is SpesenAssistentAbsolut)
			{
				lvi.SubItems.Add(Format.Betrag(((SpesenAssistentAbsolut)sa).Betrag,2));
			}
			else if (sa is SpesenAssistentProzent)
			{
				lvi.SubItems.Add(Format.Betrag(((SpesenAssistentProzent)sa).Prozent,2));
			}
			lvi.ImageIndex = 0;

			int position = lvSpesen.Items.Count;

			if (!isNew && lvSpesen.SelectedItems.Count > 0)
			{
				position = lvSpesen.SelectedItems[0].Index;
				lvSpesen.SelectedItems[0].Remove();
			}

			lvSpesen.Items.Insert(position, lvi);
			lvSpesen.Items[position].Selected = true;
			lvSpesen.Items[position].Focused = true;
		}	

		/// <summary>
		/// Sets item states just before the menu opens: adding an absolute fee is always allowed,
		/// percentage fees only for the one-off type, edit and delete only with a selected row, and
		/// delete-all only when the list has rows. SetMenuItemState then applies the collected
		/// states.
		/// </summary>
		private void ContextMenu_Popup(object sender, System.EventArgs e)
		{
			XContextMenu ctx = null;
			bool enableProzent = false;
			bool disableId = true;

			enableProzent = (this.CurrentSpesenTyp == Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_EinmaligeSpesen));

			if (lvSpesen.SelectedItems.Count > 0)
			{
				disableId = lvSpesen.SelectedItems[0] == null;
			}

			ctx = lvSpesen.ContextMenu as XContextMenu;

			ctx.SetMenuItemStateVirtual("OnAbsolut", ControlState.Enabled);
			ctx.SetMenuItemStateVirtual("OnProzent", enableProzent == true ? ControlState.Enabled : ControlState.Disabled);
			ctx.SetMenuItemStateVirtual("OnEdit", disableId == true ? ControlState.Disabled : ControlState.Enabled);
			ctx.SetMenuItemStateVirtual("OnDelete", disableId == true ? ControlState.Disabled : ControlState.Enabled);
			ctx.SetMenuItemStateVirtual("OnDeleteAll", lvSpesen.Items.Count > 0 ? ControlState.Enabled : ControlState.Disabled);

			ctx.SetMenuItemState();
		}

		/// <summary>
		/// Opens the fee dialog in absolute mode and, on OK, creates the entry through the current
		/// collection, copies the dialog values onto it and appends its row. For closing fees the
		/// Gesamtbelastung field is hidden, yet the dialog's value is still copied.
		/// </summary>
		public void OnAbsolut()
		{
			DlgSpesen dlg = null;
			SpesenAssistentAbsolut spa = null;

			dlg = new DlgSpesen();
			dlg.IsAbsolut = true;

			// Spesenart "Abschlussspesen" wird in setzen des Abschlusssollzinssatzes berücksichtigt
			if (this.CurrentSpesenTyp == Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_Abschlussspesen))
			{
				dlg.GesamtbelastungInvisible = true;
			}

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				spa = this.CurrentCollection.CreateSpesenAssistentAbsolut();
				spa.Bezeichnung = dlg.Bezeichnung;
				spa.Betrag = dlg.Betrag;
				spa.SpesenTyp = this.CurrentSpesenTyp;

				spa.Gesamtbelastung = dlg.Gesamtbelastung;

				this.FillListViewItem(spa, true);
			}
		}

		/// <summary>
		/// Removes the selected entry from the collection and its row from the list, then commits
		/// through Adam; does nothing without a selection.
		/// </summary>
		public void OnDelete()
		{
			ListViewItem lvi = null;
			SpesenAssistent sa = null;

			if (lvSpesen.SelectedItems.Count > 0)
			{
				lvi = lvSpesen.SelectedItems[0];
				sa = lvi.Tag as SpesenAssistent;

				CurrentCollection.Remove(sa);

				lvSpesen.Items.Remove(lvi);
                this.Adam.Commit();
			}
		}

		/// <summary>
		/// Walks the collection from the last index down, so a removal never shifts the entries
		/// still to visit; e.g. with 3 entries it removes indexes 2, 1, 0, committing after each
		/// one. The list is cleared once at the end.
		/// </summary>
		public void OnDeleteAll()
		{
			int count = 0;
			count = this.CurrentCollection.Count;

			for (int i = count; i > 0; i--)
			{
				SpesenAssistent sa = this.CurrentCollection[i-1];
				this.CurrentCollection.Remove(sa);
                this.Adam.Commit();

			}
			lvSpesen.Items.Clear();
		}

		/// <summary>
		/// Works like OnAbsolut but in percentage mode, storing the dialog's Betrag as Prozent; the
		/// menu enables it only for one-off fees.
		/// </summary>
		public void OnProzent()
		{
			DlgSpesen dlg = null;
			SpesenAssistentProzent spp = null;

			dlg = new DlgSpesen();
			dlg.IsAbsolut = false;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				spp = CurrentCollection.CreateSpesenAssistentProzent();
				spp.Bezeichnung = dlg.Bezeichnung;
				spp.Prozent = dlg.Betrag;
				spp.SpesenTyp = this.CurrentSpesenTyp;

				spp.Gesamtbelastung = dlg.Gesamtbelastung;

				this.FillListViewItem(spp, true);
			}
		}

		/// <summary>
		/// Prefills the dialog from the selected entry and, on OK, writes the values back, marks
		/// the entry with SetChanged and replaces its row in place; nothing is committed here. Any
		/// entry that is not SpesenAssistentAbsolut is handled as SpesenAssistentProzent.
		/// </summary>
		public void OnEdit()
		{
			DlgSpesen dlg = null;
			SpesenAssistent sa = null;

			dlg = new DlgSpesen();

			// Spesenart "Abschlussspesen" wird in setzen des Abschlusssollzinssatzes berücksichtigt
			if (this.CurrentSpesenTyp == Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_Abschlussspesen))
			{
				dlg.GesamtbelastungInvisible = true;
			}

			if (lvSpesen.SelectedItems.Count > 0)
			{
				sa = lvSpesen.SelectedItems[0].Tag as SpesenAssistent;

				if (sa is SpesenAssistentAbsolut)
				{
					SpesenAssistentAbsolut saa = null;
					saa = sa as SpesenAssistentAbsolut;

					dlg.IsAbsolut = true;
					dlg.Betrag = saa.Betrag;
					dlg.Bezeichnung = saa.Bezeichnung;

					dlg.Gesamtbelastung = saa.Gesamtbelastung;

					if (dlg.ShowDialog() == DialogResult.OK)
					{
						saa.Bezeichnung = dlg.Bezeichnung;
						saa.Betrag = dlg.Betrag;

						saa.Gesamtbelastung = dlg.Gesamtbelastung;

						saa.SetChanged();
						this.FillListViewItem(saa, false);
					}
				}
				else
				{
					SpesenAssistentProzent spp = null;
					spp = sa as SpesenAssistentProzent;

					dlg.IsAbsolut = false;
					dlg.Betrag = spp.Prozent;
					dlg.Bezeichnung = spp.Bezeichnung;

					dlg.Gesamtbelastung = spp.Gesamtbelastung;

					if (dlg.ShowDialog() == DialogResult.OK)
					{
						spp.Prozent = dlg.Betrag;
						spp.Bezeichnung = dlg.Bezeichnung;

						spp.Gesamtbelastung = dlg.Gesamtbelastung;
						spp.SetChanged();
						this.FillListViewItem(spp, false);
					}
				}
			}
		}

		private void lvSpesen_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}

		/// <summary>
		/// A type switch refills the list from the other collection and updates the hint.
		/// </summary>
		private void cboSpesenTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CurrentSpesenTyp = cboSpesenTyp.SelectedItem as Spesen.SpesenTyp;
			this.FillListView();
			this.SetHinweis();
		}

		/// <summary>
		/// Passes the clicked XMenuItem's MethodName together with this control to Prober.Send;
		/// senders of any other type are ignored.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem mi = (XMenuItem)sender;
				Prober.Send(this, mi.MethodName, null);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbSpesen = new System.Windows.Forms.GroupBox();
			this.lbSpesenart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboSpesenTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lvSpesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XListView();
			this.lbHinweis = new System.Windows.Forms.Label();
			this.gbSpesen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbSpesen
			// 
			this.gbSpesen.Controls.Add(this.lbHinweis);
			this.gbSpesen.Controls.Add(this.lbSpesenart);
			this.gbSpesen.Controls.Add(this.cboSpesenTyp);
			this.gbSpesen.Controls.Add(this.lvSpesen);
			this.gbSpesen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbSpesen.Location = new System.Drawing.Point(0, 0);
			this.gbSpesen.Name = "gbSpesen";
			this.gbSpesen.Size = new System.Drawing.Size(334, 163);
			this.gbSpesen.TabIndex = 4;
			this.gbSpesen.TabStop = false;
			this.gbSpesen.Text = "Spesen";
			// 
			// lbSpesenart
			// 
			this.lbSpesenart.AutoSize = true;
			this.lbSpesenart.Location = new System.Drawing.Point(14, 20);
			this.lbSpesenart.Name = "lbSpesenart";
			this.lbSpesenart.Size = new System.Drawing.Size(55, 13);
			this.lbSpesenart.TabIndex = 2;
			this.lbSpesenart.Text = "Spesenart";
			// 
			// cboSpesenTyp
			// 
			this.cboSpesenTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSpesenTyp.FormattingEnabled = true;
			this.cboSpesenTyp.Location = new System.Drawing.Point(113, 12);
			this.cboSpesenTyp.Name = "cboSpesenTyp";
			this.cboSpesenTyp.Size = new System.Drawing.Size(182, 21);
			this.cboSpesenTyp.TabIndex = 1;
			// 
			// lvSpesen
			// 
			this.lvSpesen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvSpesen.FullRowSelect = true;
			this.lvSpesen.GridLines = true;
			this.lvSpesen.Location = new System.Drawing.Point(3, 47);
			this.lvSpesen.MultiSelect = false;
			this.lvSpesen.Name = "lvSpesen";
			this.lvSpesen.Size = new System.Drawing.Size(328, 88);
			this.lvSpesen.TabIndex = 0;
			this.lvSpesen.UseCompatibleStateImageBehavior = false;
			this.lvSpesen.View = System.Windows.Forms.View.Details;
			// 
			// lbHinweis
			// 
			this.lbHinweis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbHinweis.AutoSize = true;
			this.lbHinweis.Location = new System.Drawing.Point(3, 143);
			this.lbHinweis.Name = "lbHinweis";
			this.lbHinweis.Size = new System.Drawing.Size(47, 13);
			this.lbHinweis.TabIndex = 3;
			this.lbHinweis.Text = "Hinweis:";
			// 
			// ctlSpesenAssistent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbSpesen);
			this.Name = "ctlSpesenAssistent";
			this.Size = new System.Drawing.Size(334, 163);
			this.gbSpesen.ResumeLayout(false);
			this.gbSpesen.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
