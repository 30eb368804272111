/*
 * User control that lists the children of a chapter node in a one-column list view and passes a
 * double-clicked entry on to that report's observers. The host sets EditObject to a ChapterNode,
 * calls OnViewerLoad once to build the column and hook up the double-click, then calls
 * OnViewerActivate to fill the rows. Each row keeps its child node in Tag, which onSelectNode
 * reads back.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Framework.Common;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Utility;

using BriraFen.Framework.Java;

using BriraFen.Dallelio.Reports.Business;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Zusammenfassung für ChapterViewer.
	/// </summary>
	public class ChapterViewer : BriraFen.Dallelio.Reports.Gui.Core.UserControlBaseClass, IViewer, BriraFen.Framework.Java.IObserver
	{
		protected System.Windows.Forms.ListView listView;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Holds whatever the host assigns. Item casts it to ChapterNode, so it must be one by the
		/// time the viewer is activated.
		/// </summary>
		private object editObject = null;

		public ChapterViewer()
		{
			// Erforderlich für die Windows Form-Designerunterstützung
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region IViewer Members
		public object EditObject
		{
			get
			{
				return this.editObject;
			}

			set
			{
				this.editObject = value;
			}
		}

		/// <summary>
		/// Each call adds another column and another DoubleClick handler, so this is meant to run
		/// once per control.
		/// </summary>
		public bool OnViewerLoad()
		{							
			this.createLV();
			this.listView.DoubleClick += new EventHandler(this.onSelectNode);

			return true;
		}

		private void createLV()
		{
			ColumnHeader column = null;
			
			// now draw the columns 
			column = new ColumnHeader();
			column.Text = "Bezeichnung";
			column.Width = 400;
			column.TextAlign = HorizontalAlignment.Left;
			this.listView.Columns.Add(column);

			listView.FullRowSelect = true;
			listView.LabelEdit = false;
			listView.MultiSelect = false;
			listView.GridLines = true;
			// Set the view to show details.
			listView.View = View.Details;
		}

		public bool OnViewerActivate()
		{
			ListViewItem lvi = null;

			// clear the items in control
			this.listView.Items.Clear();

			// A null EditObject makes Item null, and reading Count then throws.
			for (int i=0; i<this.Item.Count; i++)
			{	
				lvi = new ListViewItem();
				lvi.Text = this.Item[i].Text;	
				lvi.Tag = this.Item[i];
				this.listView.Items.Add(lvi);
			}

			return true;
		}

		public bool OnViewerDeActivate()
		{
			return true;
		}

		public StringCollection EnabledMenuItems
		{
			get 
			{ 
				return null; 
			}
		}
		#endregion

		/// <summary>
		/// The cast throws InvalidCastException if EditObject holds another type.
		/// </summary>
		public ChapterNode Item
		{
			get
			{
				return (ChapterNode)this.editObject;
			}
		}

		private void onSelectNode(object sender, EventArgs e)
		{
			ListViewItem item = null;
			ReportNode report = null;

			// Double-clicks are ignored unless the list has focus and a row is selected. With
			// MultiSelect off, index 0 is the only selection.
			if (this.listView.Focused && (this.listView.SelectedItems.Count != 0))
			{
				item = this.listView.SelectedItems[0];
				if (item != null)
				{
					// Tag values come from Item[i] and must be ReportNode, or the cast throws.
					report = (ReportNode)item.Tag;
					// Observers of that report receive "OnReportSelect", with the report as the
					// source.
					report.NotifyObservers(new ObserverUpdateEventArgs(report, "OnReportSelect"));
				}
			}
		}

		/// <summary>
		/// Updates from observed subjects arrive here and are ignored.
		/// </summary>
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
		
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// listView
			// 			
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.listView.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.listView.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView.HoverSelection = true;
			this.listView.Location = new System.Drawing.Point(8, 8);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(368, 256);
			this.listView.TabIndex = 0;			
			// 
			// ChapterViewer
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.listView});
			this.Name = "ChapterViewer";
			this.Size = new System.Drawing.Size(384, 272);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
