/*
 * Shows the groups of a Kodex in a combo box and the selected group's Content in an editor, and
 * keeps edits when the user switches groups. On every selection change, Commit first saves the
 * editor's Rtf into the group that was shown until now (through the Previous setter) and then
 * loads the new group's content. After that it raises Group_Selected. Assigning Kodex raises the
 * private Initialize event, which binds the groups, selects the first one and hooks the editor's
 * menu events. Editor menu clicks are passed on through MenuItem_Clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll; //-- lib
using BriraFen.Wohnbau.Utility; //-- lib

namespace BriraFen.Wohnbau.Client.Controls
{
    public class KodexGroupList : KodexGroupList_vo
    {
        #region Declaration Section
        //-- main
        private Kodex kodex;
        /// <summary>
        /// The group whose text is in the editor now; it gets the editor's text on the next switch.
        /// </summary>
        private Kodex.Group previous;
        private bool veryFirstTime;
        
        //-- events
        private event EventHandler Initialize;
        #endregion

        #region Constructor
        public KodexGroupList() : base()
        {
            this.Initialize += new EventHandler(this.KodexGroupList_Initialize);
            this.cboGroups.SelectedIndexChanged+=new EventHandler(cboGroups_SelectedIndexChanged);
        }
        #endregion

        #region Properties
        internal bool VeryFirstTime
        {
            get
            {
                return veryFirstTime;
            }
            set
            {
                this.veryFirstTime = value;
                // While VeryFirstTime is true, the combo box is disabled, so the user cannot
                // change groups.
                this.cboGroups.Enabled = (VeryFirstTime == false);
            }
        }
        internal Kodex.Group Current
        {
            get
            {
                return this.cboGroups.SelectedItem as Kodex.Group;
            }
            set
            {
                this.cboGroups.SelectedItem = value;
            }
        }
        /// <summary>
        /// The setter saves the editor's current Rtf into the outgoing group and marks it changed
        /// before replacing it. On the first assignment previous is null, so nothing is saved.
        /// Example: when switching from group A to group B, setting Previous to B writes the
        /// editor's text into A.
        /// </summary>
        internal Kodex.Group Previous
        {
            get
            { 
                return previous;
            }
            set
            {
                string debug = string.Empty;
                if (previous != null)
                {
                    this.previous.Content = this.Editor.Rtf;
                    this.previous.SetChanged();
                }

                this.previous = value;
            }
        }
        internal string Rtf
        {
            set
            {
                this.Editor.Rtf = value;
            }
        }
        private ctlEditor Editor
        {
            get
            {
                return this.editor;
            }
        }
        /// <summary>
        /// The getter throws until a Kodex is assigned. Every assignment raises Initialize, which
        /// rebinds the combo box.
        /// </summary>
        internal Kodex Kodex
        {
            get
            {
                if (kodex == null)
                {
                    throw new NullReferenceException("KodexGroupList.Kodex ist nicht inititalisiert!");
                }

                return kodex;
            }
            set
            {
                this.kodex = value;
                if (this.Initialize != null) this.Initialize(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Eventhandler
        private void KodexGroupList_Initialize(object sender, EventArgs e)
        {
            this.cboGroups.DisplayMember = "Name";
            this.cboGroups.ValueMember = "Group.Kuerzel";
            // Binding the DataSource and then setting SelectedIndex can raise
            // SelectedIndexChanged, so Commit runs during initialization. If the group list is
            // empty, SelectedIndex = 0 throws.
            this.cboGroups.DataSource = this.Kodex.Groups.List;
            this.cboGroups.SelectedIndex = 0;

            this.Editor.OnViewerLoad();
            this.Editor.Menu_Popup -= new EventHandler(this.Editor_Menu_Popup);
            this.Editor.Menu_Popup += new EventHandler(this.Editor_Menu_Popup);
            this.Editor.MenuItem_Clicked -= new XEventHandler(this.Editor_MenuItem_Clicked);
            this.Editor.MenuItem_Clicked += new XEventHandler(this.Editor_MenuItem_Clicked);
        }
        #endregion

        #region Receivers
        #endregion

        #region Senders
        internal event XEventHandler MenuItem_Clicked;
        internal event EventHandler Group_Selected;
        #endregion
    
        #region Methods
        /// <summary>
        /// Previous is assigned before Editor.Reset, so the Previous setter still reads the
        /// outgoing group's text from the editor. If this order were reversed, those edits would be
        /// lost.
        /// </summary>
        internal void Commit()
        {
            Kodex.Group group = null;
            group = this.cboGroups.SelectedItem as Kodex.Group;
            this.Previous = group; 
            this.Editor.Reset();
            this.Editor.Rtf = group.Content;
        }
        #endregion

        #region other Events

        private void cboGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Commit();
            if (this.Group_Selected != null) this.Group_Selected(this, e);            
        }

        /// <summary>
        /// Sets these item states each time the editor's menu opens: Textbaustein enabled, Makros
        /// and image insertion grayed.
        /// </summary>
        private void Editor_Menu_Popup(object sender, EventArgs e)
        {
            Editor.Menu.SetMenuItemStateVirtual("OnOpenTextbaustein", ctlEditor.MenuItemState.menuEnabled);
            Editor.Menu.SetMenuItemStateVirtual("OnOpenMakros", ctlEditor.MenuItemState.menuGrayed);
            Editor.Menu.SetMenuItemStateVirtual("OnInsertImageAsCharacter", ctlEditor.MenuItemState.menuGrayed);
        }
        private void Editor_MenuItem_Clicked(object sender, XEventArgs e)
        {
            string tag = string.Empty;
            tag = e.Tag as string;

            // Forwards the original sender and arguments unchanged to the hosting screen.
            if (this.MenuItem_Clicked != null) this.MenuItem_Clicked(sender, e);
        }
        #endregion
    }
}
