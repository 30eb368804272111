// Stand-in of Crystal Reports' Windows Forms viewer (CrystalDecisions.Windows.Forms), not the real product:
// only what BriraFen.Dallelio.Reports' ReportViewer calls. The viewer shows the report set as ReportSource: its title, then the tables of
// the report's data source: the further one-row tables (parameters) and a table with images (byte[] columns) as
// "field: value" lines with the images, the other tables (the report's rows) as read-only grids. The group tree lists
// the tables; a button shows or hides it.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	/// <summary>Shows a report document.</summary>
	public class CrystalReportViewer : UserControl
	{
		private ToolStrip toolBar = new ToolStrip();
		private ToolStripButton groupTreeButton = new ToolStripButton("Gruppenstruktur");
		private TreeView groupTree = new TreeView();
		private Splitter splitter = new Splitter();
		private Panel page = new Panel();
		private object reportSource = null;

		public CrystalReportViewer()
		{
			page.Dock = DockStyle.Fill;
			page.AutoScroll = true;
			page.BackColor = Color.White;
			groupTree.Dock = DockStyle.Left;
			groupTree.Width = 160;
			groupTree.AfterSelect += new TreeViewEventHandler(onGroupSelected);
			splitter.Dock = DockStyle.Left;
			groupTreeButton.CheckOnClick = true;
			groupTreeButton.Checked = true;
			groupTreeButton.CheckedChanged += new EventHandler(onGroupTreeButton);
			toolBar.Items.Add(groupTreeButton);
			toolBar.Dock = DockStyle.Top;
			Controls.Add(page);
			Controls.Add(splitter);
			Controls.Add(groupTree);
			Controls.Add(toolBar);
		}

		/// <summary>Shows or hides the group tree.</summary>
		public bool DisplayGroupTree
		{
			get { return groupTree.Visible; }
			set
			{
				groupTree.Visible = value;
				splitter.Visible = value;
				groupTreeButton.Checked = value;
			}
		}

		/// <summary>Shows or hides the button that toggles the group tree.</summary>
		public bool ShowGroupTreeButton
		{
			get { return groupTreeButton.Visible; }
			set
			{
				groupTreeButton.Visible = value;
				toolBar.Visible = value;
			}
		}

		/// <summary>The report shown: a ReportDocument.</summary>
		public object ReportSource
		{
			get { return reportSource; }
			set
			{
				reportSource = value;
				showReport();
			}
		}

		private void onGroupTreeButton(object sender, EventArgs e)
		{
			groupTree.Visible = groupTreeButton.Checked;
			splitter.Visible = groupTreeButton.Checked;
		}

		private void onGroupSelected(object sender, TreeViewEventArgs e)
		{
			Control section = e.Node.Tag as Control;
			if (section != null)
				page.ScrollControlIntoView(section);
		}

		private void showReport()
		{
			page.Controls.Clear();
			groupTree.Nodes.Clear();
			ReportDocument rpt = reportSource as ReportDocument;
			if (rpt == null)
				return;

			DataSet ds = rpt.DataSource as DataSet;
			if (ds == null && rpt.DataSource is DataTable)
			{
				DataTable dt = (DataTable)rpt.DataSource;
				ds = dt.DataSet;
				if (ds == null)
				{
					ds = new DataSet();
					ds.Tables.Add(dt.Copy());
				}
			}

			int top = 8;
			int width = Math.Max(page.ClientSize.Width - 16, 200);
			Label title = new Label();
			title.Text = rpt.GetType().Name;
			title.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
			title.AutoSize = true;
			title.Location = new Point(8, top);
			page.Controls.Add(title);
			top += title.PreferredHeight + 12;
			if (ds == null)
				return;

			// The further tables of one row (the parameters) as a head, then the report's data, then the rest
			for (int i = 1; i < ds.Tables.Count; i++)
				if (ds.Tables[i].Rows.Count == 1)
					top = addSection(ds.Tables[i], true, top, width);
			if (ds.Tables.Count > 0)
				top = addSection(ds.Tables[0], hasImages(ds.Tables[0]), top, width);
			for (int i = 1; i < ds.Tables.Count; i++)
				if (ds.Tables[i].Rows.Count != 1)
					top = addSection(ds.Tables[i], false, top, width);
		}

		private static bool hasImages(DataTable table)
		{
			foreach (DataColumn col in table.Columns)
				if (col.DataType == typeof(byte[]))
					return true;
			return false;
		}

		private int addSection(DataTable table, bool asFields, int top, int width)
		{
			Label heading = new Label();
			heading.Text = table.TableName;
			heading.Font = new Font(Font.FontFamily, 9f, FontStyle.Bold);
			heading.AutoSize = true;
			heading.Location = new Point(8, top);
			page.Controls.Add(heading);
			TreeNode node = groupTree.Nodes.Add(table.TableName);
			node.Tag = heading;
			top += heading.PreferredHeight + 4;

			if (asFields)
			{
				foreach (DataRow row in table.Rows)
				{
					StringBuilder text = new StringBuilder();
					foreach (DataColumn col in table.Columns)
						if (col.DataType != typeof(byte[]))
							text.AppendFormat("{0}: {1}\r\n", col.ColumnName, format(row[col]));
					Label fields = new Label();
					fields.Text = text.ToString();
					fields.AutoSize = true;
					fields.Location = new Point(16, top);
					page.Controls.Add(fields);
					top += fields.PreferredHeight + 4;

					foreach (DataColumn col in table.Columns)
					{
						if (col.DataType != typeof(byte[]) || row[col] == DBNull.Value)
							continue;
						PictureBox picture = new PictureBox();
						picture.Image = Image.FromStream(new MemoryStream((byte[])row[col]));
						picture.Location = new Point(16, top);
						picture.Size = picture.Image.Size;
						page.Controls.Add(picture);
						top += picture.Image.Height + 8;
					}
				}
			}
			else
			{
				DataGridView grid = new DataGridView();
				grid.ReadOnly = true;
				grid.AllowUserToAddRows = false;
				grid.AllowUserToDeleteRows = false;
				grid.RowHeadersVisible = false;
				grid.Location = new Point(8, top);
				grid.Size = new Size(width, Math.Min(table.Rows.Count, 20) * 22 + 28 + SystemInformation.HorizontalScrollBarHeight);
				grid.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
				grid.DataSource = table;
				page.Controls.Add(grid);
				top += grid.Height + 8;
			}
			return top + 8;
		}

		private static string format(object value)
		{
			if (value == null || value == DBNull.Value) return string.Empty;
			if (value is DateTime) return ((DateTime)value).ToShortDateString();
			return value.ToString();
		}
	}
}
