/*
 * Shows the entries of a Tilgungstraegerliste, assigned through Liste, in a six-column list view.
 * The search bar's Hunt event runs a filter and stores the resulting rows in Rows, and those rows
 * are sorted and turned into list items. Each item's Tag holds its TilgungstraegerCmpListe.
 * Selection, editing and the customer line all read that Tag, and editing writes the changed
 * values back into it. The visible rows can be exported as a semicolon-separated CSV file. Liste
 * must be set before any search, because its getter throws while it is unset.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;

using BriraFen.Framework.XTended;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;

using BriraFen.Dallelio.Gui.TT;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Zusammenfassung für DlgTTListe.
	/// </summary>
	public class DlgTTListe : BriraFen.Dallelio.Gui.DlgTTListe_vo
	{
		
		#region Fields (3) 

		/// <summary>
		/// Stays null until the Liste setter runs; every path that goes through Liste depends on
		/// it.
		/// </summary>
		private Tilgungstraegerliste list = null;
		private ToolTip tt = null;
        /// <summary>
        /// Starts as an empty array, so Rows.Length is 0 before the first search.
        /// </summary>
        private DataRow[] rows = new DataRow[0];

		#endregion Fields 
		
		#region Constructors (1) 

        public DlgTTListe()
		{
            //
            // Anwendungssymbol
            //
            Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_app"); 
            
            //
            // Setzen der benötigten Eventreceiver
            //
            SearchBar.Hunt += new XEventHandler(SearchBar_Hunt);

			LV.SelectedIndexChanged += new EventHandler(LV_SelectedIndexChanged);
			LV.DoubleClick += new EventHandler(LV_DoubleClick);
			pb_edit.Click += new EventHandler(pb_edit_Click);
			pb_edit.Enabled = false;
			
			pb_exit.Click += new EventHandler(pb_exit_Click);

			tt = new ToolTip();

			tt.SetToolTip(this, "Tilgungsträgerverwaltung");
			tt.SetToolTip(SearchBar, "Filter");
			tt.SetToolTip(LV, "Gewählte Tilgungsträger");
			tt.SetToolTip(pb_edit, "Tilgungsträger bearbeiten");
			tt.SetToolTip(pb_exit, "Fenster schließen");
			tt.SetToolTip(lbCustomer, "Kunde, dem der Tilgungsträger gehört");
			tt.SetToolTip(lbInfo, "Ergebnismenge");

			CreateLVColumns();
			CreateMenu();

			// Must come after CreateMenu, which is the call that assigns LV.ContextMenu.
			LV.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
		}

		#endregion Constructors 
		
		#region Properties (4) 


		private DataRow[] Rows 
		{
			get {return rows;}
			set {rows = value;}
		}

        private ListView LV
        {
            get { return lv; }
        }

        internal ctlSearch SearchBar
        {
            get { return searchBar; }
        }

        /// <summary>
        /// Throws NullReferenceException when unset, so searching, showing customer info and
        /// editing all need Liste to be assigned first. The setter also hands the same list to the
        /// search bar.
        /// </summary>
        public Tilgungstraegerliste Liste
        {
            get
            {
                if (list == null)
                {
                    throw new NullReferenceException("Tilgungsträgerliste nicht initialisiert!");
                }

                return list;
            }
            set
            {
                list = value;
                SearchBar.Liste = value;

                Initialize();
            }
        }

        #endregion Properties 

		#region Methods (20) 

		// Private Methods (20) 

        private void CreateMenu()
		{
			XContextMenu m = new XContextMenu();

			// ContextMenu_Popup addresses these entries by position: 0 is Bearbeiten, 1 is the "-"
			// separator and 2 is the save entry. Inserting an entry would shift those indices.
			MenuItem m1 = new MenuItem("Bearbeiten", new EventHandler(OnOpen));
			MenuItem m2 = new MenuItem("Datei speichern unter...", new EventHandler(OnSave));

			m.MenuItems.Add(m1);
			m.MenuItems.Add("-");
			m.MenuItems.Add(m2);

			LV.ContextMenu = m;
		}


		private void OnOpen(object sender, EventArgs e)
		{
			Open();
		}

		/// <summary>
		/// Writes the list view as CSV to a file the user picks. FileMode.Create overwrites an
		/// existing file, and any failure is shown as a message.
		/// </summary>
		private void OnSave(object sender, EventArgs e)
		{
            SaveFileDialog sfd = null;
            FileStream fs = null;

            string fn = string.Empty;
            bool saved = false;
            
            //
            // Block zum Speichern der Tilgungsträgerliste
            //
            byte[] excelData = null;

            sfd = new SaveFileDialog();
            sfd.Filter = "csv-Datei *.csv|*.csv";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            sfd.DefaultExt = "csv";
            
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                fn = sfd.FileName;
                
                try
                {

                    fs = new FileStream(fn, System.IO.FileMode.Create);
                    excelData = GetDataAsByteArray();
                    fs.Write(excelData, 0, excelData.Length);
                    saved = true;
                }
                catch
                {
                    MessageBox.Show(this, "Datei konnte nicht gespeichert werden!\nÜberprüfen Sie bitte, ob die Datei gerade\nvon einem anderen Prozess verwendet wird!",
                                          "Laden nicht möglich...!",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Stop);
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                        if (saved)
                        {
                            // Runs only when writing succeeded, and opens the file with the
                            // program associated with .csv through the shell.
                            System.Diagnostics.Process.Start(fn);
                        }
                    }
                }
            }
		}

		private void Open()
		{
			ListViewItem item = null;

			TilgungstraegerCmpListe ttlist = null;

			// Acts only when exactly one item is selected; with none or several selected, nothing
			// happens.
			if (LV.SelectedItems.Count == 1)
			{
				item = LV.SelectedItems[0];

				ttlist = item.Tag as TilgungstraegerCmpListe;

				EditTilgungstraeger(item, ttlist.IdKunde, ttlist.Id);
			}
		}

		private void pb_edit_Click(object sender, EventArgs e)
		{
			ListViewItem item = null;

			TilgungstraegerCmpListe ttlist = null;

			if (LV.SelectedItems.Count == 1)
			{
				item = LV.SelectedItems[0];

				ttlist = item.Tag as TilgungstraegerCmpListe;

				EditTilgungstraeger(item, ttlist.IdKunde, ttlist.Id);
			}
		}

		/// <summary>
		/// Builds the header line and the data lines in memory, then encodes them with
		/// Encoding.Default, the system code page. ToArray returns the whole stream whatever its
		/// Position.
		/// </summary>
		private byte[] GetDataAsByteArray()
		{
			StringBuilder sb = null;

			MemoryStream ms = null;

			byte[] bytes = null;

			sb = new StringBuilder(); 

			WriteHeader(sb);    

			WriteData(sb);

			ms = new MemoryStream();

			using (StreamWriter sw = new StreamWriter(ms, System.Text.Encoding.Default, sb.Length))
			{
				sw.Write(sb.ToString());
				sw.Flush();

				ms.Position = 0;

				bytes = ms.ToArray();
			}
	
			return bytes;
		}

        private void WriteHeader(StringBuilder sb)
        {
            int i = 0;

            //
            // Kopfdaten
            //
            foreach (ColumnHeader col in LV.Columns)
            {
                // Double quotes become apostrophes and CRLF becomes a space. Semicolons go only
                // between columns, so six columns give five.
                sb.Append(string.Format("{0}", col.Text.Replace("\"", "'")).Replace("\r\n", " "));
                
                if (i < LV.Columns.Count - 1)
                {
                    sb.Append(";"); 
                }

                i++;
            }

            sb.Append(Environment.NewLine);
        }

        private void WriteData(StringBuilder sb)
        {
            int i = 0;
            int j= 0;

            //
            // Datenteil
            //
            foreach (ListViewItem item in LV.Items)
            {
                foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                {
                    // A cell whose text contains ';' is wrapped in double quotes. Quotes inside
                    // the text become apostrophes first, so no escaping is ever needed. Example:
                    // A;B is written as "A;B", and x"y is written as x'y.
                    sb.Append(string.Format(subitem.Text.IndexOf(";") >= 0 ? "\"{0}\"" : "{0}", subitem.Text.Replace("\"", "'")).Replace("\r\n", " " ));

                    if (i < item.SubItems.Count - 1)
                    {
                        sb.Append(";");
                    }

                    i++;
                }

                // Line breaks go only between rows, so the file has no newline after the last row.
                if (j < LV.Items.Count - 1)
                {
                    sb.Append(Environment.NewLine);
                
                }

                j++;
                // The cell counter restarts for every row so the separator check works per row.
                i = 0;
            }
        }

        /// <summary>
        /// The column order must match the sub-item indices 0 to 5 used in UpdateListViewItem and
        /// the six cells created in FillListViewItems.
        /// </summary>
        private void CreateLVColumns()
        {
            ColumnHeader col = null;

            //
            // Tilgungsträger
            //
            col = new ColumnHeader();

            col.Text = "Tilgungsträger";
			col.Width = 80;
            col.TextAlign = HorizontalAlignment.Left;
          
            LV.Columns.Add(col);

            //
            // Bezeichnung
            //
            col = new ColumnHeader();

            col.Text = "Bezeichnung";
            col.Width = 150;
            col.TextAlign = HorizontalAlignment.Left;

            LV.Columns.Add(col);

            //
            // Stichtag
            //
            col = new ColumnHeader();

            col.Text = "Stichtag";
            col.Width = 80;
            col.TextAlign = HorizontalAlignment.Left;

            LV.Columns.Add(col);

            //
            // Betrag
            //
            col = new ColumnHeader();

            col.Text = "Betrag";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Right;

            LV.Columns.Add(col);

            //
            // Rendite
            //
			col = new ColumnHeader();

			col.Text = "Rendite";
			col.Width = 80;
			col.TextAlign = HorizontalAlignment.Right;

			LV.Columns.Add(col);


            //
            // Kunde
            //
            col = new ColumnHeader();

            col.Text = "Kunde";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Left;

            LV.Columns.Add(col);
        }

        private void SearchBar_Hunt(object sender, XEventArgs e)
        {
            // The filter text comes in as Cargo. Anything that is not a string reaches
            // Liste.Select as null.
            string search = e.Cargo as string; 

            // Startet die Suche im SearcheHandler der
            // Tilgungsträgerliste
            Rows = Liste.Select(search);

            FillListViewItems();

            lbInfo.Text = string.Format("{0} Tilgungsträger gefunden.", Rows.Length);

			// Clears the customer line after every search, which also disables the edit button
			// through CustomerInfo.
			SetCustomerInfo(System.Guid.Empty);
        }


        private void FillListViewItems()
        {
            ListViewItem item = null;

            ArrayList list = null;

            LV.Items.Clear();

            list = Liste.ResultSortiert(Rows);

            // ArrayList.Sort with no arguments uses each element's IComparable, so the entries
            // decide the display order.
            list.Sort();

            foreach (TilgungstraegerCmpListe tt in list)
            {
                //
                // wichtig, ListViewItem muß initialisert werden
                //
                item = new ListViewItem(new string[]{"","","","","","",});

                UpdateListViewItem(item, tt);

                // The Tag is the only link from a row back to its data; Open, pb_edit_Click,
                // selection and EditTilgungstraeger all read it.
                item.Tag = tt;
 
                LV.Items.Add(item);                
            }
        }

        /// <summary>
        /// Serves both for new rows and for refreshing a row after an edit, so a row always shows
        /// the current state of its Tag.
        /// </summary>
        private void UpdateListViewItem(ListViewItem item, TilgungstraegerCmpListe tt)
        {
            //
			// Tilgungsträgertyp
            //
            item.SubItems[0].Text = tt.TilgungstraegerTyp;

            //
            // Bezeichnung
            //
            item.SubItems[1].Text = tt.Bezeichnung;

            //
            // Stichtag
            //
            item.SubItems[2].Text = tt.Stichtag.ToShortDateString();

            //
            // Betrag
            //
            item.SubItems[3].Text = AppConfig.Format_Betrag(tt.Betrag, 2);

			//
			// Rendite
			//
			item.SubItems[4].Text = tt.Rendite.ToString();

            //
            // Kunde
            //
            item.SubItems[5].Text = tt.Kundename;
        }

        private void Initialize()
        {
        }

		private void LV_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListViewItem item = null;

			TilgungstraegerCmpListe ttlist = null;

			// With zero or several items selected, the customer line is cleared and the edit
			// button is disabled.
			if (LV.SelectedItems.Count == 1)
			{
				item = LV.SelectedItems[0];

				ttlist = item.Tag as TilgungstraegerCmpListe;

				SetCustomerInfo(ttlist.IdKunde);
			}
			else
			{
				SetCustomerInfo(System.Guid.Empty); 
			}
		}

		private void SetCustomerInfo(System.Guid id)
		{
			lbCustomer.Text = CustomerInfo(id);
		}

		private string CustomerInfo(System.Guid guid)
		{
			DataRow row = null;

			string info = string.Empty;

			// A side effect: the edit button is enabled exactly when a customer id is being shown.
			pb_edit.Enabled = (guid != System.Guid.Empty);
			
			if (guid == System.Guid.Empty)
			{
				info = "[ In diesem Bereich werden die Kundeninformationen angezeigt, wenn Sie einen Tilgungsträger wählen. ]"; 
			}
			else
			{
				// Builds "KundenNr - Name, Firma, Plz Ort" and skips KundenNr and Firma when they
				// are empty. Example: KundenNr "7", Name "X", an empty Firma, Plz "1010" and Ort
				// "Y" give "7 - X, 1010 Y". Name is appended untrimmed.
				row = Liste.GetKundeRawById(guid);

				if (row["KundenNr"].ToString().Trim().Length != 0)
				{
					info += row["KundenNr"].ToString().Trim() + " - "; 
				}

				if (row["Name"].ToString().Trim().Length != 0)
				{
					info += row["Name"].ToString();
				}

				if (row["Firma"].ToString().Trim().Length != 0)
				{
					info += ", " + row["Firma"].ToString().Trim(); 
				}

				// Plz and Ort are always appended, even when both are empty.
				info += ", " + (row["Plz"].ToString().Trim()) + " " + row["Ort"].ToString().Trim();
			}

			return info;
		}

		// lädt den Tilgungsträger mit der übergebenen
		// ID zum Editieren auf
		private void EditTilgungstraeger(ListViewItem item, System.Guid kundeId, System.Guid ttId)
		{
			DlgTTraeger dlg = null;

			TTraeger tt = null;

			TTraeger ttItem = null;

			TilgungstraegerCmpListe list = null;

			// Loads the owning customer and looks up the entry by ObjectID among its
			// Tilgungstraeger. If there is no match, the exception below is thrown.
			Kunde k = Liste.GetKundeById(kundeId);

			// den Tilgungsträger gemäß ID finden
			for (int i = 0; i < k.Tilgungstraeger.Count; i++)
			{
				ttItem = k.Tilgungstraeger[i] as TTraeger;

				if (ttItem.ObjectID == ttId)
				{
					tt = ttItem;

					break;
				}
			}

			if (tt == null)
			{
				throw new NullReferenceException("Tilgungsträger konnte nicht geladen werden!");
			}

			try
			{
				dlg = new DlgTTraeger();
			}
			catch (ArithmeticException)
			{
				dlg = new DlgTTraeger();
			}
			dlg.EditObject = tt;
			// Marks the dialog as editing an existing entry rather than creating one.
			dlg.IsNew = false;

			// The dialog is shown only if both calls return true. With &&, a failed load skips
			// activation.
			if (dlg.OnViewerLoad() && dlg.OnViewerActivate())
			{
				dlg.ShowDialog(this);

				// Änderungen wurden bestätigt (OK-Button), sonst sind keine Änderungen
				// vorhanden
				if (dlg.DialogResult == DialogResult.OK)
				{
					// Kunde mit Tilg.träger speichern
					k.Save();

					// die ListViewItem-Informationen mit dem
					// geänderten Tilgungsträger aktualisieren
					list = (TilgungstraegerCmpListe) item.Tag;
					
					// The customer is saved only after OK, and then the Tag entry is updated so
					// the row changes without a new search. A Berechnung of "P" shows "Pauschal";
					// otherwise the value is formatted by AppConfig.Format_Betrag with 2 as its
					// second argument, followed by " %".
					list.TilgungstraegerTyp = Liste.GetTilgungstraegerTypById(tt.TTraegerID);
					list.Bezeichnung = tt.Bezeichnung;
					list.Stichtag = tt.Stichtag;
					list.Betrag = tt.Betrag;
					list.Rendite = (tt.Berechnung == "P") ? 
						            "Pauschal" : AppConfig.Format_Betrag(System.Convert.ToDecimal(tt.Rendite), 2) + 
						            " %";

					UpdateListViewItem(item, list);
				}
			}

			// Runs whether or not the dialog was shown or confirmed.
			dlg.Dispose();
		}

		private void LV_DoubleClick(object sender, EventArgs e)
		{
			Open(); 
		}

		private void pb_exit_Click(object sender, EventArgs e)
		{
			Close();	
		}

		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			// Bearbeiten is enabled when any item is selected, but Open acts only when exactly one
			// is selected. Saving is enabled when the list has rows.
			LV.ContextMenu.MenuItems[0].Enabled = (LV.SelectedItems.Count > 0);
			LV.ContextMenu.MenuItems[2].Enabled = (LV.Items.Count > 0);
		}

		#endregion Methods 
    }
}
