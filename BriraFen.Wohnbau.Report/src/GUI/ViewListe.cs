using System;

using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.GUI.Utility;
using BriraFen.Wohnbau.Report.GUI.Interfaces;

namespace BriraFen.Wohnbau.Report.GUI
{
    /// <summary>
    ///	Object: View
    /// </summary>
    public class ViewListe : ViewListe_vo, IViewerReport
    {
        #region VARS ------------------

        private object editObject;

        #endregion

        #region contructor / destructor --------

        public ViewListe()
            : base()
        {
        }

        #endregion

        #region Properties ---------------

        /// <summary>
        /// WBEntity, das dem View als Bearbeitungsobjekt übergeben wird
        /// </summary>
        public object EditObject
        {
            get { return this.editObject; }
            set { this.editObject = value; }
        }

        /// <summary>
        /// Report-Objekt für System.Reporting
        /// </summary>
        public ReportAbstract Report
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Oberster Knoten des übergebenen Report-Baums
        /// </summary>
        private ReportTreeNode Node
        {
            get { TreeView tv = (TreeView)this.EditObject; return tv.Nodes.Count > 0 ? tv.Nodes[0] as ReportTreeNode : null; }
        }

        #endregion

        #region IViewer Members

        /// <summary>
        /// Property Context muß als Rückgabeobjekt das IViewer Member haben
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return null; }
        }

        /// <summary>
        /// Wird beim Laden des Views aufgerufen
        /// </summary>
        public bool OnViewerLoad()
        {
            bool succ = false;
            try
            {
                this.lv.DoubleClick += new System.EventHandler(lv_DoubleClick);

                this.CreateLV();
                this.FillLV();

                succ = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ViewListe.OnViewerLoad()", ex);
            }
            return succ;
        }

        /// <summary>
        /// Wird beim Deaktivieren des Views aufgerufen
        /// </summary>
        public bool OnViewerDeactivate()
        {
            bool succ = false;
            try
            {
                succ = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ViewListe.OnViewerDeactivate()", ex);
            }
            return succ;
        }

        /// <summary>
        /// Wird beim Aktivieren des Views aufgerufen
        /// </summary>
        public bool OnViewerActivate()
        {
            bool succ = false;
            try
            {
                succ = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ViewListe.OnViewerActivate()", ex);
            }
            return succ;
        }

        #endregion

        #region Private Methods -----------

        /// <summary>
        /// ListView mit gewünschten Spalten anlegen
        /// </summary>
        private void CreateLV()
        {
            // Spalten anlegen
            ColumnHeader ch = new ColumnHeader();
            ch.Text = "Auswahl";
            ch.Width = 200;
            this.lv.Columns.Add(ch);
        }

        /// <summary>
        /// ListView mit Datensätzen füllen
        /// </summary>
        private void FillLV()
        {
            ListViewItem vi = null;

            try
            {
                // Unterknoten in ListView ausgeben
                this.lv.Items.Clear();

                foreach (ReportTreeNode note in this.Node.Nodes)
                {
                    vi = new ListViewItem();
                    vi.Tag = note;
                    vi.Text = note.Text;
                    vi.ImageIndex = 0;
                    vi.ForeColor = System.Drawing.Color.Blue;

                    this.lv.Items.Add(vi);
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewFirst.CreateLVI", e);
            }
        }

        #endregion

        #region Handle event -------------

        /// <summary>
        /// Ein Doppelclick auf den Eintrag in der Liste wählt den zugehörigen Knoten im Baum aus
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.lv.SelectedItem != null)
                {
                    this.Node.TreeView.SelectedNode = this.lv.SelectedItem.Tag as ReportTreeNode;
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ViewListe.lv_DoubleClick", ex);
            }
        }

        #endregion
    }
}
