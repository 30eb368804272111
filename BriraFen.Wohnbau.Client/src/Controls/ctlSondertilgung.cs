/*
 * Shows a collection of special repayments as a four-column list with their total below it, and
 * lets the user add, edit and remove entries. The collection must be assigned through Collection
 * before Load, because Load builds the columns, fills the rows and computes the total from it.
 * Context-menu items carry a method name that OnMenuItemClick calls on this control; double-click
 * leads to OnEdit. Each row keeps its entry in Tag, and rows are matched back to entries by
 * reference. After every change the list is rebuilt from the collection and the total is
 * recomputed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Zusammenfassung für ctlSondertilgung.
	/// </summary>
	public class ctlSondertilgung : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, BriraFen.Wohnbau.Utility.Windows.Interfaces.IXMenuContext
	{
		private SondertilgungCollection collection;
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Label lbSummeText;
		protected WohnbauListView lvSondertilgung;
		protected System.Windows.Forms.Label lbSummeWert;

		public ctlSondertilgung()
		{
			InitializeComponent();
			this.Load+=new System.EventHandler(ctlSondertilgung_Load);
		}

		/// <summary>
		/// Must be set before the control loads; while it is unset, the getter throws a
		/// NullReferenceException with a message.
		/// </summary>
		internal SondertilgungCollection Collection
		{
			get
			{
				if (collection==null)
					throw new NullReferenceException("ctlSondertilgung.Collection ist nicht initialisiert!");
				return this.collection;
			}
			set
			{
				collection = value;
			}
		}

		/// <summary>
		/// Returns the entry behind the selected row, or null when no row is selected; the list
		/// allows single selection only.
		/// </summary>
		private Sondertilgung CurrentSondertilgung
		{
			get
			{
				Sondertilgung s=null;
				if (this.lvSondertilgung.SelectedItems.Count==1)
				{
					s=this.lvSondertilgung.SelectedItems[0].Tag as Sondertilgung;
				}
				return s;
			}
		}

		private void CreateListview()
		{
			try
			{
				System.Windows.Forms.ColumnHeader colHeader = null;

				// -- Listview initialisieren -- 
				lvSondertilgung.Columns.Clear();
				lvSondertilgung.Items.Clear();
				// -- Datum --
				colHeader = new ColumnHeader();
				// The column order must match the sub-item indices 0 to 3 written in
				// FillListviewItem.
				colHeader.Text = "Datum";
				colHeader.Width = 80;
				colHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
				lvSondertilgung.Columns.Add(colHeader);
				// -- Bezeichnung--
				colHeader = new ColumnHeader();
				colHeader.Text = "Bezeichnung";
				colHeader.Width = 256;
				colHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
				lvSondertilgung.Columns.Add(colHeader);
				// -- Betrag --
				colHeader = new ColumnHeader();
				colHeader.Text = "Betrag";
				colHeader.Width = 90;
				colHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				lvSondertilgung.Columns.Add(colHeader);
				// -- Abgezinster Betrag --
				colHeader = new ColumnHeader();
				colHeader.Text = "Abgezinster Betrag";
				colHeader.Width = 120;
				colHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				lvSondertilgung.Columns.Add(colHeader);
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Returns true only when the dialog closes with OK and reports valid input; in that case
		/// the list is rebuilt, the edited entry is reselected and the total is refreshed. Cancel
		/// or invalid input returns false and leaves the list untouched.
		/// </summary>
		private bool Edit(Sondertilgung s)
		{
			bool ret=false;
			Dialogs.DlgSondertilgung dlg=null;

			// The dialog receives the whole collection together with the entry to edit.
			dlg=new BriraFen.Wohnbau.Client.Dialogs.DlgSondertilgung();
			dlg.Collection=this.collection;
			dlg.Context=s;
			this.FindItem(s);
			dlg.ShowDialog(this);
			if (dlg.DialogResult==DialogResult.OK)
			{
				if (dlg.IsValid)
				{
					this.FillListview();
					this.SelectListViewItemByTag(dlg.Context);
					this.UpdateSumme();
					ret=true;
				}
				else
				{
					ret=false;
				}
			}
			dlg.Dispose();
			return ret;
		}

		public void FillListview()
		{
			try
			{
				this.lvSondertilgung.Items.Clear();
				// Always adds new rows, because the list was just cleared.
				foreach (Sondertilgung s in this.collection)
				{
					this.FillListviewItem(s,null);
				}
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// With a null item, a new row is built and appended; otherwise the given row's Tag and
		/// texts are overwritten in place. Both amounts are formatted with two decimals.
		/// </summary>
		private void FillListviewItem(Sondertilgung s, System.Windows.Forms.ListViewItem item)
		{
			try
			{
				if (item==null)
				{
					item=new ListViewItem(new String[] {s.Datum.ToShortDateString(), 
														s.Bezeichnung,
														Format.Betrag(s.Betrag,2),
														Format.Betrag(s.AbgezinsterBetrag,2)});
					item.Tag=s;
					this.lvSondertilgung.Items.Add(item);
				}
				else
				{
					item.Tag=s;
					item.SubItems[0].Text=s.Datum.ToShortDateString();
					item.SubItems[1].Text=s.Bezeichnung;
					item.SubItems[2].Text=Format.Betrag(s.Betrag,2);
					item.SubItems[3].Text=Format.Betrag(s.AbgezinsterBetrag,2);
				}			
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Matches Tag by reference and returns null when no row holds the entry.
		/// </summary>
		private System.Windows.Forms.ListViewItem FindItem(Sondertilgung s)
		{
			System.Windows.Forms.ListViewItem item=null;
			
			foreach(System.Windows.Forms.ListViewItem li in this.lvSondertilgung.Items)
			{
				if (li.Tag==s)
				{
					item=li;
					break;
				}
			}

			return item;
		}

		public void OnDelete()
		{
			Sondertilgung s=null;
			s=CurrentSondertilgung;
			if (s!=null)
			{
				// Removes the entry from the collection first, then rebuilds the list and the
				// total from it.
				collection.Remove(s);
				this.FillListview();
				this.UpdateSumme();
			} 
		}

		public void OnDeleteAll()
		{
			try
			{
				int count=0;
				count=collection.Count;
				// Walks backwards so that each removal does not shift indices not yet visited;
				// with three entries it removes indices 2, 1 and then 0.
				for (int i=count-1;i>=0; i--)
				{
					collection.Remove(collection[i]);
				}
				this.lvSondertilgung.Items.Clear();
				// The total is read from the now empty collection rather than set to zero
				// directly.
				this.lbSummeWert.Text=Format.Betrag(collection.GetSummeSondertilgungen(),2);
			}
			catch(Exception ex)
			{
				// Wraps any failure with this method's name.
				throw new WohnbauException("ctlSondertilgung.OnDeleteAll()",ex);
			}
		}
		
		public void OnEdit()
		{
			Sondertilgung cr=null;

			cr=CurrentSondertilgung;
			if (cr!=null)
			{
				this.Edit(cr);
			} 
		}

		public void OnMenuItemClick(object sender, System.EventArgs e)
		{	
			// Senders that are not an XMenuItem are ignored. The item's MethodName is looked up on
			// this control and called with no arguments; an unknown name shows an error box.
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				// -- ausgewählten Menueeintrag holen --
				XMenuItem item = (XMenuItem)sender;
				// -- prüfen, ob auf dieser Steuerung eine Methode mit dem in MethodName angegebenen Namen existiert --
				if (Prober.IsMethod(this,item.MethodName))
				{
					// -- Methode aufrufen --
					Prober.Send(this,item.MethodName, null);
				}
				else
				{
					// -- Fehlermeldung --
					System.Windows.Forms.MessageBox.Show(this,string.Format("Die Methode {0} ist in\r\n{1} nicht definiert!",item.MethodName,this.GetType().FullName),"Fehler");
				}
			}
		}

		public void OnNew()
		{
			Sondertilgung s=null;

			// The new entry stays only if Edit returns true; after a cancel or invalid input it is
			// removed from the collection again.
			s=this.collection.Create(typeof(Sondertilgung)) as Sondertilgung;
			if (!this.Edit(s))
			{
				collection.Remove(s);
			} 
		}

		private void SelectListViewItemByTag(Sondertilgung s)
		{
			// The first row whose Tag is the same entry gets selected and focused.
			foreach(ListViewItem itm in this.lvSondertilgung.Items)
			{  
				if (itm.Tag==s)
				{
					itm.Selected=true;
					itm.Focused=true;
					break;
				}
			}
		}

		public void UpdateSumme()
		{
			decimal summe=0;

			// The total comes from the collection, not from the texts in the list.
			summe=this.collection.GetSummeSondertilgungen();
			this.lbSummeWert.Text=Format.Betrag(summe,2);
		}

		private void ctlSondertilgung_Load(object sender, System.EventArgs e)
		{
			XContextMenu contextListView=null;

			// The order matters: columns come before rows, and rows before the total.
			this.CreateListview();
			this.FillListview();
			this.UpdateSumme();

			contextListView = new XContextMenu();
			// The items come from the shared menu named contextListViewCompact, with this control
			// passed as their context.
			contextListView.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewCompact",this));
			lvSondertilgung.ContextMenu=contextListView;
			lvSondertilgung.ContextMenu.Popup+=new EventHandler(lvSondertilgung_contextMenuPopup);

			lvSondertilgung.DoubleClick+=new EventHandler(lvSondertilgung_DoubleClick);
		}

		private void lvSondertilgung_contextMenuPopup(object sender, System.EventArgs e)
		{
			XContextMenu xcm;
			bool itemSelected=true;

			try
			{
				xcm = lvSondertilgung.ContextMenu as XContextMenu;  
				// itemSelected is true when no row is selected, which disables Edit and Delete;
				// New is always enabled, and Delete all only while rows exist.
				itemSelected = (this.lvSondertilgung.SelectedItem == null);
				
				xcm.SetMenuItemStateVirtual("OnNew",XMenuItemState.ENABLED);
				xcm.SetMenuItemStateVirtual("OnEdit",itemSelected?XMenuItemState.DISABLED:XMenuItemState.ENABLED);
				xcm.SetMenuItemStateVirtual("OnDelete",itemSelected?XMenuItemState.DISABLED:XMenuItemState.ENABLED);
				xcm.SetMenuItemStateVirtual("OnDeleteAll",this.lvSondertilgung.Items.Count>0?XMenuItemState.ENABLED:XMenuItemState.DISABLED);
				xcm.SetMenuItemState();

			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlSondertilgung.lvSondertilgung_contextMenuPopup()",ex);
			}
		}

		private void lvSondertilgung_DoubleClick(object sender, System.EventArgs e)
		{
			// Edits the selected row; without a selection nothing happens.
			this.OnEdit();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSummeText = new System.Windows.Forms.Label();
			this.lbSummeWert = new System.Windows.Forms.Label();
			this.lvSondertilgung = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.SuspendLayout();
			// 
			// lbSummeText
			// 
			this.lbSummeText.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.lbSummeText.Location = new System.Drawing.Point(2, 176);
			this.lbSummeText.Name = "lbSummeText";
			this.lbSummeText.Size = new System.Drawing.Size(173, 20);
			this.lbSummeText.TabIndex = 4;
			this.lbSummeText.Text = "Summe der Sondertilgungen";
			this.lbSummeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSummeWert
			// 
			this.lbSummeWert.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.lbSummeWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbSummeWert.Location = new System.Drawing.Point(194, 176);
			this.lbSummeWert.Name = "lbSummeWert";
			this.lbSummeWert.Size = new System.Drawing.Size(128, 20);
			this.lbSummeWert.TabIndex = 8;
			this.lbSummeWert.Text = "0,00";
			this.lbSummeWert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lvSondertilgung
			// 
			this.lvSondertilgung.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.lvSondertilgung.FullRowSelect = true;
			this.lvSondertilgung.GridLines = true;
			this.lvSondertilgung.Location = new System.Drawing.Point(0, 0);
			this.lvSondertilgung.MultiSelect = false;
			this.lvSondertilgung.Name = "lvSondertilgung";
			this.lvSondertilgung.Size = new System.Drawing.Size(322, 174);
			this.lvSondertilgung.TabIndex = 3;
			this.lvSondertilgung.UseCompatibleStateImageBehavior = false;
			this.lvSondertilgung.View = System.Windows.Forms.View.Details;
			// 
			// ctlSondertilgung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbSummeWert);
			this.Controls.Add(this.lbSummeText);
			this.Controls.Add(this.lvSondertilgung);
			this.Name = "ctlSondertilgung";
			this.Size = new System.Drawing.Size(324, 198);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
