/*
 * Viewer that lists the entries of a Business.ChapterItem and lets a double-click jump to one of
 * them. OnViewerLoad sets up a single column and hooks the double-click, and OnViewerActivate
 * refills the list from the edit object each time the viewer is activated. onSelectNode sends an
 * "OnItemSelect" notification from the chosen entry. SqlManager.ObserverUpdate answers that
 * notification by selecting the matching tree node, provided it observes that entry.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using Java = BriraFen.Framework.Java;
using Xerces = BriraFen.Framework.Utility;

using Business = BriraFen.Framework.SqlAdmin.Business;
using Interfaces = BriraFen.Framework.Interfaces;

namespace BriraFen.Framework.SqlAdmin
{
	public class viewEmptySQL : viewEmpty_vo, Interfaces.IViewer, Java.IObserver
	{
		private Object editObject = null;

		public viewEmptySQL()
		{
		}

		public StringCollection EnabledMenuItems 
		{
			get { return null; }
		}

		public Object EditObject
		{
			get { return editObject; }
			set { editObject = value; }
		}

		public Business.ChapterItem Item
		{
			get { return (Business.ChapterItem) editObject; }
		}


		public void ObserverUpdate(Object sender, Java.ObserverUpdateEventArgs e)
		{
		}

		public bool OnViewerLoad()
		{
			try
			{
				createLV();
				listView.DoubleClick += new EventHandler(onSelectNode);
			
				return true;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewEmpty.OnViewerLoad() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{}
		}

		private void onSelectNode(Object sender, EventArgs e)
		{
			ListViewItem item = null;
			Business.ViewerNode node = null;

			try
			{
				// This acts only when the list has focus and an entry is selected; with
				// MultiSelect off, SelectedItems[0] is the single selected entry. The Tag must be
				// a ViewerNode, otherwise the cast throws and the error is logged.
				if ((listView.Focused) && (listView.SelectedItems.Count != 0))
				{
					item = listView.SelectedItems[0];

					if ( item != null )
					{
						node = (Business.ViewerNode) item.Tag;
						node.NotifyObservers(new Java.ObserverUpdateEventArgs(node, "OnItemSelect"));
					}
				}
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewEmpty.onSelectNode : " + ex.Message, ex.InnerException);
			}
		}

		private void createLV()
		{
			ColumnHeader header = null;

			try
			{
				header= new ColumnHeader();
				header.Text = "Bezeichnung";
				header.Width = 400; 
				header.TextAlign = HorizontalAlignment.Left;
				listView.Columns.Add(header);

				listView.FullRowSelect = true;
				listView.LabelEdit = false;
				listView.MultiSelect = false;
				listView.GridLines = true;
				listView.View = View.Details;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewEmpty.OnViewerLoad() -> " + ex.Message, ex.InnerException);
			}
			finally
			{}
		}


		public bool OnViewerActivate()
		{
			ListViewItem item = null;

			try
			{
				// The list is cleared first so that repeated activations do not duplicate entries.
				// Each item shows the entry's Text and keeps the entry itself in Tag for
				// onSelectNode.
				listView.Items.Clear();

				for (int i = 0; i < Item.Count; i ++)
				{
					item = new ListViewItem();
					item.Text = Item[i].Text;
					item.Tag = Item[i];

					listView.Items.Add(item);
				}

				return true;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("BriraFen.Framework.SqlAdmin.viewEmpty.OnViewerActivate() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{}
		}

		public bool OnViewerDeActivate()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewEmpty.OnViewerDeActivate() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{}
		}
	}
}
