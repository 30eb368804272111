using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TXTextControl;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
 public class ctlEditor : BriraFen.Wohnbau.Utility.Windows.Gui.XTextControl, IXMenuContext
	{
		private EventHandler f_Menu_Popup;
		private XEventHandler f_MenuItem_Clicked;

		#region Events
		internal event EventHandler Menu_Popup
		{
			add
			{
				lock (this)
				{
					f_Menu_Popup += value;
				}
			}
			remove
			{
				lock (this)
				{
					f_Menu_Popup -= value;
				}
			}
		}
		internal event XEventHandler MenuItem_Clicked
		{
			add
			{
				lock (this)
				{
					f_MenuItem_Clicked += value;
				}
			}
			remove
			{
				lock (this)
				{
					f_MenuItem_Clicked -= value;
				}
			}
		}
		#endregion
		public ctlEditor()
		{
			CreateControl();
		}
		#region Interface-Implementations
		#region IXMenuContext-Members

		public bool IsLoaded
		{
			get { return true; }
		}

		public XContextMenu Menu
		{
			get	{	return ((XContextMenu)(TextControl.ContextMenu));	}
		}

		public bool OnViewerLoad()
		{
			try
			{
				if (WartungExplorer.Instance != null)
				{
					TextControl.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("Editor", this));
					TextControl.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
          TextControl.HeadersAndFooters.Remove(HeaderFooterType.Header | HeaderFooterType.Footer | HeaderFooterType.FirstPageHeader | HeaderFooterType.FirstPageFooter);
        }
				return true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("Fehler in ctlEditor_Load() -> " + e.ToString());
			}
		}
		#endregion
		#endregion
    public void LoadRtf(string rtf_stream)
		{
			try
			{
        TextControl.Text = "";
        if (rtf_stream !=string.Empty)
          TextControl.Selection.Load(rtf_stream, StringStreamType.RichTextFormat);
			}
      catch (Exception e)
      {
        throw e;
      }
		}
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			object target = this;
			XEventArgs args = null;
			try
			{
				if (sender is XMenuItem)
				{
					XMenuItem item = (XMenuItem)sender;
					if(f_MenuItem_Clicked != null)
					{
						args = new XEventArgs();
						args.Tag = item.MethodName;
						f_MenuItem_Clicked(item, args);
						if (args.Tag != null)
							target = args.Tag;
					}
					
					if (Prober.IsMethod(target, item.MethodName))
						Prober.Send(target, item.MethodName, new object[0]);
					else
						MessageBox.Show(this, String.Format("Das Kommando '{0}' ist in\r\n{1}\r\nnicht implementiert!", item.MethodName, target.GetType().FullName), "Nuss!");
				}
			}
      catch (Exception ex)
      {
        throw new WohnbauException(string.Format("Fehler in {0}.OnMenuItemClick() -> ", this.GetType().FullName) + ex.ToString()); ;
      }
		}
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XMenuItem item = null;
			try
			{
				//Standardmäßig visible
        Menu.SetMenuItemStateVirtual("OnOpen", 1);
        Menu.SetMenuItemStateVirtual("OnOpenMakros", 1);
        Menu.SetMenuItemStateVirtual("OnOpenTextbaustein", 1);

				//Undo
				Menu.SetMenuItemStateVirtual("OnUndo", TextControl.CanUndo ? 1 : 0);

				//Redo
				Menu.SetMenuItemStateVirtual("OnRedo", TextControl.CanRedo ? 1 : 0);
        
				//Cut, Copy, Paste, Delete
        Menu.SetMenuItemStateVirtual("OnCut", 1);
				Menu.SetMenuItemStateVirtual("OnCopy", TextControl.CanCopy ? 1 : 0);
				Menu.SetMenuItemStateVirtual("OnPaste", TextControl.CanPaste ? 1 : 0);
        Menu.SetMenuItemStateVirtual("OnDelete", 1);

				///Select All
				Menu.SetMenuItemStateVirtual("OnSelectAll", TextControl.CanSelect ? 1 : 0);

				///Search
				Menu.SetMenuItemStateVirtual("OnSearch", 1);
				Menu.SetMenuItemStateVirtual("OnReplace", 1);
				
				///FontDialog
				Menu.SetMenuItemStateVirtual("OnFontDialog", 1);
				
				///ParagraphFormat
				Menu.SetMenuItemStateVirtual("OnParagraphFormat", 1);		
				
				///ListFormatDialog
				Menu.SetMenuItemStateVirtual("OnListFormatDialog", 1);
			
				///TabDialog
				Menu.SetMenuItemStateVirtual("OnTabDialog", 1);
				
				///FormattingStylesDialog
				Menu.SetMenuItemStateVirtual("OnFormattingStylesDialog", 1);
				
				///Text Color
				Menu.SetMenuItemStateVirtual("OnTextColor", 1);
				///Text Background Color
				Menu.SetMenuItemStateVirtual("OnTextBackgroundColor", 1);
				///Document Background Color
				Menu.SetMenuItemStateVirtual("OnDocumentBackgroundColor", 1);
				
				///InsertTable
				Menu.SetMenuItemStateVirtual("OnInsertTable", TextControl.Tables.CanAdd ? 1 : 0);

				///ColumnLeft
				Menu.SetMenuItemStateVirtual("OnColumnLeft", TextControl.Tables.GetItem() != null ? 1 : 0);

				///ColumnRight
				Menu.SetMenuItemStateVirtual("OnColumnRight", TextControl.Tables.GetItem() != null ? 1 : 0);

				///RowAbove
				Menu.SetMenuItemStateVirtual("OnRowAbove", TextControl.Tables.GetItem() != null ? 1 : 0);

				///RowBelow
				Menu.SetMenuItemStateVirtual("OnRowBelow", TextControl.Tables.GetItem() != null ? 1 : 0);

				///	DeleteTable
				Menu.SetMenuItemStateVirtual("OnDeleteTable", TextControl.Tables.GetItem() != null ? 1 : 0);

				///	DeleteColumn
				Menu.SetMenuItemStateVirtual("OnDeleteColumn", TextControl.Tables.GetItem() != null ? 1 : 0);

				///	DeleteRow
				Menu.SetMenuItemStateVirtual("OnDeleteRow", TextControl.Tables.GetItem() != null ? 1 : 0);

				//	Select Table
				Menu.SetMenuItemStateVirtual("OnSelectTable", TextControl.Tables.GetItem() != null ? 1 : 0);

				//	Select Row
				Menu.SetMenuItemStateVirtual("OnSelectRow", TextControl.Tables.GetItem() != null ? 1 : 0);

				//	Select Cell
				Menu.SetMenuItemStateVirtual("OnSelectCell", TextControl.Tables.GetItem() != null ? 1 : 0);

				//	Toggle Grid
				Menu.SetMenuItemStateVirtual("OnToggleGrid", TextControl.Tables.GetItem() != null ? 1 : 0);

				//	Table Properties
				Menu.SetMenuItemStateVirtual("OnTableProperties", TextControl.Tables.GetItem() != null ? 1 : 0);

				item = Menu.GetMenuItemByMethod("OnToggleGrid");
				if (TextControl.Tables.GridLines)
					item.Checked = true;
				else
					item.Checked = false;

				if (f_Menu_Popup != null)
					f_Menu_Popup(Menu, EventArgs.Empty);

				Menu.SetMenuItemState();
			}
			catch (Exception ex)
			{
        throw new WohnbauException("Fehler in ctlEditor ContextMenu_Popup() -> " +ex.ToString());
      }
		}


		public void OnOpenTextbaustein()
		{
			DlgTextbaustein dialog=null;
			try
			{
				dialog = new DlgTextbaustein();
				dialog.SmallImageList = WartungExplorer.GetSmallImageList("listview");
				dialog.LargeImageList = WartungExplorer.GetLargeImageList("listview");
				dialog.Adam = WartungExplorer.Instance.Adam;
				dialog.ShowDialog ();
				if (dialog.DialogResult == DialogResult.OK )
				{
					TextControl.Selection.Load(dialog.Textbaustein.Content, StringStreamType.RichTextFormat);
				}
			}
			catch (Exception e)
			{
				throw new WohnbauException("ctlEditor.OnOpenTextbaustein", e);
			}
			finally
			{
				if (dialog != null)
					dialog.Dispose();
			}
		}

		public void OnOpenMakros()
		{
      DlgMakros frm = null;
			try
			{
         frm = new DlgMakros();
         frm.Adam = WartungExplorer.Instance.Adam;
         if (frm.OnViewerLoad())
            {
              frm.ShowDialog();
              if (frm.DialogResult == DialogResult.OK)
                TextControl.Selection.Text = frm.Result;
            }

			}
      catch (Exception e)
			{
        throw new WohnbauException("Fehler in ctlEditor.OnOpenMakros() -> " +e.ToString());
      }
      finally
      {
        if (frm != null)
          frm.Dispose();
      }
}
	}
}
