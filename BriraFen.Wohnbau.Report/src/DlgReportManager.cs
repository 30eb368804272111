/*
 * Dialog that lists the reports of the current consultation in a tree and previews, prints or
 * exports the selected one. Selecting a node goes through tv_BeforeSelect, which gets or creates
 * the node's viewer from the ViewerManager, shows it in panelData and sets CurrentReport. The
 * buttons let the current viewer commit through OnViewerDeactivate, copy its options into the
 * report with SetValues, reset the footnote count, and render the report before saving or printing
 * it. Export and print also write or print the stored PDF consumer credit information of each
 * building-savings loan. Adam must be set before the form loads, because Load and BuildTree read
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using BriraFen.Wohnbau.Report.GUI.Utility;
using BriraFen.Wohnbau.Report.GUI.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Controls;
using BriraFen.Wohnbau.Report.GUI;
using BriraFen.Wohnbau.Report.Gesamtausdruck;
using System.Drawing.Printing;
using TXTextControl;
using Aspose.Pdf.Kit;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Report
{
	public class DlgReportManager : DlgReportManager_vo
	{
		/// <summary>
		/// Set from outside; the Adam property throws while it is still null.
		/// </summary>
		private Adam adam = null;
		/// <summary>
		/// The report of the selected node; null for the root node, whose pair carries no report.
		/// </summary>
		private ReportAbstract report = null;
		/// <summary>
		/// Caches one viewer per viewer type and tracks the active one.
		/// </summary>
		private ViewerManager vm = new ViewerManager();

		public DlgReportManager() : base()
		{
			License l = null;

			// Wiring is deferred to Load, after Adam has been assigned.
			this.Load += new EventHandler( this.DlgReportManager_Load );
			l = new License();
			// Loads the PDF library licence from the named embedded resource; PrintVkis uses that
			// library.
			l.SetLicense( "BriraFen.Wohnbau.Report.Lic.Aspose.Total.lic" );
		}

		private void BuildTree()
		{	
			ReportTreeNode mainNode = null;
			ReportTreeNode node = null;

			try
			{
				// The root node has no report and a list viewer that gets the tree itself as its
				// object.
				mainNode = new ReportTreeNode( "Berichte" );
				mainNode.Text = "Berichte";
				mainNode.Tag = new ObjectViewerPair( tv, typeof( BriraFen.Wohnbau.Report.GUI.ViewListe ), null );
				tv.ImageList = GetTreeImageList();
				tv.Nodes.Add( mainNode );

				// Without a consultation only the root node exists, and Load has already disabled
				// the buttons.
				if ( Adam.CurrentBeratung != null )
				{
					node = new ReportTreeNode( "Beratung" );
					node.Text = "Beratung";
					node.Tag = new ObjectViewerPair( Adam, typeof( BriraFen.Wohnbau.Report.GUI.ViewGesamtausdruck ), new BriraFen.Wohnbau.Report.Gesamtausdruck.ReportGesamtausdruck( Adam ) );
					mainNode.Nodes.Add( node );
					// Load registers tv_BeforeSelect before calling BuildTree, so this selection
					// already opens the Beratung node's viewer.
					tv.SelectedNode = node;

					node = new ReportTreeNode( "Finanzierungsplan (intern)" );
					node.Text = "Finanzierungsplan (intern)";
					node.Tag = new ObjectViewerPair( Adam, typeof( BriraFen.Wohnbau.Report.GUI.ViewIntern ), new BriraFen.Wohnbau.Report.Gesamtausdruck.ReportIntern( Adam ) );
					mainNode.Nodes.Add( node );

					node = new ReportTreeNode( "Haushaltsbudget" );
					node.Text = "Haushaltsbudget";
					node.Tag = new ObjectViewerPair( Adam, typeof( BriraFen.Wohnbau.Report.GUI.ViewHaushaltbudget ), new BriraFen.Wohnbau.Report.Gesamtausdruck.ReportHaushaltbudget( Adam ) );
					mainNode.Nodes.Add( node );

					node = new ReportTreeNode( "Ratenübersicht" );
					node.Text = "Ratenübersicht";
					node.Tag = new ObjectViewerPair( Adam, typeof( BriraFen.Wohnbau.Report.GUI.ViewRatenUebersicht ), new BriraFen.Wohnbau.Report.Gesamtausdruck.ReportRatenUebersicht( Adam ) );
					mainNode.Nodes.Add( node );

					// The credit report node appears only when the consultation has one.
					if ( Adam.CurrentBeratung.HasKreditreferat )
					{
						node = new ReportTreeNode( "Kreditreferat" );
						node.Text = "Kreditreferat";
						node.Tag = new ObjectViewerPair( Adam, typeof( BriraFen.Wohnbau.Report.GUI.ViewKreditreferat ), new BriraFen.Wohnbau.Report.Kreditreferat.ReportKreditreferat( Adam ) );
						mainNode.Nodes.Add( node );
					}
				}

				tv.ExpandAll();
				// Starts at the top node and walks down through all visible nodes.
				SetTreeImages( tv.TopNode as ReportTreeNode );
			}
			catch( Exception ex )
			{
				throw new WohnbauException( "DlgReportManager.BuildTree()", ex );
			}
		}

		/// <summary>
		/// Image 0 marks expanded nodes with children, 1 collapsed ones, 2 leaves, matching the
		/// order in GetTreeImageList. The call recurses along NextVisibleNode, so it updates the
		/// given node and every visible node below it. Children of collapsed nodes are not visited,
		/// and the recursion ends when no visible node follows.
		/// </summary>
		public void SetTreeImages( ReportTreeNode node )
		{
			if ( node == null ) return;

			if ( node.Nodes.Count != 0 )
			{
				if ( node.IsExpanded )
				{
					node.ImageIndex = 0;
					node.SelectedImageIndex = 0;
				}
				else
				{
					node.ImageIndex = 1;
					node.SelectedImageIndex = 1;
				}
			}
			else
			{
				node.ImageIndex = 2;
				node.SelectedImageIndex = 2;
			}			

			SetTreeImages( ( ReportTreeNode )node.NextVisibleNode );
		}

		private ImageList GetTreeImageList()
		{
			ImageList l = null;
			string ns = string.Empty;
			Bitmap b = null;
			Icon i = null;

			l = new ImageList();
			ns = "BriraFen.Wohnbau.Resourcen.Images";

			// The order of the three images fixes the indexes used by SetTreeImages.
			i = ( Icon )Resourcer.GetObject( ns, "nav_open" );
			b = i.ToBitmap();
			b.MakeTransparent();
			l.Images.Add( b );

			i = ( Icon )Resourcer.GetObject( ns, "nav_closed" );
			b = i.ToBitmap();
			b.MakeTransparent();
			l.Images.Add( b );

			i = ( Icon )Resourcer.GetObject( ns, "nav_leaf" );
			b = i.ToBitmap();
			b.MakeTransparent();
			l.Images.Add( b );

			return l;
		}

		#region Event
			
		private void pb_Exit_Click( object sender, EventArgs e )
		{
			Close();
		}

		private void pb_Export_Click( object sender, EventArgs e )
		{
			SaveFileDialog sfd = null;
			FileInfo fi = null;
			SaveSettings ss = new SaveSettings();
			string ext = string.Empty;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// These returns leave through finally, which restores the cursor; a viewer that
				// refuses deactivation cancels the export.
				if ( VM.Current == null ) return;
				if ( !VM.Current.OnViewerDeactivate() ) return;
				Cursor.Current = Cursors.Default;
				sfd = new SaveFileDialog();
				sfd.Filter = "Rich Text Format (*.rtf)|*.rtf|Word (*.doc)|*.doc|Adobe PDF (*.pdf)|*.pdf";
				// The default file name is the report's ToString text; the chosen format is
				// restored from the saved filter index.
				sfd.FileName = CurrentReport.ToString();
				sfd.FilterIndex = this.FilterIndex;
				sfd.RestoreDirectory = true;
				SetValues();
				// Rendered before the dialog, so the document is complete when a file is chosen;
				// resetting first makes footnotes start at 1.
				CurrentReport.ResetFussnote();
				CurrentReport.Render();

				if ( sfd.ShowDialog( this ) == DialogResult.OK )
				{
					// Remembered in the preferences for the next export.
					this.FilterIndex = sfd.FilterIndex;
					fi = new FileInfo( sfd.FileName );
					ext = fi.Extension.ToLower();

					try
					{
						// The format follows the file's extension, not the selected filter; .doc,
						// .pdf and .rtf map to the matching stream types.
						if ( ext == ".doc" ) CurrentReport.Doc.Save( sfd.FileName, StreamType.MSWord );
						else if ( ext == ".pdf" ) CurrentReport.Doc.Save( sfd.FileName, StreamType.AdobePDF );
						else if ( ext == ".rtf" ) CurrentReport.Doc.Save( sfd.FileName, StreamType.RichTextFormat );
						
						CurrentReport.ResetFussnote();
						// The consumer credit PDFs go into the same folder as the report.
						ExportVkis( fi.DirectoryName );
						try
						{
							// Opens the saved file with its associated program; a failure here is
							// ignored, so the export still counts as done.
							Process.Start( sfd.FileName );
						}
						catch
						{
						}
					}
					catch 
					{
						// Any failure while saving is reported here instead of ending the handler.
						MessageBox.Show( this, "Fehler beim Speichern der Datei!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning );
					}
				}
			}
			catch( Exception ex )
			{
				// Other errors are rethrown wrapped, with the original exception text in the
				// message.
				throw new WohnbauException( string.Format( "{0}.pb_export_Click() -> {1}", GetType().Name, ex.ToString() ) );
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void ExportVkis( string directoryName )
		{
			string file = "";
			string f = "";
			int zaehler = 1;

			try
			{
				// Each loan's PDF is named after the loan. If "Name.pdf" exists, the loop tries
				// "Name(1).pdf", then "Name(2).pdf", and so on, always building from the base name
				// kept in f.
				foreach( Bauspardarlehen b in Adam.CurrentBeratung.BausparerVkis )
				{		
					file = directoryName + "\\" + b.Name;		
					f = file;

					while ( File.Exists( file + ".pdf" ) )
					{
						file = f;
						file = file + "(" + zaehler.ToString() + ")";
						zaehler = zaehler + 1;
					}

					file = file + ".pdf";												
					using ( FileStream fs = new FileStream( file, FileMode.Create, FileAccess.Write ) )
					{
						fs.Write( b.Vki, 0, b.Vki.Length );
						fs.Flush();
					}

					// Numbering restarts for the next loan.
					zaehler = 1;
				}
			}
			catch ( Exception ex )
			{
				// The catch lies outside the loop, so an error stops the loans after the failing
				// one; the report file already written stays.
				MessageBox.Show( this, 
					"Fehler beim Speichern der Verbraucherkreditinformation\r\neines Bauspardarlehens! " + ex.ToString(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning );
			}
		}
		
		private void exportPDF( ReportAbstract rpt )
		{	
			SaveSettings ss = new SaveSettings();
			rpt.Doc.Save( StreamType.AdobePDF, ss );
			Process.Start( ss.SavedFile );
		}

		private void SetValues()
		{
			// Copies the check box choices of the Beratung view into the report's section flags
			// before rendering.
			if ( VM.Current is ViewGesamtausdruck )
			{
				ViewGesamtausdruck vga = vm.Current as ViewGesamtausdruck;

				CurrentReport.Vorspann			= vga.Vorspann;
				CurrentReport.Nachspann			= vga.Nachspann;
				CurrentReport.EinkommenDetail	= vga.Einkommen;
				CurrentReport.HhBudgetDetail	= vga.Ausgaben;
				CurrentReport.ProjektkostenDetail = vga.Projektkosten;
				CurrentReport.EigenleistungenDetail = vga.Eigenleistungen;
				CurrentReport.Szenarien					= vga.Szenarien;
				CurrentReport.KreditInfo						= vga.Kreditinformation;
			}
			else if ( VM.Current is ViewHaushaltbudget )
			{
				ViewHaushaltbudget vh = vm.Current as ViewHaushaltbudget;
				// The cast relies on BuildTree pairing ViewHaushaltbudget with a
				// ReportHaushaltbudget.
				BriraFen.Wohnbau.Report.Gesamtausdruck.ReportHaushaltbudget rh = CurrentReport as ReportHaushaltbudget;

				rh.Textbaustein = vh.TextbausteinAsRtf;
			}
		}

		private void pb_Preview_Click( object sender, EventArgs e )
		{
			PrintDocument pd = null;
			string rtf = string.Empty;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				if( !VM.Current.OnViewerDeactivate() ) return;

				// Preview runs only for views that implement IViewerReport.
				if ( VM.Current is IViewerReport )
				{
					CurrentReport.ResetFussnote();
					SetValues();
					CurrentReport.Render();

					pd = new PrintDocument();
					// Paper size is in hundredths of an inch, the same A4 size as the document
					// pages.
					pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize( "A4", 826, 1169 );
					pd.DocumentName = this.CurrentReport.ToString();
					// The rendered document is saved as RTF, cleared and reloaded, so the preview
					// shows the content as it reads back from RTF.
					CurrentReport.Doc.Save( out rtf, StringStreamType.RichTextFormat );
					CurrentReport.Doc.Text = "";
					CurrentReport.Doc.Select( 0, 0 );
					CurrentReport.Doc.Load( rtf, StringStreamType.RichTextFormat );
					Cursor.Current = Cursors.Default;

					try
					{
						// A failing preview only shows a message; the finally block disposes the
						// print document in every case.
						CurrentReport.Doc.PrintPreview( pd );
					}
					catch
					{
						MessageBox.Show( this, "Dokument konnte nicht\r\ngedruckt werden!", "Hinweis" );
					}
					finally
					{ 
						Cursor.Current = Cursors.Default;
						if ( pd != null )		pd.Dispose();
					}
				}
			}
			catch ( Exception ex )
			{
				throw new WohnbauException( "DlgReportManager.pb_Preview_Click", ex );
			}
		}

		private void pb_Print_Click( object sender, EventArgs e )
		{
			PrintDocument pd = null;
			PrintDialog dialogPrint = new PrintDialog();
			string rtf = string.Empty;
			
			try
			{
				// Same steps as export: commit the view, copy the options, reset the footnotes,
				// render, then round-trip through RTF.
				if ( VM.Current == null ) return;
				if ( !VM.Current.OnViewerDeactivate() ) return;
				Cursor.Current = Cursors.WaitCursor;
				SetValues();
				CurrentReport.ResetFussnote();
				CurrentReport.Render();

				pd = new PrintDocument();
				pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize( "A4", 826, 1169 );
				pd.DocumentName = this.CurrentReport.ToString();
				CurrentReport.Doc.Save( out rtf, StringStreamType.RichTextFormat );
				CurrentReport.Doc.Text = "";
				CurrentReport.Doc.Select( 0, 0 );
				CurrentReport.Doc.Load( rtf, StringStreamType.RichTextFormat );
				Cursor.Current = Cursors.Default;
				dialogPrint.Document = pd;				
				
				try
				{
					if( dialogPrint.ShowDialog( this ) == DialogResult.OK )
					{
						CurrentReport.Doc.Print( pd );
						// The loan PDFs are printed only after the report, with the printer
						// settings chosen in the dialog.
						PrintVkis( dialogPrint );
					}
				}
				catch
				{ 
					MessageBox.Show( this, "Dokument konnte nicht\r\ngedruckt werden!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning ); 
				}
				finally
				{
					Cursor.Current = Cursors.Default;
					if ( pd != null )		pd.Dispose();
				}
			}
			catch ( Exception ex )
			{
				throw new WohnbauException( string.Format( "{0}.pb_print_Click() -> {1}", GetType().Name, ex.ToString() ) );
			}
		}

		private void PrintVkis( PrintDialog printDialog )
		{
			try
			{
				MemoryStream ms = null;
				PdfViewer pdfViewer = null;

				pdfViewer = new PdfViewer();
				// Each loan's PDF bytes are opened from memory, printed and closed before the
				// next; an error stops the remaining loans and shows a message.
				foreach( Bauspardarlehen b in Adam.CurrentBeratung.BausparerVkis )
				{			
					using ( ms = new MemoryStream( b.Vki ) )
					{
						pdfViewer.OpenPdfFile( ms );
						pdfViewer.PrintDocumentWithSettings( printDialog.PrinterSettings );
						pdfViewer.ClosePdfFile();
					}
				}
			}
			catch( Exception ex )
			{
				MessageBox.Show( this,
					"Die Verbraucherkreditinformation des Bauspardarlehens\r\nkonnte nicht gedruckt werden!" + ex.ToString(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning );
			}
		}

		private void tv_AfterCollapse( object sender, TreeViewEventArgs e )
		{
			SetTreeImages( e.Node as ReportTreeNode );
		}

		private void tv_AfterExpand( object sender, TreeViewEventArgs e )
		{
			SetTreeImages( e.Node as ReportTreeNode );
		}

		private void tv_BeforeSelect( object sender, TreeViewCancelEventArgs e )
		{
			try
			{
				ReportTreeNode node = null;
				IViewer viewer = null;
				IViewerReport ivr = null;
				Type t = null;
				ObjectViewerPair ovp = null;

				node = ( ReportTreeNode )e.Node;
				ovp = ( ObjectViewerPair )node.Tag;
				t = ovp.Viewer;
				lbTitle.Text = node.Text;

				// A view that refuses to deactivate cancels the selection, so the old node stays
				// selected.
				if ( VM.Current != null && !VM.Current.OnViewerDeactivate() )
				{
					e.Cancel = true;
					return;
				}

				// Viewers are cached by type; an existing one is reused and only gets the new
				// object and report.
				viewer = VM[t];

				if ( viewer == null )
				{
					// A new viewer must derive from ViewerBase to receive Adam, and must load
					// successfully before it is cached.
					viewer = VM.Create( t );
					ivr = ( IViewerReport )viewer;
					ivr.EditObject = ovp.Tag;
					// The CurrentReport setter gives the report Adam and attaches its document to
					// this form.
					this.CurrentReport = ovp.Report;

					if ( !( ivr is ViewerBase ) )
					{
						throw new WohnbauException( "Viewer muß von ViewerBase abgeleitet werden!" );
					}

					( ( ViewerBase )ivr ).Adam = Adam;
					if ( !ivr.OnViewerLoad() )
					{
						throw new WohnbauException( string.Format( "{0}.OnViewerLoad() schlug fehl!", viewer.GetType().FullName ) );
					}
					VM.Add( ivr );
					// The panel always holds only the current viewer, filling it.
					panelData.Controls.Clear();
					panelData.Controls.Add( ( Control )viewer );
					panelData.Controls[0].Dock = DockStyle.Fill;

					if ( !panelData.Controls[0].Visible )
						panelData.Controls[0].Visible = true;
				}
				else
				{
					ivr = viewer as IViewerReport;
					ivr.EditObject = ovp.Tag;
					this.CurrentReport = ovp.Report;

					panelData.Controls.Clear();
					panelData.Controls.Add( ( Control )viewer );
					panelData.Controls[0].Dock = DockStyle.Fill;

					if ( !panelData.Controls[0].Visible )
						panelData.Controls[0].Visible = true;
				}

				// Activation runs for new and reused viewers alike; only after it succeeds does
				// the viewer become current.
				if ( !ivr.OnViewerActivate() )
				{
					throw new WohnbauException( string.Format( "{0}.OnViewerActivate() schlug fehl!", viewer.GetType().FullName ) );
				}
				VM.Current = ivr;
			}
			catch ( Exception ex )
			{
				throw new WohnbauException( "DlgReportManager.tv_BeforeSelect", ex );
			}
		}

		private void DlgReportManager_Load( object sender, EventArgs e )
		{
			try
			{
				this.Icon = Resourcer.GetObject( "BriraFen.Wohnbau.Resourcen.Images", "ico_app" ) as Icon;
				
				// Handlers are added before BuildTree, so the node selected there already triggers
				// tv_BeforeSelect.
				pb_Exit.Click += new EventHandler( pb_Exit_Click );
				pb_Export.Click += new EventHandler( pb_Export_Click );
				pb_Preview.Click += new EventHandler( pb_Preview_Click );
				pb_Print.Click += new EventHandler( pb_Print_Click );				
				tv.BeforeSelect += new TreeViewCancelEventHandler( this.tv_BeforeSelect );
				tv.AfterCollapse += new TreeViewEventHandler( tv_AfterCollapse );
				tv.AfterExpand += new TreeViewEventHandler( tv_AfterExpand );

				// Without a consultation there is nothing to export, preview or print.
				if ( Adam.CurrentBeratung == null )
				{
					pb_Export.Enabled = false;
					pb_Preview.Enabled = false;
					pb_Print.Enabled = false;
				}
				else
				{
					pb_Export.Enabled = true;
					pb_Preview.Enabled = true;
					pb_Print.Enabled = true;
				}

				BuildTree();
			}
			catch( Exception ex )
			{
				throw new WohnbauException( "DlgReportManager.Load", ex );
			}
		}

		#endregion

		#region Properties

		public BriraFen.Wohnbau.Report.Common.ReportAbstract CurrentReport
		{
			set
			{
				report = value;

				// A null report, as from the root node, is stored without further setup.
				if ( report != null )
				{
					report.Tag = Adam;
					report.Adam = Adam;
					// Makes this form the parent of the report's document control.
					report.Doc.Parent = this;					
				}
			}
			get{ return report; }
		}

		public ViewerManager VM
		{
			get{ return vm; }
			set{ vm = value; }
		}

		public Adam Adam
		{
			set{ adam = value;}
			get
			{
				if ( adam == null )
				{
					throw new NullReferenceException( "DlgReportManager.Adam nicht initialisiert!" );
				}

				return adam;
			}
		}

		public int FilterIndex
		{
			set
			{
				// Stored as text in the user's preferences under the section Reporting.
				Adam.Preferences.WriteString( "Reporting", "Filterindex", value.ToString() );
			}
			get
			{
				int s = 0;

				// A missing value reads as "0"; values above 3 fall back to 0, since the save
				// dialog offers three filters numbered from 1.
				s = Convert.ToInt32( Adam.Preferences.GetString( "Reporting", "Filterindex", "0" ) );
				if ( s > 3 ) s = 0;
				
				return s;
			}
		}
		#endregion
	}
}
