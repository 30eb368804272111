/*
 * Shows the header and footer templates of Adam.Mandant.HeaderFooterManager in a list view and
 * lets the user open, create, delete and export them as RTF through a context menu or a double
 * click. OnViewerLoad wires the events and builds the column once, and OnViewerActivate refills
 * the list on each activation. Each list item holds its HeaderFooterTemplate in Tag. OnOpen and
 * OnNew edit through DlgHeaderFooter, which receives Adam, and call Adam.Commit only when the
 * dialog ends with OK. Both update the list items directly instead of rebuilding the list.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

using System.Runtime.Remoting.Contexts;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;					

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    public class ViewHeaderFooter : ViewHeaderFooter_vo, IXMenuContext, IViewerWartung
    {
        # region Constructor

		public ViewHeaderFooter()
		{
		}

        #endregion

        #region Interface Implementation

        /// <summary>
        /// The getter returns null and the setter discards its value.
        /// </summary>
        public object EditObject
        {
            get{return null;}
            set{}
        }

        /// <summary>
        /// Resolved through Adam.Mandant on every access rather than cached.
        /// </summary>
        public HeaderFooterManager HeaderFooterManager
        {
            get { return this.Adam.Mandant.HeaderFooterManager; }
        }

        public IViewer Context
        {
            get { return this; }
        }

        # region General GUI Methods

        /// <summary>
        /// Assigns the "listview" image lists and adds the single 350-pixel "Dokumente" column. It
        /// is called only from OnViewerLoad, and each further call would add another column.
        /// </summary>
        private void createLv()
        {
            ColumnHeader column = null;

            try
            {
                lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
                lv.LargeImageList = WartungExplorer.GetLargeImageList("listview");

                column = new ColumnHeader();
                column.Text = "Dokumente";
                column.Width = 350;
                column.TextAlign = HorizontalAlignment.Left;
                lv.Columns.Add(column);
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.createLV() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }

        /// <summary>
        /// Clears the list and adds one item per template, storing the object in Tag for OnOpen,
        /// OnDelete and OnSaveAsFile. Image index 0 refers to the lists set in createLv.
        /// </summary>
        private void fillLv()
        {
            ListViewItem item = null;

            try
            {
                lv.Items.Clear();

                foreach (HeaderFooterTemplate headerFooter in HeaderFooterManager.HeaderFooterTemplates)
                {
                    item = new ListViewItem();
                    item.Text = headerFooter.Bezeichnung;
                    item.Tag = headerFooter;
                    item.ImageIndex = 0;
                    lv.Items.Add(item);
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.createLV() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }
        # endregion

        # region IViewer Members

        /// <summary>
        /// Wires the double-click and context-menu handlers and creates the column without adding
        /// items, which OnViewerActivate does later. A failure is thrown instead of returned as
        /// false.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool result = false;

            try
            {
                lv.DoubleClick +=new EventHandler(lv_DoubleClick);
                // The menu is looked up under the key "HeaderFooter" with this view as its
                // context.
                lv.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("HeaderFooter", this));
                lv.ContextMenu.Popup += new System.EventHandler(this.ContextMenu_Popup);
                createLv();

                result = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnViewerLoad() -> {1}", this.GetType().FullName, e.ToString()));
            }

            return result;
        }

        # region GUI EventHandlers

        /// <summary>
        /// A double click behaves like the OnOpen menu entry.
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.OnOpen();
            }
            catch (Exception ex)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.lv_DoubleClick() -> {1}", this.GetType().FullName, ex.ToString()));
            }
        }
        # endregion
        
        #endregion

        #region IMenuContext Members

        /// <summary>
        /// Öffnet eine vorhandene Kopf- und Fußzeilenvorlage (lesen/schreiben) für Bearbeitung
        /// </summary>
        public void OnOpen()
        {
            // Edits the focused template in place. No focused item means no action, and a dialog
            // that fails to load raises an exception instead of returning quietly.
            ListViewItem item = null;
            DlgHeaderFooter dialog = null;

            try
            {
                item = lv.FocusedItem;
        
                if (item == null)
                {
                    return;
                }

                dialog = new DlgHeaderFooter();
                dialog.Adam = this.Adam;
                dialog.HeaderFooterTemplate = (HeaderFooterTemplate)item.Tag;

                if (! dialog.OnViewerLoad())
                {
                    throw new WohnbauException("DlgHeaderFooter konnte nicht geladen werden!");
                }

                dialog.ShowDialog();

                if (dialog.DialogResult == DialogResult.OK)
                {
                    // On OK the template is marked changed, the item text takes the possibly
                    // renamed Bezeichnung, the item is selected and focused, and the change is
                    // committed. Cancel leaves both the list and the store as they were.
                    dialog.HeaderFooterTemplate.SetChanged();
                    item.Text = dialog.HeaderFooterTemplate.Bezeichnung;                
                    item.Selected = true;
                    item.Focused = true;
                    item.ImageIndex = 0; 

                    this.Adam.Commit();
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnOpen() -> {1}", this.GetType().FullName, e.ToString()));
            }
            finally
            {
                // Disposes the dialog on every path, including the exception thrown when loading
                // fails.
                if (dialog != null) dialog.Dispose();
            }
        }

        /// <summary>
        /// Erstellt eine neue Kopf- und Fußzeilenvorlage
        /// </summary>
        public void OnNew()
        {
            // The template is created through Adam.Mandant.CreateHeaderFooterTemplate before the
            // dialog opens, so it already exists while the user edits it.
            DlgHeaderFooter dialog = null;
            ListViewItem item = null;

            try
            {
                dialog = new DlgHeaderFooter();
                dialog.IsNew = true;
                dialog.Adam = this.Adam;
                dialog.HeaderFooterTemplate = this.Adam.Mandant.CreateHeaderFooterTemplate();
                
                if (! dialog.OnViewerLoad())
                {
                    throw new WohnbauException("DlgHeaderFooter konnte nicht geladen werden!");
                }
                else
                {
                    dialog.ShowDialog();

                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // On OK the new template is marked changed, gets a selected and focused
                        // list item, and is committed.
                        dialog.HeaderFooterTemplate.SetChanged();

                        item = new ListViewItem();
                        item.Text = dialog.HeaderFooterTemplate.Bezeichnung;
                        item.Tag = dialog.HeaderFooterTemplate;
                        lv.Items.Add(item);
                        item.Selected = true;
                        item.Focused = true;
                        item.ImageIndex = 0; 

                        this.Adam.Commit(); 
                    }
                    else
                    {
                        // On cancel the created template is removed again, and no Commit follows
                        // here.
                        dialog.HeaderFooterTemplate.Remove();
                    }
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnOpen() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }

        /// <summary>
        /// Entfernt eine nicht mehr benötigte Kopf- und Fußzeilenvorlage
        /// </summary>
        public void OnDelete()
        {
            ListViewItem item = null;
            HeaderFooterTemplate headerFooter = null;

            try
            {
                item = lv.FocusedItem;
        
                if (item == null)
                {
                    return;
                }

                // Only a template whose Intern equals 0 may be deleted. Any other value shows a
                // notice and changes nothing.
                headerFooter = (HeaderFooterTemplate)item.Tag;

                if (headerFooter.Intern == 0)
                {
                    headerFooter.Remove();
                    this.Adam.Commit();
                    // The list item goes away only after Remove and Commit succeed, so a failing
                    // commit leaves it in the list.
                    lv.Items.Remove(item);
                }
                else
                {
                    MessageBox.Show(this, string.Format("Die Vorlage {0}\r\ndarf nicht gelöscht werden!", headerFooter.Bezeichnung), "Hinweis");
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnDelete() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }
        
		/// <summary>
		/// Open, Delete and SaveAsFile depend on a focused item, while New is always enabled. The
		/// strings match this class's public method names, and SetMenuItemState is called after all
		/// of them are set.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
            XContextMenu menu = null;
            int state = ControlState.Disabled;
			
            try
			{
				state = lv.FocusedItem == null ? ControlState.Disabled : ControlState.Enabled;
                menu = (XContextMenu)lv.ContextMenu;
				
				menu.SetMenuItemStateVirtual("OnOpen", state);
                menu.SetMenuItemStateVirtual("OnNew", ControlState.Enabled);
				menu.SetMenuItemStateVirtual("OnDelete", state);
                menu.SetMenuItemStateVirtual("OnSaveAsFile", state);
				
				menu.SetMenuItemState();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("Fehler in ContextMenu_Popup() -> " + ex.ToString());
			}
        }

        /// <summary>
        /// Writes the focused template's Content to a chosen .rtf file and then opens it with the
        /// program associated with it. Nothing happens without a focused item or when the dialog is
        /// cancelled.
        /// </summary>
        public void OnSaveAsFile()
        {
            ListViewItem item = null;
            HeaderFooterTemplate headerFooter = null;
            
            SaveFileDialog save = null;

            StreamWriter sw = null;

            try
            {
                item = lv.FocusedItem;
        
                if (item == null)
                {
                    return;
                }

                headerFooter = (HeaderFooterTemplate)item.Tag;

                save = new SaveFileDialog();
                save.RestoreDirectory = true; 
                save.Title = "Kopf- und Fußzeile - Als Datei speichern...";
                save.Filter = "Rich Text Format (*.rtf)|*.rtf";
                save.FilterIndex = 0;
                save.AddExtension = true;
                save.ValidateNames = true;
                save.OverwritePrompt = true;
                
                if (save.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The check ignores case, so "Kopf.RTF" is accepted, while any other extension
                    // only shows the notice.
                    if (save.FileName.ToLower().EndsWith(".rtf"))
                    {
                        // Any failure while opening or writing the file is caught here. The user
                        // is told the file may be in use by another program, the writer is closed,
                        // and the method returns without opening the file.
                        try
                        {
                            // Passing false overwrites an existing file, and the text is encoded
                            // with Encoding.Default.
                            sw = new StreamWriter(save.FileName, false, System.Text.Encoding.Default);
                            sw.Write(headerFooter.Content);
                        }
                        catch
                        {
                            MessageBox.Show(this, "Fehler beim Speichern der Datei! \nÜberprüfen Sie bitte, ob die Datei\nvon einem anderen Programm verwendet wird!", "Fehler beim Speichern...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (sw != null) sw.Close();
                            return;
                        }

                        sw.Close();  

                        // Process.Start runs only for a file that actually exists after writing.
                        if (File.Exists(save.FileName))
                        {
                            System.Diagnostics.Process.Start(save.FileName);	
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Es werden nur Dateien mit der Endung 'rtf' unterstützt!", "Hinweis");
                    }
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnSaveAsFile() -> {1}", this.GetType().FullName, e.ToString()));
            }
            finally
            {
                // Closes the writer if an exception left it open. After the Close calls above,
                // closing again has no further effect.
                if (sw != null) sw.Close();
            }   
        }

		/// <summary>
		/// Ruft das Menu berhalf des Namens des Menüpunkts auf. Es wird automatisch der eingestellte Viewer aufgerufen.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			// Only XMenuItem senders are handled, and their MethodName is passed with this viewer
			// to Prober.Send. Other senders are ignored.
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem item = (XMenuItem)sender;
				Prober.Send(this, item.MethodName, null);
			}
		}
        # endregion

        # region IViewer Members

		/// <summary>
		/// Always returns true, so leaving the view is never blocked.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			bool result = false;

            try
            {
                result = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewHeaderFooter.OnViewerDeactivate()", e);
            }	
			return result;
		}

		/// <summary>
		/// Refills the list on each activation and returns true, or throws with the original
		/// exception as inner exception.
		/// </summary>
		public bool OnViewerActivate()
		{
			bool result = false;

            try
            {
                this.fillLv();
                result = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewHeaderFooter.OnViewerActivate()", e);
            }            
			return result;
		}

		# endregion

		# endregion
	}
}
