/*
 * Lets the user pick a Benutzer. Assigning Adam raises Initialized, which binds the search
 * criteria and builds the list columns. The search button queries Adam and fills lvBenutzer. A
 * list selection sets Current, whose setter raises Selected, and that handler shows the user's
 * name, addresses and advice count in tbInfo. Adam must be assigned before searching or selecting,
 * since every step reads it.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Wartung.Client.Helpers;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    /// <summary>
    /// Benutzerwahl
    /// </summary>
    public partial class ctlSelectUser : UserControl
    {
        private Adam adam;
        private int anzahl;
        /// <summary>
        /// Guid.Empty means no user is chosen, and ShowInfo then prints the placeholder text.
        /// </summary>
        private Guid current = Guid.Empty;

        /// <summary>
        /// Private, so only the Adam setter raises it, once on each assignment.
        /// </summary>
        private event EventHandler Initialized;
        /// <summary>
        /// Raised on every Current assignment, even when the value is unchanged, so ShowInfo runs
        /// again and fetches the advice count again.
        /// </summary>
        internal event EventHandler Selected;

        /// <summary>
        /// ctor
        /// </summary>
        public ctlSelectUser()
        {
            InitializeComponent();

            Initialized += new EventHandler(SelectUser_Initialized);
            pb_suche.Click += new EventHandler(pb_suche_Click);
            lvBenutzer.SelectedIndexChanged +=new EventHandler(lvBenutzer_SelectedIndexChanged);
            Selected += new EventHandler(SelectUser_Selected);
        }

        #region properties
        #region control refs
        private ListView Lv
        {
            get { return lvBenutzer; }
        }
        #endregion
        #endregion

        #region internal
        #region properties
        internal bool HasBeratungen
        {
            // Anzahl is set by ShowInfo(Benutzer) and reset to 0 after a deselection or a failed
            // lookup.
            get { return Anzahl > 0; }
        }

        internal Adam Adam
        {
            get { return adam; }
            set
            {
                adam = value;
                if (Initialized != null)
                {
                    Initialized(this, EventArgs.Empty);
                }
            }
        }

        private int Anzahl
        {
            get { return anzahl;}
            set { anzahl = value; }
        }

        private TextValuePair[] Kriterien
        {
            // Built anew on each read, so the combo gets a fresh two-entry array each time
            // Initialized runs.
            get
            {
                TextValuePair[] kriterien;
                kriterien = new TextValuePair[] {new TextValuePair("Name", "name"), new TextValuePair("Anmeldename", "loginname")};
                return kriterien;
            }
        }

        internal Guid Current
        {
            get { return current; }
            set 
            {
                current = value;
                // Raise the selected event
                if (Selected != null)
                {
                    Selected(this, EventArgs.Empty);
                }
            }
        }
        #endregion
        #endregion

        #region events
        #region private
        #region user selection run once
        private void SelectUser_Initialized(object sender, EventArgs e)
        {
            // DataSource is bound before SelectedIndex, so index 0 exists; pb_suche_Click later
            // reads SelectedValue through ValueMember "Tag".
            cboKriterium.DataSource = Kriterien;
            cboKriterium.SelectedIndex = 0;
            cboKriterium.DisplayMember = "Text";
            cboKriterium.ValueMember = "Tag";

            // Runs on every Adam assignment, and each run appends both columns to lvBenutzer
            // again.
            CreatelvBenutzer();
        }
        #endregion

        #region search user
        private void pb_suche_Click(object sender, EventArgs e)
        {
            QueryBenutzer queryBenutzer = null;
            DataTable dt = null;

            queryBenutzer = new QueryBenutzer();
            queryBenutzer.Benutzer = Adam.User;
            // SelectedValue is null until Initialized has bound the combo, so a search before Adam
            // is set throws here or on Adam.User above.
            queryBenutzer.Kriterium = cboKriterium.SelectedValue.ToString();
            queryBenutzer.QueryMode = QueryAbstract.Contains;
            // The text is sent as typed, without trimming, and an empty box still runs the query.
            queryBenutzer.Wert = tbWert.Text;

            dt = Adam.GetBenutzerByQuery(queryBenutzer);

            FilllvBenutzer(dt);
        }
        #endregion
        #region select user
        private void lvBenutzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListViewItem li = null;
            Guid id = Guid.Empty;

            // MultiSelect is off, so the count is 0 or 1. Moving the selection to another row
            // first raises this event with nothing selected, which briefly sets Current to
            // Guid.Empty and shows the placeholder before the new user.
            if (lvBenutzer.SelectedItems.Count == 1)
            {
                li = lvBenutzer.SelectedItems[0];
                // Tag holds the Guid stored by CreatelvBenutzeri, and the cast throws for an item
                // added any other way.
                id = (Guid)li.Tag;
                Current = id;
                return;
            }
            Current = Guid.Empty;
        }

        private void SelectUser_Selected(object sender, EventArgs e)
        {
            ShowInfo();
        }
        #endregion
        #endregion

        #region protected
        #region search user
        /// <summary>
        /// Liste initialisieren
        /// </summary>
        private void CreatelvBenutzer()
        {
            ColumnHeader COLName = null;

            lvBenutzer.SmallImageList = WartungExplorer.GetSmallImageList("listview");
            lvBenutzer.LargeImageList = WartungExplorer.GetLargeImageList("listview");

            COLName = new ColumnHeader();
            COLName.Text = "Benutzer";
            COLName.Width = 195;
            COLName.TextAlign = HorizontalAlignment.Left;
            lvBenutzer.Columns.Add(COLName);

            COLName = new ColumnHeader();
            COLName.Text = "Anmeldename";
            COLName.Width = 100;
            COLName.TextAlign = HorizontalAlignment.Left;
            lvBenutzer.Columns.Add(COLName);
        }

        private void FilllvBenutzer(DataTable dt)
        {
            ListViewItem li = null;

            lvBenutzer.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Expects columns Id (Guid), Name and LoginName (string). A DBNull in any of them
                // makes the cast throw, which leaves the list partly filled.
                li = CreatelvBenutzeri((Guid)dr["Id"], (string)dr["Name"], (string)dr["LoginName"]);
                lvBenutzer.Items.Add(li);
            }
        }

        private ListViewItem CreatelvBenutzeri(Guid id, string name, string loginname)
        {
            ListViewItem li = null;

            li = new ListViewItem();
            li.Text = name;
            li.SubItems.Add(loginname);
            li.Tag = id;
            li.ImageIndex = 0;

            return li;
        }
        #endregion
        #endregion

        #region internal
        #region select user
        /// <summary>
        /// Info zum Benutzer zusammenstellen
        /// </summary>
        internal void ShowInfo()
        {
            Benutzer benutzer = null;
            ArrayList benutzerList = null;

            if (Current != Guid.Empty)
            {
                // Looks the user up in Adam.GetBenutzer rather than in the search result,
                // comparing Ids as strings; the loop stops at the first match.
                benutzerList = Adam.GetBenutzer;
                foreach (Benutzer ben in benutzerList)
                {
                    if (ben.Id.ToString() == Current.ToString())
                    {
                        benutzer = ben;
                        break;
                    }
                }

                // If no entry matches, the placeholder is shown and Anzahl is reset.
                if (benutzer != null)
                {
                    ShowInfo(benutzer);
                    return;
                }
            }
            Anzahl = 0;
            tbInfo.Text = "kein Benutzer gewählt";
        }

        void ShowInfo(Benutzer benutzer)
        {
            StringBuilder sb = null;

            sb = new StringBuilder();
            sb.Append(benutzer.Name);
            sb.Append(Environment.NewLine);
            sb.Append(benutzer.Adresse1);
            sb.Append(Environment.NewLine);
            sb.Append(benutzer.Adresse2);
            sb.Append(Environment.NewLine);

            // Stores the count so HasBeratungen reports whether this user has any advice; a count
            // of 2 gives "2 Beratung(en)" as the last line.
            Anzahl = Adam.GetAnzahlBeratungenForUser(benutzer);
            sb.Append(string.Format("{0} Beratung(en)", this.Anzahl));

            tbInfo.Text = sb.ToString();
        }
        #endregion
        #endregion
        #endregion
    }
}
