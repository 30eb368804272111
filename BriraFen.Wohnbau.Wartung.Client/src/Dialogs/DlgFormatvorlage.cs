/*
 * Lets the user edit the styles of one Formatvorlage. A two-column list view shows each
 * TemplateStyle, and the style in the focused row is handed to ctlTemplateStyle for editing. The
 * caller sets Formatvorlage before OnViewerLoad, which builds and fills the list and wires every
 * handler. OnViewerDeActivate then writes the name back and commits. Context-menu commands reach
 * the public methods by name through OnMenuItemClick, and edits reported by the control are copied
 * back into the matching row. Errors are rethrown as WohnbauException carrying the method name and
 * the full inner exception text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    /// <summary>
    /// Zusammenfassung für DlgFormatvorlage.
    /// </summary>
    public class DlgFormatvorlage : BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgFormatvorlage_vo, IXMenuContext
    {

        #region "declarations"

        /// <summary>
        /// The object being edited. The caller must set it before OnViewerLoad, because loading
        /// reads its Bezeichnung and Styles.
        /// </summary>
        private Formatvorlage formatvorlage;
        /// <summary>
        /// Only stored and returned by the property; nothing in this class reads it.
        /// </summary>
        private bool isNew;

        #endregion



        #region "constructor / destructor"
        public DlgFormatvorlage()
        {
        }
        #endregion



        #region "properties"

        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public Formatvorlage Formatvorlage
        {
            get { return formatvorlage; }
            set { formatvorlage = value; }
        }
        #endregion



        #region "methods"


        /// <summary>
        /// Dispatches a context-menu click. Prober checks whether this dialog has a method named by
        /// the item's MethodName and, if so, calls it with an empty argument array. The menu's
        /// method names must therefore match the public parameterless methods below. Senders that
        /// are not XMenuItem are ignored.
        /// </summary>
        public void OnMenuItemClick(Object sender, EventArgs e)
        {
            Object caller = this;

            try
            {
                if (sender is XMenuItem)
                {
                    XMenuItem i = (XMenuItem)sender;

                    if (Prober.IsMethod(caller, i.MethodName))
                    {
                        Prober.Send(caller, i.MethodName, new Object[] { });
                    }
                    else
                    {
                        // An unmatched command is shown to the user, with the command and this
                        // dialog's full type name, instead of being thrown.
                        MessageBox.Show
                          (this
                            ,
                            String.Format("Das Kommando '{0}' ist in\r\n{1}\r\nnicht implementiert!", i.MethodName, caller.GetType().FullName),
                          "Nuss!");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException(String.Format("Fehler in {0}.OnMenuItemClick() -> ", this.GetType().FullName) + ex.ToString());
            }
        }


        /// <summary>
        /// Callback function. Gets called from WohnbauViewLoader if Viewer gets activated.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerLoad()
        {
            bool b = false;
            Icon icon = null;

            try
            {

                // listview erzeugen
                createLv();
                // createLv must run first: fillLv adds items with two texts, and the second text
                // only has a place to show once the Schriftart column exists.
                fillLv();


                icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
                this.Icon = icon;

                // Throws if Formatvorlage was not set before loading, and the catch below wraps
                // that error.
                tbName.Text = this.Formatvorlage.Bezeichnung;


                // Events
                lvStyles.SelectedIndexChanged += new EventHandler(lvStyles_SelectedIndexChanged);
                // Handlers are attached on every call, so a second call of OnViewerLoad would make
                // each handler run twice.
                lvStyles.DoubleClick += new EventHandler(lvStyles_DoubleClick);

                // The menu entries come from the explorer's 'Formatstyles' definition, which is
                // built with this dialog passed as the context.
                lvStyles.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("Formatstyles", this));
                lvStyles.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
                pb_ok.Click += new EventHandler(pb_ok_Click);
                pb_exit.Click += new EventHandler(pb_exit_Click);


                ctlTemplateStyle.Updated += new XEventHandler(ctlTemplateStyle_Updated);

                // Called once by hand so the editor shows the style of the row that starts with
                // focus. If no row has focus, it returns and leaves the editor unchanged.
                this.lvStyles_SelectedIndexChanged(null, EventArgs.Empty);

                b = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException(String.Format("Fehler in {0}.OnViewerLoad() -> {1}", this.GetType().FullName, ex.ToString()));
            }

            return b;
        }


        /// <summary>
        /// Validates and saves. A blank or whitespace-only name shows a hint and returns false, and
        /// the object is left untouched. Otherwise the trimmed name is stored, the object is marked
        /// changed, and then it is committed. pb_ok_Click closes the dialog only when this returns
        /// true.
        /// </summary>
        public bool OnViewerDeActivate()
        {
            bool b = false;
            try
            {
                if (tbName.Text.Trim() != String.Empty)
                {
                    Formatvorlage.Bezeichnung = tbName.Text.Trim();
                    Formatvorlage.SetChanged();
                    Formatvorlage.Commit();

                    b = true;
                }
                else MessageBox.Show(this, "Die Formatvorlage muss eine Bezeichnung haben!", "Hinweis");
            }
            catch (Exception ex)
            {
                throw new WohnbauException(String.Format("Fehler in {0}.OnViewerDeactivate() -> {1}", this.GetType().FullName, ex.ToString()));
            }

            return b;
        }
        #region "listview-functions"

        private void createLv()
        {
            System.Windows.Forms.ColumnHeader ch = null;

            try
            {
                // Imagelist an LV binden
                lvStyles.SmallImageList = WartungExplorer.GetSmallImageList("listview");
                lvStyles.LargeImageList = WartungExplorer.GetLargeImageList("listview");


                // Two columns, Name at 100 px and Schriftart at 350 px. Their order matches the
                // two texts that fillLv gives each item.
                ch = new ColumnHeader();
                ch.Text = "Name";
                ch.Width = 100;
                ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

                lvStyles.Columns.Add(ch);

                ch = new ColumnHeader();
                ch.Text = "Schriftart";
                ch.Width = 350;
                ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

                lvStyles.Columns.Add(ch);
            }
            catch (Exception ex)
            {
                throw new WohnbauException(String.Format("Fehler in {0}.createLV() -> {1}", this.GetType().FullName, ex.ToString()));
            }
        }

        private void fillLv()
        {
            System.Windows.Forms.ListViewItem li = null;
            try
            {
                foreach (TemplateStyle ts in Formatvorlage.Styles)
                {
                    li = new ListViewItem(new string[2] { ts.Name, ts.ToString() });
                    // Each row's Tag holds the TemplateStyle itself. The selection handler and
                    // ctlTemplateStyle_Updated use it to map rows back to styles. The second
                    // column shows the style's ToString() text.
                    li.Tag = ts;

                    lvStyles.Items.Add(li);
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException(String.Format("Fehler in {0}.createLV() -> {1}", this.GetType().FullName, ex.ToString()));
            }
        }
        #endregion


        #region "event-listeners"

        /// <summary>
        /// Occurs when the user selects another listview item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvStyles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ListViewItem lvi = null;
            TemplateStyle ts = null;

            try
            {
                // Follows FocusedItem rather than the selected items. When no row has focus, the
                // editor keeps whatever it showed last.
                if ((lvi = lvStyles.FocusedItem) == null) return;
                ts = (TemplateStyle)lvi.Tag;
                ctlTemplateStyle.EditObject = ts;
            }
            catch (Exception ex)
            {
                throw new WohnbauException(String.Format("Fehler in {0}.lvStyles_SelectedIndexChanged()-> {1}", this.GetType().FullName, ex.ToString()));
            }
        }

        private void ContextMenu_Popup(object sender, EventArgs e)
        {
            XContextMenu cm = null;
            int state = ControlState.Disabled;

            try
            {
                // Both style commands are enabled only while a row has focus, which is the row the
                // editor is bound to.
                state = (lvStyles.FocusedItem == null ? ControlState.Disabled : ControlState.Enabled);
                cm = (XContextMenu)lvStyles.ContextMenu;

                cm.SetMenuItemStateVirtual("OnColorSelect", state);
                cm.SetMenuItemStateVirtual("OnFontSelect", state);

                cm.SetMenuItemState();
            }
            catch (Exception ex)
            {
                throw new WohnbauException("Fehler in ContextMenu_Popup() -> " + ex.ToString());
            }
        }

        /// <summary>
        /// Any exception from the control is caught and shown as the font-size hint (9 to 72
        /// pixels). As a result, this method never throws to the menu or to the double-click
        /// handler.
        /// </summary>
        public void OnFontSelect()
        {
            try
            {
                ctlTemplateStyle.OnFontSelect();
            }
            catch
            {
                MessageBox.Show(this, "Schriftgröße darf nicht kleiner als 9 Pixel\nund größer als 72 Pixel sein!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Unlike OnFontSelect, this method catches no exceptions.
        /// </summary>
        public void OnColorSelect()
        {
            ctlTemplateStyle.OnColorSelect();
        }
        private void pb_ok_Click(object sender, EventArgs e)
        {
            if ((OnViewerDeActivate() == true))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void pb_exit_Click(object sender, EventArgs e)
        {
            // Closes without calling OnViewerDeActivate, so the name typed in tbName is not
            // written back.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



        /// <summary>
        /// Occurs when a TemplateStyle gets updated by the ctl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlTemplateStyle_Updated(object sender, XEventArgs e)
        {
            TemplateStyle ts = null;

            try
            {
                // Finds the row whose Tag is the same TemplateStyle instance as e.Tag (a reference
                // comparison, since Tag is object). It refreshes that row's font, color and
                // Schriftart text and leaves all other rows unchanged.
                foreach (ListViewItem li in lvStyles.Items)
                {

                    ts = (TemplateStyle)e.Tag;

                    if (li.Tag == ts)
                    {
                        Font oldFont = li.Font;
                        // Only the font name comes from the style. The size stays the list view's
                        // own, so every row keeps the same text size.
                        li.Font = new Font(ts.FontName, lvStyles.Font.Size);
                        // The previous row font is disposed only when it is not the list view's
                        // own font, because the control still uses that one.
                        if (oldFont != lvStyles.Font) oldFont.Dispose();
                        li.ForeColor = ts.Color;
                        li.SubItems[1].Text = ts.ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("Fehler in ctlTemplateStyle_Updated() -> " + ex.ToString());
            }
        }

        private void lvStyles_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double-click opens the font choice for the focused style; OnFontSelect reports
                // its own errors with a message.
                OnFontSelect();
            }
            catch (Exception ex)
            {
                throw new WohnbauException("Fehler in lvStyles_DoubleClick() -> " + ex.ToString());
            }
        }
        #endregion

        #endregion

    }
}
