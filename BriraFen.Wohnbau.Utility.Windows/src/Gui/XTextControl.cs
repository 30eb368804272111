/*
 * Hosts a TX Text Control editor together with its button bar, ruler and status bar in one user
 * control, and exposes each editing command as a public On... method so host GUIs can call it
 * directly. The designer setup creates and docks the four child controls. The Load handler then
 * attaches the bars to the editor and sets print layout, margins and page size. OnOpen lets the
 * user choose a file and passes the path to FileOpen, which picks a stream type from the
 * extension. Most commands forward to the editor unchanged, while the table commands act on
 * whatever table Tables.GetItem() returns.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using TXTextControl;

	/// <summary>
	/// Summary description for XTextControl.
	/// </summary>
	public class XTextControl: ctlBaseClass
	{
		#region Textcontrol Top Level Control Declarations

		/// <summary>
		/// Child controls built in InitializeComponent; the editor only drives the three bars after
		/// XTextControl_Load assigns them to it.
		/// </summary>
		protected ButtonBar buttonBar;
		protected RulerBar rulerBar;
		protected TXTextControl.StatusBar statusBar;
		protected TextControl textControl;

		#endregion

		#region Textcontrol Miscellaneous Variable Declarations

		/// <summary>
		/// State kept by the control: streamType is read only by InXMLMode, and filename is set by
		/// OnOpen through the Filename property.
		/// </summary>
		protected string cssFileName = string.Empty;
		protected string filename = string.Empty;
		protected CssSaveMode cssSaveMode;
		protected StreamType streamType;

		private System.ComponentModel.Container components = null;

		#endregion

		#region Textcontrol Properties

		/// <summary>
		/// The bars are not attached here but in the Load handler registered below; CreateControl
		/// then forces creation of the control's handle.
		/// </summary>
		public XTextControl() 
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			this.Load+=new EventHandler(XTextControl_Load);
			this.CreateControl();
		}

		/// <summary>
		/// True only when streamType equals StreamType.XMLFormat.
		/// </summary>
		public bool InXMLMode
		{
			get
			{
				return (this.streamType == TXTextControl.StreamType.XMLFormat);
			}
		}

		private CssSaveMode CSSSaveMode
		{
			get
			{
				return this.cssSaveMode;
			}
			set
			{
				this.cssSaveMode = value;
			}
		}

		private string Filename
		{
			get
			{
				return this.filename;
			}
			set
			{
				this.filename = value;
			}
		}

		private string CSSFileName
		{
			get
			{
				return this.cssFileName;
			}
			set
			{
				this.cssFileName = value;
			}
		}

		/// <summary>
		/// Returns the editor field; the catch branch recreates the handle and reattaches the three
		/// bars the same way XTextControl_Load does.
		/// </summary>
		public TextControl TextControl
		{
			get
			{
				try 
				{
					return this.textControl;
				}
				catch
				{
					this.CreateControl();
					textControl.RulerBar=rulerBar;
					textControl.ButtonBar=buttonBar;
					textControl.StatusBar=statusBar;
				}
				return this.textControl;

			}
		}

		#region "Shorthands:  Zeug wegen dem Aufruf in den GUI's und Kopplung an den GemiUIDesigner"
		public RulerBar Ruler
		{
			get
			{
				return this.rulerBar;
			}
		}

		public ButtonBar ButtonBar
		{
			get
			{
				return this.buttonBar;
			}
		}

		public TXTextControl.StatusBar StatusBar
		{
			get
			{
				return this.statusBar;
			}
		}

		/// <summary>
		/// Shows a file dialog with text, RTF, Word and all-files filters, starting on the Word
		/// filter; on OK the chosen path is stored in Filename and loaded through FileOpen.
		/// Cancelling does nothing, and a failed load is reported by FileOpen's own message box
		/// rather than to the caller.
		/// </summary>
		public void OnOpen()
		{
			try
			{
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Filter = "Textdatei (*.txt)|*.txt| Rich Text Format (*.rtf)|*.rtf| Word-Dokument (*.doc)|*.doc| alle Dateien (*.*)|*.*";
				ofd.RestoreDirectory = true;
				//Standard Filter ist Word-Dokument
				ofd.FilterIndex = 3;
				if ( ofd.ShowDialog() == DialogResult.OK && ofd.FileName != null)
				{
					this.Filename = ofd.FileName;
					if (!this.FileOpen(this.Filename))
					{
						return;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Returns true only when a file with a known extension was loaded through the editor's
		/// Selection. The check ignores case, so "Brief.DOC" loads as MSWord, while an unknown
		/// extension such as ".odt" returns false without loading anything. An empty name calls the
		/// editor's own Load with StreamType.All and returns false. A null name fails on ToLower,
		/// and that failure, like any other exception, shows the error message box and returns
		/// false.
		/// </summary>
		public bool FileOpen(string filename)
		{
			bool retbool = false;
			try
			{
				if (filename == "")
				{
					this.textControl.Load(StreamType.All);
				}
				else
				{
					if (filename.ToLower().EndsWith(".rtf"))
					{
						this.textControl.Selection.Load(filename, StreamType.RichTextFormat);
					}
					else if (filename.ToLower().EndsWith(".doc"))
					{
						this.textControl.Selection.Load(filename, StreamType.MSWord);
					}
					else if (filename.ToLower().EndsWith(".txt"))
					{
						this.textControl.Selection.Load(filename, StreamType.PlainText);
					}
					else if (filename.ToLower().EndsWith(".htm") || filename.ToLower().EndsWith(".html"))
					{
						this.textControl.Selection.Load(filename, StreamType.HTMLFormat);
					}
					else
					{
						return retbool;
					}
					retbool=true;
				}
				return retbool;
			}
			catch
			{
				MessageBox.Show("Fehler beim Laden der Datei! \nBitte überprüfen Sie, ob die Datei\nvon einem anderen Programm verwendet wird!", "Fehler beim Laden", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return retbool;
			} 

		}

		public void OnUndo()
		{
			this.textControl.Undo();
		}

		public void OnRedo()
		{
			this.textControl.Redo();
		}

		public void OnCut()
		{
			this.textControl.Cut();
		}

		public void OnSelectAll()
		{
			this.textControl.SelectAll();
		}

		public void OnCopy()
		{
			this.textControl.Copy();
		}

		public void OnPaste()
		{
			this.textControl.Paste();
		}

		public void OnDelete()
		{
			this.textControl.Clear();
		}

		public void OnSearch()
		{
			this.textControl.Find();
		}

		public void OnReplace()
		{
			this.textControl.Replace();
		}

		public void OnFontDialog()
		{
			this.textControl.FontDialog();
		}

		public void OnParagraphFormat()
		{
			this.textControl.ParagraphFormatDialog();
		}

		public void OnFormattingStylesDialog()
		{
			this.textControl.FormattingStylesDialog();
		}

		public void OnTabDialog()
		{
			this.textControl.TabDialog();
		}

		public void OnListFormatDialog()
		{
			this.textControl.ListFormatDialog();
		}

		/// <summary>
		/// The three color commands open a ColorDialog and apply its color only on OK: to the
		/// selected text, to the selected text's background, or to the whole editor's back color.
		/// </summary>
		public void OnTextColor()
		{
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				this.textControl.Selection.ForeColor = cd.Color;
			}

		}

		public void OnInsertImageAsCharacter()
		{
			this.TextControl.Images.Add();
		}

		public void OnTextBackgroundColor()
		{
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				this.textControl.Selection.TextBackColor = cd.Color;
			}
		}

		public void OnDocumentBackgroundColor()
		{
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				this.textControl.BackColor = cd.Color;
			}
		}
		#endregion "Shorthands:  Zeug wegen dem Aufruf in den GUI's und Kopplung an den GemiUIDesigner"
		#endregion

		#region Textcontrol Methods

		/// <summary>
		/// Disposes the designer container before letting the base class release the child
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Hands the editor to a modal frmInsertTable and disposes the form afterwards, since a
		/// form shown with ShowDialog is not disposed when it closes.
		/// </summary>
		public void OnInsertTable()
		{
			frmInsertTable frm = new frmInsertTable();
			frm.tx = this.textControl;
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Column and row commands insert before or after the current position in the table from
		/// Tables.GetItem(), and rows are added one at a time; they check nothing themselves and
		/// rely on GetItem returning a table.
		/// </summary>
		public void OnColumnLeft()
		{
			this.textControl.Tables.GetItem().Columns.Add(TableAddPosition.Before);
		}

		public void OnColumnRight()
		{
			this.textControl.Tables.GetItem().Columns.Add(TableAddPosition.After);
		}

		public void OnRowAbove()
		{
			this.textControl.Tables.GetItem().Rows.Add(TableAddPosition.Before, 1);
		}

		public void OnRowBelow()
		{
			this.textControl.Tables.GetItem().Rows.Add(TableAddPosition.After, 1);
		}

		/// <summary>
		/// Removes through the Tables collection itself, unlike the column and row deletes, which
		/// go through the current table.
		/// </summary>
		public void OnDeleteTable()
		{
			this.textControl.Tables.Remove();
		}

		public void OnDeleteColumn()
		{
			this.textControl.Tables.GetItem().Columns.Remove();
		}

		public void OnDeleteRow()
		{
			this.textControl.Tables.GetItem().Rows.Remove();
		}

		public void OnSelectTable()
		{
			this.textControl.Tables.GetItem().Select();
		}

		/// <summary>
		/// Row and cell selection go two levels down: the current table, then its current row or
		/// cell.
		/// </summary>
		public void OnSelectRow()
		{
			this.textControl.Tables.GetItem().Rows.GetItem().Select();
		}

		public void OnSelectCell()
		{
			this.textControl.Tables.GetItem().Cells.GetItem().Select();
		}

		/// <summary>
		/// Flips the display of table grid lines between on and off for the whole editor.
		/// </summary>
		public void OnToggleGrid()
		{
			this.textControl.Tables.GridLines = !this.textControl.Tables.GridLines;
		}

		public void OnTableProperties()
		{
			this.textControl.TableFormatDialog();
		}
		#endregion

		#region Textcontrol Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonBar = new TXTextControl.ButtonBar();
			this.rulerBar = new TXTextControl.RulerBar();
			this.statusBar = new TXTextControl.StatusBar();
			this.textControl = new TXTextControl.TextControl();
			this.SuspendLayout();
			// 
			// buttonBar
			// 
			buttonBar.ButtonOffsets = new int[] {
												0,
												0,
												10,
												0,
												0,
												10,
												0,
												0,
												0,
												10,
												0,
												10,
												10,
												0,
												0,
												0,
												0,
												0,
												0,
												0,
												0};
			this.buttonBar.ButtonPositions = new TXTextControl.Button[] {
																		   TXTextControl.Button.FontName,
																		   TXTextControl.Button.FontSize,
																		   TXTextControl.Button.Bold,
																		   TXTextControl.Button.Italic,
																		   TXTextControl.Button.Underline,
																		   TXTextControl.Button.AlignLeft,
																		   TXTextControl.Button.AlignCenter,
																		   TXTextControl.Button.AlignRight,
																		   TXTextControl.Button.AlignJustify,
																		   TXTextControl.Button.TextColor,
																		   TXTextControl.Button.Numbering,
																		   TXTextControl.Button.Indent,
																		   TXTextControl.Button.Bullets,
																		   TXTextControl.Button.LineSpacing1,
																		   TXTextControl.Button.LineSpacing15,
																		   TXTextControl.Button.LineSpacing2,
																		   TXTextControl.Button.LineSpacingExact,
																		   default(TXTextControl.Button),
																		   default(TXTextControl.Button),
																		   default(TXTextControl.Button),
																		   default(TXTextControl.Button)};
			buttonBar.ButtonSeparators = new bool[] {
														false,
														false,
														true,
														false,
														false,
														true,
														false,
														false,
														false,
														true,
														false,
														true,
														true,
														false,
														false,
														false,
														false,
														false,
														false,
														false,
														false};
			this.buttonBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonBar.Location = new System.Drawing.Point(0, 0);
			this.buttonBar.Name = "buttonBar";
			this.buttonBar.Size = new System.Drawing.Size(342, 25);
			this.buttonBar.TabIndex = 0;
			this.buttonBar.Text = "buttonBar1";
			// 
			// rulerBar
			// 
			this.rulerBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.rulerBar.Location = new System.Drawing.Point(0, 25);
			this.rulerBar.Name = "rulerBar";
			this.rulerBar.Size = new System.Drawing.Size(342, 23);
			this.rulerBar.TabIndex = 1;
			this.rulerBar.Text = "rulerBar";
			// 
			// statusBar
			// 
			this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBar.Location = new System.Drawing.Point(0, 223);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(342, 23);
			this.statusBar.TabIndex = 2;

			// 
			// textControl
			// 
			this.textControl.Dock = DockStyle.Fill;
			this.textControl.Font = new System.Drawing.Font("Arial", 10f);
			this.textControl.Location = new Point(0, 48);
			this.textControl.Name = "textControl";
			this.textControl.Size = new Size(342, 175);
			this.textControl.TabIndex = 3;
			this.textControl.ViewMode=TXTextControl.ViewMode.PrintLayout;
			// 
			// XTextControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.textControl,
																		   this.statusBar,
																		   this.rulerBar,
																		   this.buttonBar});
			this.Name = "XTextControl";
			this.Size = new System.Drawing.Size(342, 246);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Attaches the bars to the editor so they follow and act on its formatting, then applies
		/// the page format; runs on the control's Load event.
		/// </summary>
		private void XTextControl_Load(object sender, EventArgs e)
		{
			textControl.RulerBar=rulerBar;
			textControl.ButtonBar=buttonBar;
			textControl.StatusBar=statusBar;
			this.setpageFormat();
		}
		/// <summary>
		/// Switches to print layout and sets fixed margins, with a smaller bottom margin than the
		/// other three, and a fixed page size; any exception is passed on to the caller.
		/// </summary>
		private void setpageFormat()
		{
			try
			{
				this.textControl.ViewMode=TXTextControl.ViewMode.PrintLayout;
				this.textControl.PageMargins.Left=98;
				this.textControl.PageMargins.Right=98;
				this.textControl.PageMargins.Top=98;
				this.textControl.PageMargins.Bottom=78;
				this.textControl.PageSize=new Size(826, 1169);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion
	}
}
