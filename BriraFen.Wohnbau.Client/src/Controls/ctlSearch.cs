/*
 * Provides a search panel that builds a query from the user's choices, runs it through the `Adam`
 * business object and lists the hits. The user picks a context, a criterion, a query mode, a
 * search value, and optional user and date-range filters. The `Adam` property must be assigned
 * before the control loads, because the Load handler reads `Adam.User` to fill the context list.
 * Selecting a row stores its Guid in `Id` and raises `StatusChanged(true)`; double-clicking raises
 * `ItemSelected`, after which callers read `Id`. Every setting is stored in the preferences under
 * this type's full name and reloaded on the next Load once `SaveDefaultValues` has run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

using core=BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Controls 
{
    public class ctlSearch : ctlSearch_vo
    {
        /// <summary>
        /// Raised with false when nothing is selected or a search starts, and with true once a list
        /// row is selected.
        /// </summary>
        public event XEventHandler StatusChanged;
        public event EventHandler ItemSelected;
        /// <summary>
        /// Backing field for `Adam`; stays null until a caller assigns it.
        /// </summary>
        private core.Adam adam = null;
        /// <summary>
        /// Guid of the last selected or double-clicked list row, taken from the item's Tag.
        /// </summary>
        private Guid id = Guid.Empty;

        private ToolTip tt = new ToolTip();

        public ctlSearch()
        {
            Load+=ctlSearch_Load;
        }

        internal Guid Id
        {
            get { return id; }
            set { id = value;}
        }

        /// <summary>
        /// Returns the query object carried in the Tag of the selected context item. If no item is
        /// selected, the cast to `TextValuePair` yields null and the Tag access throws.
        /// </summary>
        public core.QueryAbstract Current 
        {
            get
            {
                core.QueryAbstract tag = null;
                TextValuePair current = null;
                current = (TextValuePair) cboContext.SelectedItem;
                tag = (core.QueryAbstract) current.Tag;
                return tag;
            }
        }

        /// <summary>
        /// Returns the Tag of the selected criterion item as a string;
        /// `cboContext_SelectedIndexChanged` refills this list from the current query.
        /// </summary>
        internal string Kriterium
        {
            get
            {
                Object tag;
                TextValuePair current = null;
                current = (TextValuePair)cboKriterium.SelectedItem;
                tag = current.Tag;
                return (string)tag;
            }
        }

        internal string QueryMode
        {
            get
            {
                Object tag;
                TextValuePair current = null;
                current = (TextValuePair)cboQueryMode.SelectedItem;
                tag = current.Tag;
                return (string)tag;
            }
        }



        /// <summary>
        /// Reads the stored context index, defaulting to 0. An index beyond the current list falls
        /// back to 0: a stored "5" with three contexts gives 0. A non-numeric stored value makes
        /// `Convert.ToInt32` throw, and a negative one is returned unchanged.
        /// </summary>
        internal int DefaultContext
        {
            get 
            {
                int idx = 0;
                idx = Convert.ToInt32(core.Adam.Preferences.GetString(this.GetType().ToString(),"cboContext","0"));
                
                if(idx > cboContext.Items.Count -1)
                {
                    idx=0;
                }
                return idx;
            }

            set 
            {
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "cboContext", value.ToString());
            }
        }

        /// <summary>
        /// Same lookup and fallback as `DefaultContext`, but for the criterion list; it is checked
        /// against whatever items that list holds when read.
        /// </summary>
        internal int DefaultKriterium 
        {
            get 
            {
                int idx = 0;
                idx = Convert.ToInt32(core.Adam.Preferences.GetString(this.GetType().ToString(), "cboKriterium", "0"));

                if(idx > cboKriterium.Items.Count -1)
                {
                    idx = 0;
                }
                return idx;
            }

            set 
            {
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "cboKriterium", value.ToString());
            }
        }

        internal int DefaultQueryMode 
        {
            get 
            {
                int idx = 0;
                idx = Convert.ToInt32(core.Adam.Preferences.GetString(this.GetType().ToString(), "cboQueryMode", "0"));

                if(idx > cboQueryMode.Items.Count -1)
                {
                    idx = 0;
                }
                return idx;
            }

            set 
            {
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "cboQueryMode", value.ToString());
            }
        }

        /// <summary>
        /// Stored as "1" or "0"; any other stored text reads as false.
        /// </summary>
        internal bool DefaultUserContext 
        {
            get 
            {
                string val=String.Empty;
                val = core.Adam.Preferences.GetString(this.GetType().ToString(), "chkUserContext", "0");
                return val=="1";
            }

            // The stored flag comes from the checkbox's current state, not from the assigned
            // value.
            set 
            {   
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "chkUserContext", chkUserContext.Checked==true?"1":"0");
            }
        }

        internal bool DefaultDateRange 
        {
            get 
            {
                string val=String.Empty; 
                val = core.Adam.Preferences.GetString(this.GetType().ToString(), "chkDateRange", "0");
                return val=="1";
            }

            // Like `DefaultUserContext`, this writes the checkbox state rather than `value`.
            set 
            {   
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "chkDateRange", chkDateRange.Checked==true?"1":"0");
            }
        }

        /// <summary>
        /// Defaults to three months before today. The stored short-date text is parsed back with
        /// `Convert.ToDateTime`, so it is written and read in the current culture's format.
        /// </summary>
        internal DateTime DefaultBegin 
        {
            get 
            {
                string val = String.Empty;
                val = core.Adam.Preferences.GetString(this.GetType().ToString(), "DateBegin", System.DateTime.Today.AddMonths(-3).ToShortDateString());
                return Convert.ToDateTime(val);
            }

            set 
            {
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "DateBegin", value.ToShortDateString());
            }
        }

        /// <summary>
        /// Defaults to three months after today, with the same short-date round trip as
        /// `DefaultBegin`.
        /// </summary>
        internal DateTime DefaultEnd 
        {
            get 
            {
                string val = String.Empty;
                val = core.Adam.Preferences.GetString(this.GetType().ToString(), "DateEnd", System.DateTime.Today.AddMonths(3).ToShortDateString());
                return Convert.ToDateTime(val);
            }

            set 
            {
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "DateEnd", value.ToShortDateString());
            }
        }
        
        internal string DefaultSearchValue 
        {
            get 
            {
                string val = String.Empty;
                val = core.Adam.Preferences.GetString(this.GetType().ToString(), "tbSearch", "");
                return val;
            }

            set 
            {
                core.Adam.Preferences.WriteString(this.GetType().ToString(), "tbSearch", value);
            }
        }


        /// <summary>
        /// The search text with leading and trailing whitespace removed; it becomes the query's
        /// `Wert`.
        /// </summary>
        internal string Wert 
        {
            get { return tbSearch.Text.Trim();}
        }

        /// <summary>
        /// Throws if read before assignment, so every path that uses `Adam`, starting with Load,
        /// needs it set first.
        /// </summary>
        public core.Adam Adam 
        {
            get 
            {
                if(adam==null)
                    throw new NullReferenceException("ctlSearch.Adam ist nicht initialisiert!");
                return adam;
            }

            set 
            {
                adam = value;
            }
        }

        /// <summary>
        /// Wires the controls, fills the context list, then restores the saved settings. Any
        /// exception is rethrown.
        /// </summary>
        private void ctlSearch_Load(object sender, System.EventArgs e)
        {
            Bitmap bmp = null;
            ImageList il = null;
            Icon imgSearch = null;

            try
            {
                il = new ImageList();
                il.ImageSize = new Size(16,16);
                // A single 16x16 icon is loaded, so every list item uses image index 0.
                imgSearch = (Icon) Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images",
                    "ico_user");
                bmp = imgSearch.ToBitmap();
                bmp.MakeTransparent();
                il.Images.Add(bmp);
                
                lv.DoubleClick += new EventHandler(lv_DoubleClick);
                lv.SmallImageList=il;
                lv.LargeImageList=il;

                
                bmp = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images",
                    "bmp_search") as Bitmap;

                if(bmp==null)
                    throw new NullReferenceException("Image 'bmp_search' wurde nicht gefunden!");

                bmp.MakeTransparent();
                pb_search.Image= bmp;

                // The context items carry `QueryAbstract` instances in their Tag, which `Current`
                // later casts back.
                cboContext.DataSource = core.QueryAbstract.GetContextList(Adam.User);

                cboContext.DisplayMember="Text";
                cboContext.ValueMember="Tag";

                cboKriterium.DisplayMember = "Text";
                cboKriterium.ValueMember = "Tag";

                cboQueryMode.DisplayMember="Text";
                cboQueryMode.ValueMember="Tag";

                // The handler is attached only after `DataSource` is set, so binding the list does
                // not run it before the Display/Value members are configured.
                cboContext.SelectedIndexChanged += new EventHandler(cboContext_SelectedIndexChanged);
                cboContext.SelectedIndex=0;

                chkDateRange.CheckedChanged += new EventHandler(chkDateRange_CheckedChanged);

                pb_search.Click +=new EventHandler(pb_search_Click);

                // Called directly so the criterion and mode lists and the panel states are filled
                // even if setting `SelectedIndex` to 0 raised no change event.
                cboContext_SelectedIndexChanged(this, EventArgs.Empty);
                lv.SelectedIndexChanged +=new EventHandler(lv_SelectedIndexChanged);

                // No row is selected yet, so listeners are told that no item is available.
                if(this.StatusChanged!=null) 
                    this.StatusChanged(this,new XEventArgs(false));

                lv.SetCurrentView();

                tt.SetToolTip(this, "Suchen");
                tt.SetToolTip(pb_search, "Suche starten");
                tt.SetToolTip(cboContext, "Suchen nach");
                tt.SetToolTip(cboKriterium, "Kriterien ");
                tt.SetToolTip(cboQueryMode, "Suchmodus");
                tt.SetToolTip(tbSearch, "Suchbegriff");
                tt.SetToolTip(chkUserContext, "Suche auf den aktuellen Benutzer eingrenzen");
                tt.SetToolTip(chkDateRange, "Suche zeitlich eingrenzen");
                tt.SetToolTip(begin, "Anfangsdatum");
                tt.SetToolTip(end, "Enddatum");
                tt.SetToolTip(lv, "Ergebnismenge");


                // The context is restored first because changing it runs
                // `cboContext_SelectedIndexChanged`, which rebinds and resets criterion and mode
                // to index 0. Restoring those two earlier would be overwritten.
                cboContext.SelectedIndex = this.DefaultContext;
                cboKriterium.SelectedIndex = this.DefaultKriterium;
                cboQueryMode.SelectedIndex = this.DefaultQueryMode;
                tbSearch.Text = this.DefaultSearchValue;
                chkDateRange.Checked = this.DefaultDateRange;
                chkUserContext.Checked = this.DefaultUserContext;
                begin.Value = this.DefaultBegin;
                end.Value = this.DefaultEnd;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        
        /// <summary>
        /// Rebinds the criterion and mode lists to the newly selected query and resets both to
        /// their first entry. It enables the user and date panels only when that query supports
        /// them.
        /// </summary>
        private void cboContext_SelectedIndexChanged(object sender, EventArgs e)
        {
            core.QueryAbstract q = null;
            q = Current;

            cboKriterium.DataSource=q.Kriterien;
            cboKriterium.SelectedIndex=0;

            cboQueryMode.DataSource=q.QueryModeList;
            cboQueryMode.SelectedIndex=0;
            panelCanBenutzer.Enabled = q.CanBenutzer;
            panelCanDateRange.Enabled = q.CanDateRange;
        }

        /// <summary>
        /// Copies the UI state onto the selected query object, runs the matching `Adam` lookup and
        /// shows the result.
        /// </summary>
        private void pb_search_Click(object sender, EventArgs e)
        {
            core.QueryAbstract q = null;
            System.Data.DataTable dt = null;

            // Listeners are told that no item is selected while the list is rebuilt.
            if(this.StatusChanged!=null) 
                this.StatusChanged(this,new XEventArgs(false));
            
            q = this.Current;
            q.Kriterium = this.Kriterium;
            q.QueryMode = this.QueryMode;
            q.Wert = this.Wert;
            q.UserContext = chkUserContext.Checked;
            q.DateRange = chkDateRange.Checked;

            // Begin and End are assigned only when the date range is checked, so otherwise the
            // query object keeps whatever dates it already held.
            if(q.DateRange)
            {
                q.Begin = begin.Value;
                q.End = end.Value;
            }

            // Dispatch goes by the query's `ToString()` text, and each name is cast to its
            // concrete query type. Any other name throws `NotSupportedException`.
            switch(q.ToString())
            {
                case "Kunde":
                    dt = Adam.GetKundenByQuery((core.QueryKunde) q);
                    break;
                case "Vorhaben":
                    dt = Adam.GetVorhabenByQuery((core.QueryVorhaben) q);
                    break;
                case "Beratung":
                    dt = Adam.GetBeratungenByQuery((core.QueryBeratung)q);
                    break;
                default:
                    throw new NotSupportedException(String.Format("Id {0} wird als Abfrage nicht unterstützt!",q.ToString()));            
            }

            this.createLV(dt,q);
        }

        /// <summary>
        /// The date pickers are editable only while the date-range filter is on.
        /// </summary>
        private void chkDateRange_CheckedChanged(object sender, EventArgs e)
        {
            begin.Enabled = chkDateRange.Checked;
            end.Enabled = chkDateRange.Checked;
        }

        
        /// <summary>
        /// Clears the list and builds columns and rows for the concrete query type. Each row's Tag
        /// holds the record's Id, which the selection handlers cast to Guid. A query matching none
        /// of the three types leaves the list empty.
        /// </summary>
        private void createLV(DataTable dt, core.QueryAbstract q)
        {
            try
            {
                ColumnHeader ch = null;
                ListViewItem item = null;
                string name = String.Empty;
               
                lv.Columns.Clear();
                lv.Items.Clear();

                if(q is core.QueryKunde)
                {
                    ch = new ColumnHeader();
                    ch.Text="Kundennummer";
                    ch.Width=120;
                    lv.Columns.Add(ch);

                    ch = new ColumnHeader();
                    ch.Text="Kunde";
                    ch.Width=250;
                    lv.Columns.Add(ch);

                    foreach(DataRow dr in dt.Rows)
                    {
                        // A customer with an empty `Name2` shows only `Name1`. With `Name1`
                        // "Meier" and `Name2` "Anna" the cell reads "Meier, Anna".
                        if((string)dr["Name2"]==String.Empty)
                        {
                            name=(string) dr["Name1"];
                        }
                        else
                        {
                            name=(string) dr["Name1"] +", "+(string) dr["Name2"];
                        }

                        // The direct string casts throw if a column holds DBNull; the catch wraps
                        // that in a `WohnbauException`.
                        item = new ListViewItem(new string[] {(string) dr["Kdnr"], name});
                        item.Tag = dr["Id"];
                        item.ImageIndex = 0;
                        lv.Items.Add(item);
                        
                    }
                    
                    return;
                }

                if(q is core.QueryVorhaben)
                {
                    ch = new ColumnHeader();
                    ch.Text="Vorhaben";
                    ch.Width = 150;
                    lv.Columns.Add(ch);

                   
                    ch = new ColumnHeader();
                    ch.Text="Bundesland";
                    ch.Width = 150;
                    lv.Columns.Add(ch);

                   

                    foreach(DataRow dr in dt.Rows)
                    {
                        
                        item = new ListViewItem(new string[] {(string) dr["Vorhaben"],
                                                              (string) dr["Bundesland"]});
                       
                        item.Tag = dr["Id"];
                        item.ImageIndex=0;
                        lv.Items.Add(item);
                        
                    }
                   
                    return;
                }

                if(q is core.QueryBeratung)
                {
                    ch = new ColumnHeader();
                    ch.Text="Bezeichnung";
                    ch.Width = 200;
                    lv.Columns.Add(ch);

                   
                    ch = new ColumnHeader();
                    ch.Text="Datum";
                    ch.Width = 100;
                    lv.Columns.Add(ch);

                    ch = new ColumnHeader();
                    ch.Text="Kunde";
                    ch.Width=250;
                    lv.Columns.Add(ch);

                    foreach(DataRow dr in dt.Rows)
                    {
                        
                        // `Bezeichnung` goes through `ToString()`, so a DBNull becomes empty text,
                        // while `Datum` is parsed and shown as a short date.
                        item = new ListViewItem(new string[] {  dr["Bezeichnung"].ToString(),
                                                                Convert.ToDateTime( dr["Datum"]).ToShortDateString(),
                                                                (string) dr["Kunde"]});
                       
                        item.Tag = dr["Id"];
                        item.ImageIndex=0;
                        lv.Items.Add(item);
                        
                    }
                    return;
                }
            } 
            catch(Exception ex)
            {
                // Wraps any failure with the method name so the source is identifiable upstream.
                throw new core.WohnbauException("ctlSearch.createLV()",ex);
            }    
        }

        /// <summary>
        /// Tracks the selection: with no item, listeners get false; otherwise `Id` is set from the
        /// item's Tag and listeners get true.
        /// </summary>
        private void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListViewItem current = null;
            Guid uid = Guid.Empty;

            try
            {
                current = lv.SelectedItem;

                if(current==null)
                {
                    if(this.StatusChanged!=null) 
                        this.StatusChanged(this,new XEventArgs(false));
         
                    return;
                }

                // The Tag must hold a Guid; `createLV` stores the row's `Id` there.
                uid = (Guid) current.Tag;
                this.Id = uid;
                if(this.StatusChanged!=null) 
                    this.StatusChanged(this,new XEventArgs(true));
        
            }
            catch(Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Same `Id` handling as the selection handler, but it raises `ItemSelected` instead of
        /// `StatusChanged(true)`. With nothing selected it reports false and raises nothing.
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem current = null;
            Guid uid = Guid.Empty;

            try
            {
                current = lv.SelectedItem;

                if(current==null)
                {
                    if(this.StatusChanged!=null) 
                        this.StatusChanged(this,new XEventArgs(false));
         
                    return;
                }

                uid = (Guid) current.Tag;
                this.Id = uid;
                
                if(ItemSelected!=null)
                    ItemSelected(this, EventArgs.Empty);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Persists the current UI state so the next Load restores it. The search text is stored
        /// trimmed, and the dates use the short-date format read back by `DefaultBegin` and
        /// `DefaultEnd`.
        /// </summary>
        internal void SaveDefaultValues()
        {
            this.DefaultContext = cboContext.SelectedIndex;
            this.DefaultKriterium = cboKriterium.SelectedIndex;
            this.DefaultQueryMode = cboQueryMode.SelectedIndex;
            this.DefaultSearchValue = tbSearch.Text.Trim();
            this.DefaultDateRange = chkDateRange.Checked;
            this.DefaultUserContext = chkUserContext.Checked;
            this.DefaultBegin = begin.Value;
            this.DefaultEnd = end.Value;
        }
    }
}
