/*
 * Customer search page for a search dialog. The user picks a search option and types a value; on
 * Search, the factory held in EditObject first counts the matches. If the count exceeds the user's
 * row limit, a notice is shown and nothing is loaded; otherwise the rows go into a five-column
 * list. Each row's Tag carries a class name and key, and selecting a row copies that into
 * ListItem, enables the owner's OK button and updates its info label. OnViewerLoad must run first,
 * and Owner and EditObject must be set before any search or selection, because both are used
 * without checks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Specialized;

using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using BriraFen.Framework.UI.Controls;

using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;


namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for tabSearchKunde.
	/// </summary>
	public class tabSearchKunde : tabSearchKunde_vo, BriraFen.Framework.Interfaces.IViewer, BriraFen.Framework.Java.IObserver
	{
		/// <summary>
		/// Read back through DallelioFactory; it must hold a DallelioFactory before Search is
		/// pressed, or the cast there throws.
		/// </summary>
		private object editObject=null;
        /// <summary>
        /// Dialog hosting this page. updateGui and the double-click handler write to its OK button,
        /// info label and DialogResult, so it must be assigned through Owner before the list can
        /// raise selection events.
        /// </summary>
        private DlgSearch owner=null;

        /// <summary>
        /// Class name and key of the selected row, or null when no row is selected. updateGui keeps
        /// it in step with the selection.
        /// </summary>
        private BriraFen.Framework.Utility.ListItem listItem=null;

	    public tabSearchKunde()
		{
		}
		#region IViewer Members

		public StringCollection EnabledMenuItems
		{
			// Returning null means this page adds no menu items of its own.
			get { return null; }
		}

        public object EditObject
        {
            get { return editObject; }
            set { editObject = value; }
        }
        public ListItem ListItem
        {
            get 
            {
                return listItem; 
            }
        }
        public DlgSearch Owner
        {
            set { owner = value; }
        }

        public DallelioFactory DallelioFactory
        {
            get 
            {
                return (DallelioFactory) EditObject; 
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Counting first keeps oversized result sets from being fetched. Example: with
        /// MaxRowsInResultSet 500, a count of 501 shows the notice and returns, leaving the
        /// previous results in the list; a count of 500 proceeds to the full fetch.
        /// </summary>
        private void onpb_Search(object sender, System.EventArgs e)
        {
            System.Data.DataSet ds=null;
            int nrOfItems=0;
            int maxRows=0;
            ListItem li=null;
            try
            {
                maxRows = UserSettings.MaxRowsInResultSet;
                li = (ListItem) cbSearchOption.SelectedItem; 
                nrOfItems =
                    DallelioFactory.CountKundenResultSet(li.Value.ToString(), tbSearchValue.Text);
                // A count of -1 ends the search silently, leaving the list as it was and showing
                // no message.
                if (nrOfItems == -1) { return; }
                if (nrOfItems > maxRows) 
                { 
                    MessageBox.Show(this, String.Format("Diese Abfrage liefert über {0} Treffer!\r\n" 
                        + "Bitte grenzen Sie Ihre Suche ein!",maxRows), "Hinweis",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ds = DallelioFactory.GetKundenList(li.Value.ToString(), tbSearchValue.Text);
                fillLV(ds);
                // Selecting the first row raises SelectedIndexChanged, which runs updateGui
                // through onLVClick. So updateGui is called directly only for an empty result, to
                // disable OK and set the info label.
                if (lvResult.Items.Count > 0)
                {
                    lvResult.Focus();
                    lvResult.Items[0].Selected=true;
                }
                else
                {
                    updateGui();
                }
            }
            catch (Exception x)
            { 
                throw (x); 
            }
        }

        /// <summary>
        /// Rebuilds the list from the first table of the data set, one item per data row.
        /// </summary>
        private void fillLV(DataSet ds)
        {
            ListViewItem lvi = null;
            ListViewItem.ListViewSubItem lvibase = null;
            DataTable dt = null;
            DataRow dr = null;

            /// Clear LV
            lvResult.Clear();
            // ListView.Clear removes columns as well as items, so the five columns must be rebuilt
            // before rows are added.
            createLV();
            dt = ds.Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lvi = new ListViewItem();
                lvi.ImageIndex = 0;
                // A new item already has one subitem for its own text; adding one per column
                // (five) gives six, and updateRow fills indices 0 to 4.
                for (int j = 0; j < lvResult.Columns.Count; j++)
                {
                    lvibase = new ListViewItem.ListViewSubItem();
                    lvi.SubItems.Add(lvibase);
                }
                dr = dt.Rows[i];
                
                if (!updateRow(lvi, dr))
                { throw (new Exception("Fehler in tabSearchKunde.UpdateRow( ... )")); }

                // The result set must have a string ClassName column and a Guid PK column;
                // otherwise this cast throws.
                lvi.Tag = new ListItem((string)dr["ClassName"],(Guid)dr["PK"]);

                lvResult.Items.Add(lvi);

            }

        }

        private bool updateRow(ListViewItem lvi, DataRow dr)
        {
            lvi.SubItems[0].Text = dr["KundenNr"].ToString().Trim();
            // Surname and first name are trimmed and joined with a single space.
            lvi.SubItems[1].Text = dr["Nachname"].ToString().Trim() + " " + dr["Vorname"].ToString().Trim();
            lvi.SubItems[2].Text = dr["Firma1"].ToString().Trim();
            lvi.SubItems[3].Text = dr["Plz"].ToString().Trim();
            lvi.SubItems[4].Text = dr["Ort"].ToString().Trim();

            return true;
        }

        /// <summary>
        /// Builds the columns and fills the option box from Kunde.SearchList before preselecting
        /// the stored option.
        /// </summary>
        public bool OnViewerLoad()
        {
            pb_Search.Click+=new EventHandler(onpb_Search);
            lvResult.SelectedIndexChanged +=new EventHandler(onLVClick);
            lvResult.DoubleClick +=new EventHandler(onLVDoubleClick);

            /// ListView stuff
            createLV();

            /// combobox stuff
            cbSearchOption.DataSource = Kunde.SearchList;
            cbSearchOption.DisplayMember = "TextValue";
            cbSearchOption.ValueMember = "Value";
            // Restores the option stored by OnViewerDeActivate, so the choice carries over to the
            // next use of this page.
            cbSearchOption.SelectedValue = UserSettings.DefaultValue_tabSearchKunde;

            lvResult.SmallImageList = AppConfig.GetSmallImageList("standard");
            lvResult.LargeImageList = AppConfig.GetLargeImageList("standard");
            lvResult.FullRowSelect =true;
            return true;
        }

        private void onLVClick(object sender, System.EventArgs e)
        {
            updateGui();
        }

        /// <summary>
        /// updateGui runs first so ListItem holds the double-clicked row. The owner closes with OK
        /// only if its OnViewerDeActivate returns true.
        /// </summary>
        private void onLVDoubleClick(object sender, System.EventArgs e)
        {
            updateGui();
            if (owner.OnViewerDeActivate())
            {
                owner.DialogResult = DialogResult.OK;
                owner.Close();
            } 
        }

        /// <summary>
        /// The column order here must match the subitem indices written by updateRow.
        /// </summary>
        private void createLV()
        { 
            ColumnHeader ch = null;
            lvResult.FullRowSelect=true;
            lvResult.GridLines=true;
            lvResult.View = View.Details;

            ch = new ColumnHeader();
            ch.Text = "Kundennummer";
            ch.Width = 120;
            lvResult.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "Name, Vorname";
            ch.Width = 100;
            lvResult.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "Firma";
            ch.Width = 100;
            lvResult.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "Plz";
            ch.Width = 100;
            lvResult.Columns.Add(ch);

 			ch = new ColumnHeader();
            ch.Text = "Ort";
            ch.Width = 100;
            lvResult.Columns.Add(ch);
        }

        #endregion

        #region IViewer Members

        /// <summary>
        /// Stores the chosen search option so OnViewerLoad can preselect it next time.
        /// </summary>
        public bool OnViewerDeActivate()
        {
            UserSettings.DefaultValue_tabSearchKunde=
                (string) cbSearchOption.SelectedValue;
            return true;
        }

        public bool OnViewerActivate()
        {
            // Selecting the control first lets the search text box take the focus.
            this.Select();//focus
            tbSearchValue.Select();
            return true;
        }
        #endregion

        #region Private member

        /// <summary>
        /// Only the first selected item counts.
        /// </summary>
        private void updateGui()
        {
            ListViewItem lvi;
            int nrOfKunden=0;
            if (lvResult.SelectedItems.Count > 0)
            {
                //current SelectedItem=first item in collection
                lvi = lvResult.SelectedItems[0];
                //TextValue value pair in Tag property of LVI
                listItem = (ListItem) lvi.Tag;

                owner.OkButton.Enabled=true;
            }
            else
            {
                listItem=null;
                owner.OkButton.Enabled=false;
            }
            //show info rows;
            nrOfKunden = lvResult.Items.Count;
            if (nrOfKunden== 0)
            {
                owner.LabelInfo.Text = "Keine entsprechende Daten vorhanden...";
            }
            else
            {
                // The plural suffix follows the count: 1 gives "1 Kunde gefunden", 3 gives "3
                // Kunden gefunden". The text after it is the displayed name of the selected search
                // option.
                owner.LabelInfo.Text = String.Format(nrOfKunden.ToString()+" Kunde{0} gefunden, sortiert nach {1}.",
                    (nrOfKunden == 1 ? "" : "n"), cbSearchOption.Text);
            }
        }
        #endregion

        #region IObserver Members

        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            string EventType;
            EventType=e.EventType;
            switch (EventType) 
            {
                case "put your changes here" : 
                    break;
            }
        }

        #endregion
    }
}
