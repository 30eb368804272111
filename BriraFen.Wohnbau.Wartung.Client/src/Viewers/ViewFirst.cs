/*
 * Shows the children of the tree node passed in as EditObject as a one-column list, and
 * double-clicking a row selects that child in the node's tree view. OnViewerLoad sets up the
 * single icon, the column and the double-click handler. OnViewerActivate rebuilds the rows from
 * Node.Nodes. EditObject must therefore hold a WartungTreeNode before activation, because Node
 * casts it.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers 
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Wartung.Client.Interfaces;
    using BriraFen.Wohnbau.Wartung.Client.Helpers;

    public class ViewFirst :  ViewFirst_vo, IViewerWartung, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
        #region Members

        private Object editObject;

        #endregion

        #region Constructors

        public ViewFirst()
        {
        }

        #endregion

        #region IViewerWartung Members
      
        public Object EditObject
        {
            get
            {
                return editObject;
            }
            set
            {
                editObject = value;
            }
        }

        /// <summary>
        /// A direct cast: it throws InvalidCastException when EditObject holds another type, and
        /// returns null when EditObject is null, after which FillLV fails on Nodes.
        /// </summary>
        public WartungTreeNode Node
        {
            get
            {
                return (WartungTreeNode) this.editObject;
            }
        }

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Builds a 16x16 image list from the resource icon "ico_item", turned into a bitmap and
        /// made transparent. The same list serves as both small and large images.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool success = false;
            ImageList il = null;
            Bitmap bmp = null;
            Icon icon = null;

            try
            {
                il = new ImageList();
                il.ImageSize = new Size(16, 16);

                icon = (Icon) BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_item");
                bmp = icon.ToBitmap();
                bmp.MakeTransparent();

                // This is the only image, which is why FillLV uses index 0 for every row.
                il.Images.Add(bmp);

                lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
                lv.SmallImageList = il;
                lv.LargeImageList = il;

                // Adds one "Auswahl" column 350 pixels wide; a second call would add another
                // column.
                this.CreateLV();
                success = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFirst.OnViewerLoad", ex);
            }

            return success;
        }

        public bool OnViewerActivate()
        {
            bool success = false;
            
            try
            {
                this.FillLV();
                success = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFirst.OnViewerActivate", ex);
            }

            return success;
        }

        public bool OnViewerDeactivate()
        {
            bool success = false;
            
            try
            {
                success = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFirst.OnViewerDeactivate", ex);
            }

            return success;
        }

        #endregion

        #region methods

        private void CreateLV()
        {
            ColumnHeader hdr = null;
            
            try
            {
                hdr = new ColumnHeader();
                hdr.Text = "Auswahl";
                hdr.Width = 350;
                lv.Columns.Add(hdr);
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFirst.CreateLV", ex);
            }
      
        }

        /// <summary>
        /// Clears the rows and adds one per child node, in the order of Node.Nodes, shown in blue
        /// with the node in Tag. A node with no children leaves the list empty.
        /// </summary>
        private void FillLV()
        {
            ListViewItem lvi = null;

            try
            {
                lv.Items.Clear();

                foreach(WartungTreeNode node in this.Node.Nodes)
                {
                    lvi = new ListViewItem();
                    lvi.Tag = node;
                    lvi.Text = node.Text;
                    lvi.ImageIndex = 0;
                    lvi.ForeColor = Color.Blue;
                    lv.Items.Add(lvi);
                }
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFirst.CreateLVI", ex);
            }
        }

        #endregion

        #region eventhandlers

        /// <summary>
        /// With nothing selected it does nothing. Otherwise the row's node becomes SelectedNode of
        /// the tree view that owns Node.
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            WartungTreeNode node = null;

            try
            {
                if(lv.SelectedItem != null)
                {
                    node = lv.SelectedItem.Tag as WartungTreeNode;
                    this.Node.TreeView.SelectedNode = node;
                }
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFirst.lv_DoubleClick", ex);
            }
        }

        #endregion
    }
}
