/*
 * Runs the report manager dialog: OnViewerLoad wires the buttons and the marquee timer and builds
 * a tree whose node tags are the report objects, and selecting a node lets the viewer manager show
 * its viewer in the data panel. Each button works on the current viewer: it must accept
 * deactivation, then its EditObject, taken as ReportNode and IReport, is checked, loaded with
 * OnPrint and shown as a preview, saved as CSV or merged into an RTF letter. Progress events from
 * the nodes drive the shared gauge, which export and mail merge reset in a finally block. The
 * dialog observes every node and selects one in the tree on an OnReportSelect notice.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Timers;
using System.Text;
using System.IO;
using System.Diagnostics;

using BriraFen.Framework.Utility;
using BriraFen.Framework.UI;
using BriraFen.Framework.Java;
using BriraFen.Framework.Common;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.Reports.Interface;

#endregion Using Directives

namespace BriraFen.Dallelio.Reports.Gui
{
	public class DlgReportManager : DlgReportManager_vo, IObserver
	{
        #region Attributes
        /// <summary>
        /// Handed to the root node in buildTree, so it must be set before OnViewerLoad builds the
        /// tree.
        /// </summary>
        private DallelioFactory factory = null;
        private string resourceFolder = null;
        /// <summary>
        /// Customer and account the root node is built for; Guid.Empty until the caller sets them,
        /// and read only when buildTree runs.
        /// </summary>
        private Guid kundeID = Guid.Empty;
        private Guid kontoID = Guid.Empty;

        /// <summary>
        /// Created in OnViewerLoad; every button action reads its CurrentViewer, which changes
        /// whenever a tree node is selected.
        /// </summary>
        private ViewerManager   viewerManager = null;

        /// <summary>
        /// Text scrolled through lbInfo by OnMarqueeChanged; textlen is the current start index
        /// into it.
        /// </summary>
        private string marquee = "Musterfirma AG                ";
        private int textlen = 30;
        /// <summary>
        /// Ticks every 500 ms once OnViewerLoad configures it, and is stopped and disposed when the
        /// dialog closes.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        private Bitmap bmp = null;
        #endregion Attributes

        #region Constructors and Destructors

        public DlgReportManager()
		{
		}

        #endregion Constructors and Destructors

        #region Properties
        public DallelioFactory Factory
        {
            get { return this.factory; }
            set { this.factory = value; }
        }

        public string ResourceFolder
        {
            get { return this.resourceFolder; }
            set { this.resourceFolder = value; }
        }

        public Guid KundeID
        {
            get { return this.kundeID; }
            set { this.kundeID = value; }
        }

        public Guid KontoID
        {
            get { return this.kontoID; }
            set { this.kontoID = value; }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Prepares the dialog after the caller has set Factory, KundeID and KontoID; if any step
        /// throws, the message is logged and false is returned.
        /// </summary>
        public bool OnViewerLoad()
        {
            try
            {
                this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_report");

                // The manager places the viewer of each selected node in panelData and is given
                // this assembly's path.
                viewerManager = new ViewerManager();
                viewerManager.Panel = this.panelData;
                viewerManager.AddGuiAssemblyName(Assembly.GetExecutingAssembly().Location);
                // onSetViewer runs on BeforeSelect, before the tree commits the selection; this
                // includes the root selection made at the end of buildTree.
                treeview.BeforeSelect += new TreeViewCancelEventHandler(this.onSetViewer);
                
                this.pb_exit.Click      += new System.EventHandler(this.pb_exit_click);
                this.pb_preview.Click   += new System.EventHandler(this.pb_preview_click);
                this.pb_export.Click    += new System.EventHandler(this.pb_export_click);
                this.pb_mail_merge.Click+= new System.EventHandler(this.pb_mail_merge_click);
                this.bmp = Resourcer.GetBitmap("BriraFen.Dallelio.Resourcen.Menu", "chart");


                // The animation group starts hidden and the label empty until the first timer tick
                // writes the marquee.
                this.grpAnimate.Visible = false;
                this.lbInfo.Text = string.Empty;

                this.timer.Interval = 500;
                // With SynchronizingObject set to the form, Elapsed is raised on the UI thread, so
                // OnMarqueeChanged may write lbInfo directly.
                this.timer.SynchronizingObject = this;
                this.Closed += new System.EventHandler(this.OnDialogClosed);
                this.timer.Enabled = true;
                this.timer.Elapsed +=new ElapsedEventHandler(this.OnMarqueeChanged);
                
                // Built last, after the BeforeSelect handler is attached, so the root selection at
                // its end already sets the buttons and the viewer.
                buildTree();
                return true;
            }
            catch(Exception ex)
            {
                XLog.WriteLine("Fehler in DlgReportManager.OnViewerLoad() -> " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Stops the marquee so no tick arrives for a closed form; the timer cannot be restarted
        /// afterwards.
        /// </summary>
        private void OnDialogClosed(object sender, EventArgs e)
        {
            this.timer.Stop();
            this.timer.Dispose();
        }

        /// <summary>
        /// Advances the start index n by one per tick and wraps it to 1 once it passes the marquee
        /// length L, so it cycles 1 to L. The label gets the tail from index n followed by the
        /// whole marquee, since PadLeft(n-1) never pads a text longer than n-1. With n = 1 the text
        /// starts at its second character; with n = L the tail is empty and only the full text
        /// shows.
        /// </summary>
        private void OnMarqueeChanged(object sender, ElapsedEventArgs e)
        {
            this.textlen += 1;
            if(this.textlen > this.marquee.Length)
                this.textlen = 1;
            this.lbInfo.Text = this.marquee.Substring(this.textlen) + this.marquee.PadLeft(this.textlen-1);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Opens the modal preview for the current node; callers run IsValid and OnPrint first so
        /// the report has its data. If the viewer fails to load it is closed and the report's
        /// ToString names it in the error box.
        /// </summary>
        protected void OnReportPreview()
        {
            ReportNode             node = null;
            ReportViewer           viewer = null;
            IReport                iReport = null;

            node = (ReportNode) this.viewerManager.CurrentViewer.EditObject;
            iReport = (IReport) node;
            
            viewer = new ReportViewer();
            viewer.Owner = this;
		    viewer.Report = iReport;
            if (viewer.OnViewerLoad())
            {
			    // As an owned form the viewer stays in front of the dialog; lbReport is hidden
			    // before the modal call blocks.
			    this.AddOwnedForm(viewer);
                this.lbReport.Visible = false;
                viewer.ShowDialog();
		    }
		    else
            {
			    viewer.Close();
                MessageBox.Show(this, string.Format("Fehler in {0}!", iReport.ToString()));
		    }
        }

        protected void pb_exit_click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Mail merge that opens the saved document: the current viewer must accept deactivation,
        /// the report must be valid and OnPrint must load its data before OnMailMerge(true) runs,
        /// which asks for deactivation once more.
        /// </summary>
        protected void pb_mail_merge_click(object sender, EventArgs e)
        {
            ReportNode             node = null;
            IReport             iReport = null;

            try
            {
                // The wait cursor covers deactivation, validation and loading; finally restores
                // it, also after the early return.
                Cursor.Current = Cursors.WaitCursor;
                if (this.viewerManager.CurrentViewer.OnViewerDeActivate())
                {
                    node = (ReportNode) this.viewerManager.CurrentViewer.EditObject;
                    iReport = (IReport) node;

                    if (!iReport.IsValid)
                    {
                        MessageBox.Show(this, "Nicht genügend oder ungültige Informationen,\r\num diese Auswertung zu erstellen","Hinweis",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        return;			
                    }
                    else if (iReport.OnPrint())
                    {
                        this.OnMailMerge(true);	
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Merges the current report into an RTF letter and, after a successful save, opens the
        /// file when lOpenDoc is true. Files are looked up in the Dokumente folder by the node's
        /// Description: '&lt;Description&gt;.rtf' is the required template,
        /// '&lt;Description&gt;Deckblatt.rtf' an optional cover and 'Vorlage.rtf' an optional
        /// header and footer. A missing template shows an error and returns before anything is
        /// merged.
        /// </summary>
        public void OnMailMerge(bool lOpenDoc)
        {
            ReportNode             node = null;
            SaveFileDialog      fileDialog = null;
            MailMerge           merge = null;
            DialogResult        dres;
            ReportKundenInformation kundenNode = null;

            try
            {
                if (this.viewerManager.CurrentViewer.OnViewerDeActivate())
                {
                    node = (ReportNode) this.viewerManager.CurrentViewer.EditObject;
                    IReport report = (IReport) node;

                    // Customer information reports raise separate customer and account progress,
                    // which drive the gauge through their own handlers.
                    if(node is ReportKundenInformation)
                    {
                        kundenNode = (ReportKundenInformation)node;
                        kundenNode.OnKontoMerged  += new XEventHandler(OnReportKundenKontoMerged);
                        kundenNode.OnKundeMerged  += new XEventHandler(OnReportKundenKundeMerged);
                    }

                    fileDialog = new SaveFileDialog();
					fileDialog.Filter = "Serienbrief (*.rtf)|*.rtf";
					fileDialog.OverwritePrompt = true;
					// The suggested name is '<Description> - <today's short date>.rtf' in the
					// user's documents folder.
					fileDialog.FileName = node.Description + " - " + DateTime.Today.ToShortDateString() + ".rtf";
					fileDialog.DefaultExt=".doc";
					fileDialog.AddExtension=true;
					fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					fileDialog.RestoreDirectory=true;

					merge = node.MailMerge;
                    merge.Parent = this;
                    // The folder path and file name are joined by plain concatenation, with no
                    // separator added.
                    if (File.Exists(AppConfig.GetPath("Dokumente") + node.Description + "Deckblatt.rtf"))
                        merge.Deckblatt = AppConfig.GetPath("Dokumente")  + node.Description + "Deckblatt.rtf";
                    merge.Vorlage = AppConfig.GetPath("Dokumente") + node.Description + ".rtf";
                    if (!File.Exists(merge.Vorlage))
                    {
                        MessageBox.Show(this, string.Format("Die Vorlage {0}\r\nwurde nicht gefunden!",merge.Vorlage), "Fehler");
                        return;
                    }

                    // Binds the OnMailMerge(object, XEventArgs) overload, which moves the gauge
                    // while the node merges.
                    node.OnMailMerge += new XEventHandler(OnMailMerge);
                    Cursor.Current = Cursors.WaitCursor;

                    if (File.Exists(AppConfig.GetPath("Dokumente") + "Vorlage.rtf"))
                        merge.LoadHeaderFooter(AppConfig.GetPath("Dokumente") + "Vorlage.rtf");

                    // The save dialog appears only after a successful merge, with the wait cursor
                    // cleared first.
                    if (node.Merge())
                    {
                        Cursor.Current = Cursors.Default;
                        dres = fileDialog.ShowDialog(this);
						if (fileDialog.FileName != string.Empty && 
                            dres == DialogResult.OK)
						{
							try
							{
								// A failure while saving or opening, such as a file held by
								// another program, is shown in a message box and not rethrown.
								merge.Save(fileDialog.FileName);
								if (lOpenDoc)
									Process.Start(fileDialog.FileName);
							}
							catch
							{
								MessageBox.Show(this,"Fehler beim Öffnen!\nÜberprüfen Sie, ob die Datei\ngerade von einem anderen Programm\nverwendet wird!","Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;	
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Handlers are removed with new delegate instances, which works because removal
                // matches target and method; the gauge range then collapses to 0..0.
                if (node != null)
                    node.OnMailMerge -= new XEventHandler(OnMailMerge);
                if (kundenNode != null)
                {
                    kundenNode.OnKontoMerged  -= new XEventHandler(OnReportKundenKontoMerged);
                    kundenNode.OnKundeMerged  -= new XEventHandler(OnReportKundenKundeMerged);
                }
                gauge.Maximum = 0;
                gauge.Minimum = 0;
            }
        }
        
        /// <summary>
        /// Cargo is an int array of current position and total: {25, 100} sets the range 0..100 and
        /// the value 25.
        /// </summary>
        public void OnExportCsvRow(object sender, XEventArgs e)
        {
            try
            {
                int [] tokens = (int [])e.Cargo;
                this.gauge.Minimum = 0;
                this.gauge.Maximum = tokens[1];
                this.gauge.Value = tokens[0];
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same gauge update as OnExportCsvRow, for the merge progress of a report node; the
        /// overload taking a bool runs the merge itself.
        /// </summary>
        public void OnMailMerge(object sender, XEventArgs e)
        {
            try
            {
                int [] tokens = (int [])e.Cargo;
                this.gauge.Minimum = 0;
                this.gauge.Maximum = tokens[1];
                this.gauge.Value = tokens[0];
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The maximum is the count minus one, so position count-1 fills the gauge: {9, 10} gives
        /// range 0..9 and value 9.
        /// </summary>
        public void OnReportKundenKundeMerged(object sender, XEventArgs e)
        {
            try
            {
                int [] tokens = (int [])e.Cargo;
                this.gauge.Minimum = 0;
                this.gauge.Maximum = tokens[1] - 1;
                this.gauge.Value = tokens[0];
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same update as the customer handler, for the account progress of a customer information
        /// report.
        /// </summary>
        public void OnReportKundenKontoMerged(object sender, XEventArgs e)
        {
            try
            {
                int [] tokens = (int [])e.Cargo;
                this.gauge.Minimum = 0;
                this.gauge.Maximum = tokens[1] - 1;
                this.gauge.Value = tokens[0];
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the current report with OnPrint, asks for a CSV file name and writes the whole
        /// export in one call. The export reads report.DataSource as a DataSet with the node's
        /// ExportColumns and is written in the system's default ANSI encoding, overwriting the
        /// file. A cancelled dialog or empty name writes nothing; finally resets the gauge,
        /// detaches the row handler and closes the writer.
        /// </summary>
        protected void pb_export_click(object sender, EventArgs e)
        {
            ReportNode          rptNode = null;
            IReport          report = null;
            SaveFileDialog   fileDialog = null;
            StreamWriter     writer = null;

            try
            {
                if (this.viewerManager.CurrentViewer.OnViewerDeActivate())
                {
                    rptNode = (ReportNode) this.viewerManager.CurrentViewer.EditObject;
                    report = (IReport) rptNode;

                    if (report.OnPrint())
                    {
                        fileDialog = new SaveFileDialog();
						fileDialog.Filter = "Exportdatei (*.csv)|*.csv";
						fileDialog.OverwritePrompt = true;
						fileDialog.FileName = rptNode.Description + " - " + DateTime.Today.ToShortDateString() + ".csv";
						fileDialog.DefaultExt=".csv";
						fileDialog.AddExtension=true;
						fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
						fileDialog.RestoreDirectory=true;
						DialogResult dres = fileDialog.ShowDialog(this);
                        // Attached after the dialog closes and before Export2Csv runs, so
                        // OnRowExported events during the export move the gauge.
                        rptNode.OnRowExported += new XEventHandler(OnExportCsvRow);
						if (fileDialog.FileName != string.Empty && dres == DialogResult.OK)
						{
							writer = new StreamWriter(fileDialog.FileName,false,Encoding.Default);
							writer.Write(rptNode.Export2Csv((DataSet)report.DataSource, rptNode.ExportColumns, 0));
                            writer.Flush();
						}
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                gauge.Maximum = 0;
                gauge.Minimum = 0;
                gauge.Value = 0;
                if (rptNode != null)
                    rptNode.OnRowExported -= new XEventHandler(OnExportCsvRow);
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Preview path: the wait cursor covers deactivation, the validity check and OnPrint; an
        /// invalid report gets an information box and no data load.
        /// </summary>
        protected void pb_preview_click(object sender, EventArgs e)
        {
            ReportNode             node = null;
            IReport             iReport = null;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.viewerManager.CurrentViewer.OnViewerDeActivate())
                {
                    node = (ReportNode) this.viewerManager.CurrentViewer.EditObject;
                    iReport = (IReport) node;

                    if (!iReport.IsValid)
                    {
                        MessageBox.Show(this, "Nicht genügend oder ungültige Informationen,\r\num diese Auswertung zu erstellen","Hinweis",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        return;			
                    }
                    else if (iReport.OnPrint())
                        this.OnReportPreview();	
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The node's Tag, cast to IViewerClient, is handed to the viewer manager, and the three
        /// buttons follow the report's CanMailMerge, CanExport and CanPreview; nodes that are not
        /// reports disable all three. A tag of another type makes the cast throw, and the exception
        /// is rethrown.
        /// </summary>
        protected void onSetViewer(object sender, TreeViewCancelEventArgs e)
        {
            IViewerClient node = null;
            IReport  iReport = null;

            try
            {
                node = (IViewerClient)e.Node.Tag;
                if(node is IReport)
                {
                    iReport = (IReport)node;
                    this.pb_mail_merge.Enabled = iReport.CanMailMerge;
                    this.pb_export.Enabled = iReport.CanExport;
                    this.pb_preview.Enabled = iReport.CanPreview;
                }
                else
                {
                    this.pb_mail_merge.Enabled = false;
                    this.pb_export.Enabled = false;
                    this.pb_preview.Enabled = false;
                }
                viewerManager.SetViewer(sender, node);
                this.infoBar.Text1 = node.Description;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Searches each child of the first root node depth-first for the node tagged with the
        /// given report and stops at the first match; if none matches nothing changes. Selecting it
        /// fires BeforeSelect, so onSetViewer shows the report's viewer.
        /// </summary>
        private void onReportSelect(ReportNode item)
        {
            TreeNode root = null;
            TreeNode treenode = null;

            try
            {
                root = this.treeview.Nodes[0];
                for (int i=0;i < root.Nodes.Count;i++)
                {
                    treenode = root.Nodes[i];
                    if (this.findNode(treenode, item))
                        break;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Compares tags by reference; a match selects the node and returns true, which makes every
        /// caller up the recursion leave its loop.
        /// </summary>
        private bool findNode(TreeNode root, ReportNode item)
        {
            bool lresult = false;

            try
            {
                if (root.Tag == item)
                {
                    this.treeview.SelectedNode = root;
                    lresult = true;
                }
                else
                {
                    for (int i=0; i < root.Nodes.Count; i++)
                    {
                        if (this.findNode(root.Nodes[i], item))
                        {
                            lresult = true;
                            break;
                        }
                    }
                }
                return lresult;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the tree from a new root node set up with the dialog's factory, customer and
        /// account: one tree node per child report, tagged with it, and deeper levels through the
        /// recursive overload. The dialog observes the root and every report so it receives
        /// OnReportSelect notices. The tree is then expanded and its root selected, which fires
        /// onSetViewer.
        /// </summary>
        protected void buildTree()
        {
            TreeNode		            treenode = null;
            TreeNode		            node = null;
            RootNode                  rootNode = null;
            ReportNode                   report = null;

            try
            {
                rootNode = new RootNode();
                rootNode.Factory = this.factory;
                rootNode.KundeID = this.KundeID;
                rootNode.KontoID = this.KontoID;

                treenode = new TreeNode(rootNode.Text);
                treenode.Tag = rootNode;
                // Load runs before the loop reads Count and the indexer.
                rootNode.Load();
                rootNode.AddObserver(this);

                for (int i=0; i < rootNode.Count; i++)
                {
                    report = (ReportNode)rootNode[i];
                    
                    report.AddObserver(this);

                    node = new TreeNode(report.Text);
                    node.Tag = report;
                    treenode.Nodes.Add(node);
                    this.buildTree(node, report);
                }
                this.treeview.Nodes.Add(treenode);
                treenode.ExpandAll();
                this.treeview.SelectedNode = treenode;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Depth-first: adds a tree node per child of parent under parentNode, observes that child
        /// and recurses; a child with Count 0 ends the branch.
        /// </summary>
        protected void buildTree(TreeNode parentNode, ReportNode parent)
        {
            TreeNode	 treenode = null;
            ReportNode node = null;

            for (int i=0; i < parent.Count; i++)
            {
                node = (ReportNode) parent[i];
                node.AddObserver(this);

                treenode = new TreeNode(node.Text);
                treenode.Tag = node;
                parentNode.Nodes.Add(treenode);
                this.buildTree(treenode, node);
            }
        }

        #endregion Private Methods

        #region iObserver Members

        /// <summary>
        /// Only OnReportSelect acts, with Cargo as the ReportNode to select; OnLoadNodes and any
        /// other type are ignored.
        /// </summary>
        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            switch (e.EventType)
            {
                case "OnReportSelect":	
                    this.onReportSelect((ReportNode) e.Cargo);
                    break;
                case "OnLoadNodes":		
                    break;
                default: 
                    break;
            }
        }

        #endregion
    }
}
