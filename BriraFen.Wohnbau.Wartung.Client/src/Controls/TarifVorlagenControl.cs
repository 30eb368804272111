/*
 * Lists the tariff templates of a building society and offers New, Edit, Delete and Delete-all
 * through a context menu, with double-click starting an edit. Assigning Collection fills the list,
 * and each action commits through Adam and refills it. Changed is raised after every fill and
 * every change of selection, with the selected template as sender, so a listener can follow the
 * current tariff. OnNew also needs CurrentBausparkasse to be set. Menu clicks are routed by method
 * name through Prober.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Helpers;
using static BriraFen.Wohnbau.Bll.Bausparkasse;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Liste der Tarife einer Bausparkasse: Neu, Bearbeiten (DlgTarifVorlage) und Löschen über das Kontextmenü;
	/// die Wahl eines Tarifs meldet Changed mit dem Tarif als sender (null, wenn keiner gewählt ist).
	/// </summary>
	public class TarifVorlagenControl : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, IXMenuContext
	{
		#region Members
		private Adam adam = null;
		private TarifVorlage.Collection collection = null;
		private Bausparkasse currentBausparkasse = null;
		protected Label lbTitle;
		protected WartungListView lv;

		public event EventHandler Changed;
		#endregion

		#region Konstruktoren
		public TarifVorlagenControl()
		{
			this.InitializeComponent();
			this.lv.SelectedIndexChanged += new EventHandler(this.lv_SelectedIndexChanged);
			this.lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
		}
		#endregion

		#region Properties
		public Adam Adam
		{
			get
			{
				// Every commit goes through this getter, so an action fails with this exception
				// until an Adam is assigned.
				if (this.adam == null) throw new NullReferenceException("TarifVorlagenControl.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}

		public TarifVorlage.Collection Collection
		{
			get { return this.collection; }
			set
			{
				// Assigning refills the list, which also raises Changed. With nothing selected
				// after the refill, listeners receive null.
				this.collection = value;
				this.FillLV(null);
			}
		}

		public Bausparkasse CurrentBausparkasse
		{
			get { return this.currentBausparkasse; }
			set { this.currentBausparkasse = value; }
		}

		private TarifVorlage Current
		{
			get { return this.lv.SelectedItem == null ? null : this.lv.SelectedItem.Tag as TarifVorlage; }
		}
		#endregion

		#region Methoden
		private void FillLV(TarifVorlage select)
		{
			ListViewItem lvi = null;

			// Columns and the menu are set up only on the first fill, so refills do not repeat
			// them.
			if (this.lv.Columns.Count == 0)
			{
				this.lv.Columns.Add("Tarif", 140, HorizontalAlignment.Left);
				this.lv.Columns.Add("Darlehen", 80, HorizontalAlignment.Right);
				this.lv.Columns.Add("Laufzeit", 60, HorizontalAlignment.Right);
				this.lv.Columns.Add("Aktiv", 45, HorizontalAlignment.Center);
				this.lv.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("contextListViewCompact", this));
			}
			this.lv.Items.Clear();
			if (this.collection != null)
			{
				foreach (TarifVorlage tv in this.collection)
				{
					// Darlehen is shown with two decimals, for example 150000 as 150,000.00
					// depending on culture, and IsActive is shown as ja or nein.
					lvi = new ListViewItem(new string[] { tv.Name, tv.Darlehen.ToString("N2"), tv.Laufzeit.ToString(), tv.IsActive ? "ja" : "nein" });
					lvi.Tag = tv;
					this.lv.Items.Add(lvi);
					if (tv == select) lvi.Selected = true;
				}
			}
			// Raising Changed here lets listeners hear about a rebuilt list as well, not only
			// about a click that changes the selection.
			this.OnChanged();
		}

		private void OnChanged()
		{
			if (this.Changed != null)
			{
				// The sender is the selected TarifVorlage, or null, and not this control, so
				// handlers must read the tariff from sender.
				this.Changed(this.Current, EventArgs.Empty);
			}
		}

		private bool Edit(TarifVorlage tv)
		{
			DlgTarifVorlage dlg = new DlgTarifVorlage();
			dlg.TarifVorlage = tv;
			return dlg.ShowDialog(this) == DialogResult.OK;
		}
		#endregion

		#region Menü
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			if (m != null && BriraFen.Wohnbau.Utility.Prober.IsMethod(this, m.MethodName))
			{
				BriraFen.Wohnbau.Utility.Prober.Send(this, m.MethodName);
			}
		}

		public void OnNew()
		{
			TarifVorlage tv = null;

			// Without a collection or a building society nothing is created.
			if (this.collection == null || this.currentBausparkasse == null) return;
			tv = this.collection.Create(this.currentBausparkasse);
			if (this.Edit(tv))
			{
				this.Adam.Commit();
				this.FillLV(tv);
			}
			else
			{
				// A cancelled new tariff is removed from the collection without a commit.
				this.collection.Remove(tv);
			}
		}

		public void OnEdit()
		{
			TarifVorlage tv = this.Current;

			if (tv != null && this.Edit(tv))
			{
				this.Adam.Commit();
				this.FillLV(tv);
			}
		}

		public void OnDelete()
		{
			TarifVorlage tv = this.Current;

			if (tv == null) return;
			if (MessageBox.Show(this, string.Format("Tarif '{0}' löschen?", tv.Name), "Tarife", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.collection.Remove(tv);
				this.Adam.Commit();
				this.FillLV(null);
			}
		}

		public void OnDeleteAll()
		{
			if (this.collection == null || this.collection.Count == 0) return;
			if (MessageBox.Show(this, "Alle Tarife der Bausparkasse löschen?", "Tarife", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Removes from the front until the collection is empty, then makes one commit.
				while (this.collection.Count > 0)
				{
					this.collection.RemoveAt(0);
				}
				this.Adam.Commit();
				this.FillLV(null);
			}
		}
		#endregion

		#region Eventhandler
		private void lv_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.OnChanged();
		}

		private void lv_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}
		#endregion

		#region Layout
		/// <summary>
		/// The list is added before the title. That way the title takes the top strip and the list
		/// fills the rest of the control. MultiSelect is off, so Current refers to at most one
		/// tariff.
		/// </summary>
		private void InitializeComponent()
		{
			this.lv = new WartungListView();
			this.lbTitle = new Label();
			this.SuspendLayout();
			this.lv.Dock = DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.HideSelection = false;
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.View = View.Details;
			this.lbTitle.BackColor = SystemColors.ControlDark;
			this.lbTitle.Dock = DockStyle.Top;
			this.lbTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lbTitle.ForeColor = SystemColors.Window;
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new Size(250, 23);
			this.lbTitle.Text = "  Tarife";
			this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.Controls.Add(this.lv);
			this.Controls.Add(this.lbTitle);
			this.Name = "TarifVorlagenControl";
			this.Size = new Size(250, 224);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
