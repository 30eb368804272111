/*
 * A Windows Forms dialog that lets the user pick a macro from a category and hands back either its
 * Id or its Value through Result. The caller sets Adam and then calls OnViewerLoad, which binds
 * the category combo box to the mandant's macro manager, builds three list columns and fills one
 * row per macro of the selected category. Changing the category rebuilds the rows. Insert or a
 * double-click copies the selected macro into Result via OnViewerDeactivate and closes with OK,
 * while Exit closes with Cancel.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

#endregion

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	/// <summary>
	/// Summary description for DlgMakros.
	/// </summary>
	public class DlgMakros : BriraFen.Wohnbau.Client.Common.Dialogs.DlgMakros_vo
	{
        #region Data
        /// <summary>
        /// Must be set before OnViewerLoad, which reads Adam.Mandant.MakroManager.Items; a null
        /// value surfaces as a WohnbauException from that method.
        /// </summary>
        Adam adam;
        /// <summary>
        /// Stays empty when the dialog is cancelled or no macro was chosen, because only
        /// OnViewerDeactivate assigns it.
        /// </summary>
        string result = string.Empty;
        /// <summary>
        /// Owned by the dialog and released in DlgMakros_Disposed, since a ToolTip created this way
        /// is not part of the designer's component container.
        /// </summary>
        ToolTip tt = new ToolTip();
		#endregion

		#region Public Properties
        public Adam Adam
            {
                set {adam = value; }
                get {return adam; }
            }
        public string Result
            {
                set {result = value; }
                get {return result; }
            }
        /// <summary>
        /// Hands out the combo box itself, so callers can read or change the chosen category after
        /// loading.
        /// </summary>
        public ComboBox Category
            {
                get {return cboCategory; }
            }
		#endregion

		#region Event Handling

        public DlgMakros()
            {
                this.Disposed += new EventHandler(DlgMakros_Disposed);
            }
        private void DlgMakros_Disposed(object sender, EventArgs e)
            {
                tt.Dispose();
            }
        /// <summary>
        /// Returns true only when createLV and fillLV both report success. fillLV is false for a
        /// category without macros, so an empty first category yields false even though the dialog
        /// is fully set up. Any exception is rethrown as a WohnbauException carrying the type name
        /// and the original exception text.
        /// </summary>
        public bool OnViewerLoad()
            {
                bool ok = false;
                Icon icon = null;
                try
                    {
                        ShowToolTip();

                        icon = ((Icon)(Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app")));
                        Icon = icon;

                        pb_insert.Click += new EventHandler(pb_insert_Click);
                        pb_exit.Click += new EventHandler(pb_exit_Click);

                        // With ValueMember "Tag", SelectedValue yields each entry's Tag, which
                        // fillLV casts to MakroItem, while Text is what the user sees.
                        cboCategory.DataSource = Adam.Mandant.MakroManager.Items;
                        cboCategory.DisplayMember = "Text";
                        cboCategory.ValueMember = "Tag";
                        // Selects the first category so fillLV has a SelectedItem to read during
                        // the initial fill.
                        cboCategory.SelectedIndex = 0;
                        this.lv.DoubleClick += new EventHandler(lv_DoubleClick);

                        // Defaults to inserting the macro's Id, as a field, rather than its
                        // current value.
                        this.chkField.Checked = true;
                        // createLV must run first, because createLVI sizes each row's subitems
                        // from lv.Columns.Count; the && skips fillLV if column setup fails.
                        if (this.createLV() && this.fillLV())
                            {
                                ok = true;
                            }
                        // Subscribed last so that the data binding and index assignment above
                        // cannot call fillLV before the columns exist or fill the list twice.
                        this.cboCategory.SelectedIndexChanged += new EventHandler(cboCategory_SelectedIndexChanged);
                    }
                catch (System.Exception ex)
                    {
                        throw new WohnbauException(string.Format("Fehler in {0}.OnViewerLoad() -> {1}", this.GetType().FullName, ex.ToString()));
                    }
                return ok;
            }
        /// <summary>
        /// Uses only the first selected row. It returns true whenever a row is selected and false
        /// otherwise, leaving Result unchanged in that case. The checkbox decides whether Result
        /// receives the macro's Id or its Value.
        /// </summary>
        public bool OnViewerDeactivate()
            {
                bool ok = false;
                ListViewItem dsr = null;
                Makro m = null;
                try
                    {
                        if (lv.SelectedItems.Count > 0)
                            {
                                dsr = lv.SelectedItems[0];
                                if (dsr != null)
                                    {
                                        m = (Makro)dsr.Tag;
                                        if (chkField.Checked)
                                            {
                                                Result = m.Id;
                                            }
                                        else
                                            {
                                                Result = m.Value;
                                            }
                                    }
                                ok = true;
                            }
                    }
                catch (System.Exception ex)
                    {
                        throw new WohnbauException("Fehler in DlgMakros.OnViewerLoad() -> " + ex.ToString());
                    }
                return ok;
            }
        /// <summary>
        /// Appends the columns Bezeichnung (200 px), Name (50 px) and aktueller Wert (150 px) in
        /// that order, which is the order fillLVI writes subitems 0, 1 and 2. In the shown code it
        /// is called only once, from OnViewerLoad.
        /// </summary>
        private bool createLV()
            {
                bool ok = false;
                ColumnHeader ch = null;
                try
                    {
                        ch = new ColumnHeader();
                        ch.Text = "Bezeichnung";
                        ch.Width = 200;
                        ch.TextAlign = HorizontalAlignment.Left;
                        lv.Columns.Add(ch);

                        ch = new ColumnHeader();
                        ch.Text = "Name";
                        ch.Width = 50;
                        ch.TextAlign = HorizontalAlignment.Left;
                        lv.Columns.Add(ch);

                        ch = new ColumnHeader();
                        ch.Text = "aktueller Wert";
                        ch.Width = 150;
                        ch.TextAlign = HorizontalAlignment.Left;
                        lv.Columns.Add(ch);

                        ok = true;
                    }
                catch (System.Exception ex)
                    {
                        throw new WohnbauException(string.Format("Fehler in {0}.createLV() -> {1}", this.GetType().FullName, ex.ToString()));
                    }
                return ok;
            }
        /// <summary>
        /// Clears the list and rebuilds it from the selected category's List. It returns true if at
        /// least one macro was added, and false for an empty category or no selection. Every entry
        /// is cast to Makro, so any other element type fails and is wrapped in a WohnbauException.
        /// </summary>
        private bool fillLV()
            {
                bool ok = false;
                ArrayList al = null;
                ListViewItem lvi = null;
                MakroItem mi = null;
                try
                    {
                        lv.Items.Clear();
                        if (cboCategory.SelectedItem != null)
                            {
                                mi = (MakroItem)cboCategory.SelectedValue;
                                al = mi.List;
                                foreach (Makro m in al)
                                    {
                                        lvi = this.createLVI(m);
                                        if (this.fillLVI(lvi))
                                            {
                                                ok = true;
                                            }
                                        lv.Items.Add(lvi);
                                    }

                            }

                    }
                catch (System.Exception ex)
                    {
                        throw new WohnbauException(string.Format("Fehler in {0}.fillLV() -> {1}", this.GetType().FullName, ex.ToString()));
                    }
                return ok;
            }
        /// <summary>
        /// Appends one row to the list currently shown without touching the category's data.
        /// fillLVI either returns true or throws, so the row is added whenever no exception occurs.
        /// </summary>
        public void AddMakro(Makro m)
            {
                ListViewItem lvi = null;

                lvi = this.createLVI(m);
                if (this.fillLVI(lvi))
                    {
                        lv.Items.Add(lvi);
                    }
            }
        /// <summary>
        /// A new ListViewItem already holds subitem 0, its own text, so the loop leaves one more
        /// subitem than columns. With 3 columns a row has 4 subitems, indexes 0 to 3, and index 3
        /// stays blank. The macro is kept in Tag for fillLVI and OnViewerDeactivate.
        /// </summary>
        private ListViewItem createLVI(Makro obj)
            {
                ListViewItem lvi = null;
                ListViewItem.ListViewSubItem lvsi = null;
                int i = 0;

                try
                    {
                        lvi = new ListViewItem();
                        lvi.ImageIndex = 0;
                        lvi.Tag = obj;
                        for (i = 0; i < lv.Columns.Count; i++)
                            {
                                lvsi = new ListViewItem.ListViewSubItem();
                                lvi.SubItems.Add(lvsi);
                            }

                        return lvi;
                    }
                catch (System.Exception ex)
                    {
                        throw new WohnbauException(string.Format("Fehler in {0}.createLVI() -> {1}", this.GetType().FullName, ex.ToString()));
                    }
            }
        /// <summary>
        /// Reads the macro back from Tag and writes Bezeichnung into subitem 0, the row text shown
        /// in the first column, then Id and Value into the next two columns.
        /// </summary>
        private bool fillLVI(ListViewItem lvi)
            {
                bool ok = false;
                Makro m = null;
                try
                    {
                        m = (Makro)lvi.Tag;
                        lvi.SubItems[0].Text = m.Bezeichnung;
                        lvi.SubItems[1].Text = m.Id;
                        if (lvi.SubItems[2] != null)
                            {
                                lvi.SubItems[2].Text = m.Value;
                            }
                        ok = true;
                    }
                catch (System.Exception ex)
                    {
                        throw new WohnbauException(string.Format("Fehler in {0}.fillLVI() -> {1}", this.GetType().FullName, ex.ToString()));
                    }
                return ok;
            }
		#endregion

		#region Invocation

		#endregion

		#region Other Methods
        private void pb_exit_Click(object sender, EventArgs e)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        /// <summary>
        /// With no row selected, OnViewerDeactivate returns false, so a notice is shown and the
        /// dialog stays open.
        /// </summary>
        private void pb_insert_Click(object sender, EventArgs e)
            {
                if (OnViewerDeactivate())
                    {

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                else
                    {
                        MessageBox.Show(this, "Sie haben kein Makro gewählt...", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
            }
        /// <summary>
        /// Sets hover texts for the category box, the macro list and the field checkbox.
        /// OnViewerLoad calls it before anything else.
        /// </summary>
        public void ShowToolTip()
            {
                // auszugebender Text bei 
                // Maus-Über-Element-Einblendung

                tt.SetToolTip(cboCategory, "Kategorie");
                tt.SetToolTip(lv, "verfügbare Makros");
                tt.SetToolTip(chkField, "Makro als Feld einfügen");
            }
        /// <summary>
        /// The return value is ignored, so a category without macros simply leaves the list empty.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
            {
                fillLV();
            }
        /// <summary>
        /// Double-clicking a row follows the same path as the Insert button. Because the click
        /// selects the row first, the dialog normally closes with OK.
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
            {
                pb_insert_Click(sender, e);
            }
		#endregion
	}
}
