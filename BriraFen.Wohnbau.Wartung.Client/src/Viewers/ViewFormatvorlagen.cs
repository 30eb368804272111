/*
 * Lists the Formatvorlage objects of Adam.Mandant in a list view and lets the user create, edit,
 * reset, delete and export them through a context menu or a double click. OnViewerLoad wires the
 * events and builds the column once. OnViewerActivate refills the items from FormatvorlagenManager
 * each time the view becomes active. Every list item carries its Formatvorlage in Tag, which the
 * menu handlers cast back to act on the chosen entry. Changes are persisted with Adam.Commit after
 * the object is marked changed or removed, and errors are rethrown as WohnbauException with the
 * inner exception text.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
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
    public class ViewFormatvorlagen : ViewFormatvorlagen_vo, IXMenuContext, IViewerWartung
    {
        # region Constructor

		public ViewFormatvorlagen()
		{
		}

        #endregion

        #region Interface Implementation

        /// <summary>
        /// Resolved through Adam.Mandant on every access, so it reflects whatever manager is held
        /// there at the time of the call.
        /// </summary>
        public FormatvorlagenManager FormatvorlagenManager
        {
            get { return this.Adam.Mandant.FormatvorlagenManager; }
        }

        /// <summary>
        /// Assigns the "listview" image lists and adds the single 350-pixel column. It is called
        /// only from OnViewerLoad, and each further call would add another column.
        /// </summary>
        private void createLv()
        {
            ColumnHeader column = null;

            try
            {
                lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
                lv.LargeImageList = WartungExplorer.GetLargeImageList("listview");

                column = new ColumnHeader();
                column.Text = "Formatvorlagen";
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
        /// Discards all items and adds one per Formatvorlage in
        /// FormatvorlagenManager.Formatvorlagen. Each item keeps the object in Tag so the menu
        /// handlers can cast it back, and image index 0 refers to the lists assigned in createLv.
        /// </summary>
        private void fillLv()
        {
            ListViewItem item = null;

            try
            {
                lv.Items.Clear();

                foreach (Formatvorlage formatvorlage in FormatvorlagenManager.Formatvorlagen)
                {
                    item = new ListViewItem();
                    item.Text = formatvorlage.Bezeichnung;
                    item.Tag = formatvorlage;
                    item.ImageIndex = 0;
                    lv.Items.Add(item);
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.createLV() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }

        # region IViewer Members

        /// <summary>
        /// Attaches the double-click and context-menu handlers and creates the column, but adds no
        /// items, since filling happens in OnViewerActivate. A failure is thrown rather than
        /// reported as false.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool result = false;

            try
            {
                lv.DoubleClick +=new EventHandler(lv_DoubleClick);
                // The menu is looked up under the key "Formatvorlage" with this view as its
                // context, and ContextMenu_Popup adjusts the entry states each time the menu
                // opens.
                lv.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("Formatvorlage", this));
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

        #region IMenuContext Members

        /// <summary>
        /// Writes the focused template's Content to a chosen .xml file and then opens that file
        /// with the program associated with it. Nothing happens when no item is focused or when the
        /// dialog is cancelled.
        /// </summary>
        public void OnSaveAsFile()
        {
            ListViewItem item = null;
            Formatvorlage formatvorlage = null;
            
            SaveFileDialog save = null;

            StreamWriter sw = null;

            try
            {
                item = lv.FocusedItem;
        
                if (item == null)
                {
                    return;
                }

                formatvorlage = (Formatvorlage)item.Tag;

                save = new SaveFileDialog();
                save.RestoreDirectory = true; 
                save.Title = "Formatvorlagen - Als Datei speichern...";
                save.Filter = "Formatvorlagendatei (*.xml)|*.xml";
                save.FilterIndex = 0;
                save.AddExtension = true;
                save.ValidateNames = true;
                save.OverwritePrompt = true;
                
                if (save.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The check ignores case because of ToLower, so "Vorlage.XML" is written,
                    // while "Vorlage.txt" only produces the notice.
                    if (save.FileName.ToLower().EndsWith(".xml"))
                    {
                        // Passing false overwrites an existing file instead of appending to it,
                        // and the text is encoded with Encoding.Default.
                        sw = new StreamWriter(save.FileName,false,Encoding.Default);
                        sw.Write(formatvorlage.Content);
                        sw.Close();  

                        if (File.Exists(save.FileName))
                        {
                            System.Diagnostics.Process.Start(save.FileName);	
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Es werden nur Dateien mit der Endung 'xml' unterstützt!", "Hinweis");
                    }
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnSaveAsFile() -> {1}", this.GetType().FullName, e.ToString()));
            }
            finally
            {
                // Closes the writer if an exception left it open. After the explicit Close above,
                // this second Close has no further effect.
                if (sw != null) sw.Close();
            }    
        }

	    /// <summary>
        /// Öffnet eine vorhandene Formatvorlage (lesen/schreiben) für Bearbeitung
        /// </summary>
        public void OnOpen()
        {
            ListViewItem item = null;
 
            try
            {
                item = lv.FocusedItem;
        
                if (item == null)
                {
                    return;
                }

                // Passing false tells editVorlage the object already exists, so it is neither
                // added to the manager on OK nor removed on cancel.
                this.editVorlage((Formatvorlage)item.Tag, false);
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnOpen() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }

        /// <summary>
        /// Erstellt eine neue Formatvorlage
        /// </summary>
        public void OnNew()
        {
            Formatvorlage formatvorlage = null;
            
            try
            {
                // The new object gets a placeholder Bezeichnung. editVorlage with isNew true
                // registers it on OK or removes it again on cancel.
                formatvorlage = this.Adam.Mandant.CreateFormatvorlage();
                formatvorlage.Bezeichnung = "<neue Formatvorlage>";
                this.editVorlage(formatvorlage, true);
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnOpen() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }

        /// <summary>
        /// Zurücksetzen der Formatvorlage auf Standard
        /// </summary>
        public void OnReset()
        {
            Formatvorlage formatvorlage = null;

            formatvorlage = lv.SelectedItem.Tag as Formatvorlage;

            // Reset, SetChanged and Commit run in this order, so the restored state is marked
            // changed before it is committed. The message appears only after Commit returns.
            formatvorlage.Reset();
            formatvorlage.SetChanged();
            formatvorlage.Commit();

            MessageBox.Show(this, "Vorlage erfolgreich zurückgesetzt!", "Zurücksetzen...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Öffnet DlgFormatvorlage zum Bebachiten/Bearbeiten von Formatvorlagen
        /// </summary>
        public void editVorlage(Formatvorlage fv, bool isNew)
        {
            // Shows DlgFormatvorlage modally for fv. On OK a new object is added to
            // FormatvorlagenManager.Formatvorlagen under its Bezeichnung and to the list, and then
            // every OK marks fv changed and commits. On cancel a new object is removed and the
            // removal committed, while an existing one is left untouched.
            DlgFormatvorlage dialog = null;
            ListViewItem item = null;

            try
            {
                dialog = new DlgFormatvorlage();
                dialog.Formatvorlage = fv;
                dialog.IsNew = isNew;
                
                // If the dialog fails to load, it is closed and the method returns before the list
                // refresh. The finally block still disposes it.
                if (! dialog.OnViewerLoad())
                {
                    dialog.Close();
                    return;
                }
                else
                {
                    dialog.ShowDialog();

                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        if (isNew)
                        {
                            FormatvorlagenManager.Formatvorlagen.Add(new TextValuePair(fv.Bezeichnung, fv));

                            item = new ListViewItem();
                            item.Text = fv.Bezeichnung;
                            item.Tag = fv;
                            lv.Items.Add(item);
                            item.Selected = true;
                            item.Focused = true;
                            item.ImageIndex = 0; 
                        }

                        fv.SetChanged();
                        Adam.Commit();
                    }
                    else
                    {
                        if (isNew)
                        {
                            fv.Remove();
                            Adam.Commit();
                        }

                    }
                }

                // Rebuilds the whole list from the manager after the dialog, so the items reflect
                // the manager's collection, including the one added above.
                this.fillLv();
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.editVorlage() -> {1}", this.GetType().FullName, e.ToString())); 
            }  
            finally
            {
                if (dialog != null) dialog.Dispose();
            }
        }

        /// <summary>
        /// Entfernt eine nicht mehr benötigte Formatvorlage
        /// </summary>
        public void OnDelete()
        {
            // Only a template whose Intern equals 0 may be deleted. Any other value shows a notice
            // and changes nothing.
            ListViewItem item = null;
            Formatvorlage formatvorlage = null;

            try
            {
                item = lv.FocusedItem;
        
                if (item == null)
                {
                    return;
                }

                formatvorlage = (Formatvorlage)item.Tag;

                if (formatvorlage.Intern == 0)
                {
                    // The list item is removed only after Remove and Commit return, so a failing
                    // commit leaves the entry visible.
                    formatvorlage.Remove();
                    Adam.Commit();
                    lv.Items.Remove(item);
                }
                else
                {
                    MessageBox.Show(this, string.Format("Die Formatvorlage {0}\r\ndarf nicht gelöscht werden!", formatvorlage.Bezeichnung), "Hinweis");
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnDelete() -> {1}", this.GetType().FullName, e.ToString()));
            }
        }
        # region ContextMenu Events

		/// <summary>
		/// Open, Delete, SaveAsFile and Reset are enabled only while an item is focused, and New is
		/// always enabled. The strings are the names of this class's public methods, and
		/// SetMenuItemState is called once after all the per-name states are set.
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
                menu.SetMenuItemStateVirtual("OnReset", state);
				
				menu.SetMenuItemState();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("Fehler in ContextMenu_Popup() -> " + ex.ToString());
			}
        }

		/// <summary>
		/// Ruft das Menu berhalf des Namens des Menüpunkts auf. Es wird automatisch der eingestellte Viewer aufgerufen.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			// Senders that are not XMenuItem are ignored. Otherwise the item's MethodName is
			// passed to Prober.Send together with this viewer.
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem item = (XMenuItem)sender;
				Prober.Send(this, item.MethodName, null);
			}
		}
        # endregion

        # endregion

        # region IViewer Members

		/// <summary>
		/// The getter returns null and the setter discards its value.
		/// </summary>
		public object EditObject
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
		
		public IViewer Context
		{
			get
			{
				return this;
			}
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}

		/// <summary>
		/// Refills the list on every activation and returns true, or throws with the original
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
                throw new WohnbauException("ViewFormatvorlagen.OnViewerActivate", e);
            }            
			return result;
		}

		# endregion

		# endregion
	}
}
