/*
 * A rich-text editor control built on XTextControl. It takes its context menu from WartungExplorer
 * under the name "Editor", resets the menu's item states each time the menu opens, and runs menu
 * commands by method name through Prober. OnViewerLoad must run before the menu is used, because
 * only it installs the XContextMenu that Menu casts. Host controls can subscribe to Menu_Popup to
 * change states after the defaults are set, and to MenuItem_Clicked to send a command to another
 * object. LoadRtf replaces the whole text, while OnOpenTextbaustein and OnOpenMakros insert dialog
 * results at the selection.
 */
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
		/// <summary>
		/// Backing delegates for the explicit event accessors below; ContextMenu_Popup and
		/// OnMenuItemClick invoke them directly after a null check.
		/// </summary>
		private EventHandler f_Menu_Popup;
		private XEventHandler f_MenuItem_Clicked;

		#region Events
		/// <summary>
		/// Raised with the Menu as sender, after the default states are set and before
		/// SetMenuItemState, so subscribers can override single items.
		/// </summary>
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
		/// <summary>
		/// Handlers get the clicked XMenuItem and an XEventArgs whose Tag starts as the method
		/// name. Whatever non-null value Tag holds after they return becomes the object the command
		/// is sent to; a null Tag keeps the editor as target.
		/// </summary>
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
			// Valid only after OnViewerLoad has installed an XContextMenu on the text control.
			get	{	return ((XContextMenu)(TextControl.ContextMenu));	}
		}

		public bool OnViewerLoad()
		{
			try
			{
				// Without an explorer instance, no menu is installed and the method still returns
				// true.
				if (WartungExplorer.Instance != null)
				{
					TextControl.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("Editor", this));
					TextControl.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
          // Strips all four header and footer kinds in one call by combining the flags.
          TextControl.HeadersAndFooters.Remove(HeaderFooterType.Header | HeaderFooterType.Footer | HeaderFooterType.FirstPageHeader | HeaderFooterType.FirstPageFooter);
        }
				return true;
			}
			catch (Exception e)
			{
				// Wraps any failure in a WohnbauException that carries the full text of the
				// original exception.
				throw new WohnbauException("Fehler in ctlEditor_Load() -> " + e.ToString());
			}
		}
		#endregion
		#endregion
    public void LoadRtf(string rtf_stream)
		{
			try
			{
        // Clearing first means an empty string leaves a blank document instead of keeping the
        // previous one.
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
			// The editor is the default receiver; a MenuItem_Clicked handler can replace it
			// through args.Tag. Senders that are not XMenuItem do nothing.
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
					
					// If the target has a method with the item's name, it is called with no
					// arguments. Otherwise a message names the command and the target type.
					// Example: "OnOpenMakros" with no subscriber leaves the target as this editor,
					// so OnOpenMakros below runs.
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
		/// <summary>
		/// Recomputes every known item's state from the text control's current abilities. For
		/// example, OnUndo is enabled only when CanUndo is true, and all table commands depend on
		/// Tables.GetItem() finding a table at the input position.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XMenuItem item = null;
			try
			{
				//Standardmäßig visible
        Menu.SetMenuItemStateVirtual("OnOpen", ControlState.Enabled);
        Menu.SetMenuItemStateVirtual("OnOpenMakros", ControlState.Enabled);
        Menu.SetMenuItemStateVirtual("OnOpenTextbaustein", ControlState.Enabled);

				//Undo
				Menu.SetMenuItemStateVirtual("OnUndo", TextControl.CanUndo ? ControlState.Enabled : ControlState.Disabled);

				//Redo
				Menu.SetMenuItemStateVirtual("OnRedo", TextControl.CanRedo ? ControlState.Enabled : ControlState.Disabled);
        
				//Cut, Copy, Paste, Delete
        Menu.SetMenuItemStateVirtual("OnCut", ControlState.Enabled);
				Menu.SetMenuItemStateVirtual("OnCopy", TextControl.CanCopy ? ControlState.Enabled : ControlState.Disabled);
				Menu.SetMenuItemStateVirtual("OnPaste", TextControl.CanPaste ? ControlState.Enabled : ControlState.Disabled);
        Menu.SetMenuItemStateVirtual("OnDelete", ControlState.Enabled);

				///Select All
				Menu.SetMenuItemStateVirtual("OnSelectAll", TextControl.CanSelect ? ControlState.Enabled : ControlState.Disabled);

				///Search
				Menu.SetMenuItemStateVirtual("OnSearch", ControlState.Enabled);
				Menu.SetMenuItemStateVirtual("OnReplace", ControlState.Enabled);
				
				///FontDialog
				Menu.SetMenuItemStateVirtual("OnFontDialog", ControlState.Enabled);
				
				///ParagraphFormat
				Menu.SetMenuItemStateVirtual("OnParagraphFormat", ControlState.Enabled);		
				
				///ListFormatDialog
				Menu.SetMenuItemStateVirtual("OnListFormatDialog", ControlState.Enabled);
			
				///TabDialog
				Menu.SetMenuItemStateVirtual("OnTabDialog", ControlState.Enabled);
				
				///FormattingStylesDialog
				Menu.SetMenuItemStateVirtual("OnFormattingStylesDialog", ControlState.Enabled);
				
				///Text Color
				Menu.SetMenuItemStateVirtual("OnTextColor", ControlState.Enabled);
				///Text Background Color
				Menu.SetMenuItemStateVirtual("OnTextBackgroundColor", ControlState.Enabled);
				///Document Background Color
				Menu.SetMenuItemStateVirtual("OnDocumentBackgroundColor", ControlState.Enabled);
				
				///InsertTable
				Menu.SetMenuItemStateVirtual("OnInsertTable", TextControl.Tables.CanAdd ? ControlState.Enabled : ControlState.Disabled);

				///ColumnLeft
				Menu.SetMenuItemStateVirtual("OnColumnLeft", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				///ColumnRight
				Menu.SetMenuItemStateVirtual("OnColumnRight", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				///RowAbove
				Menu.SetMenuItemStateVirtual("OnRowAbove", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				///RowBelow
				Menu.SetMenuItemStateVirtual("OnRowBelow", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				///	DeleteTable
				Menu.SetMenuItemStateVirtual("OnDeleteTable", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				///	DeleteColumn
				Menu.SetMenuItemStateVirtual("OnDeleteColumn", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				///	DeleteRow
				Menu.SetMenuItemStateVirtual("OnDeleteRow", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				//	Select Table
				Menu.SetMenuItemStateVirtual("OnSelectTable", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				//	Select Row
				Menu.SetMenuItemStateVirtual("OnSelectRow", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				//	Select Cell
				Menu.SetMenuItemStateVirtual("OnSelectCell", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				//	Toggle Grid
				Menu.SetMenuItemStateVirtual("OnToggleGrid", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				//	Table Properties
				Menu.SetMenuItemStateVirtual("OnTableProperties", TextControl.Tables.GetItem() != null ? ControlState.Enabled : ControlState.Disabled);

				// The grid check mark follows Tables.GridLines, so it matches what the document
				// currently shows.
				item = Menu.GetMenuItemByMethod("OnToggleGrid");
				if (TextControl.Tables.GridLines)
					item.Checked = true;
				else
					item.Checked = false;

				// Subscribers run after the defaults, so any state they set wins.
				if (f_Menu_Popup != null)
					f_Menu_Popup(Menu, EventArgs.Empty);

				// Called last, so both the defaults and the subscribers' states are applied.
				Menu.SetMenuItemState();
			}
			catch (Exception ex)
			{
        throw new WohnbauException("Fehler in ctlEditor ContextMenu_Popup() -> " +ex.ToString());
      }
		}


		/// <summary>
		/// Opens the text-block picker with the explorer's image lists and Adam. On OK, the chosen
		/// block's RTF content is inserted at the selection; the dialog is disposed in every case.
		/// </summary>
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

		/// <summary>
		/// Shows the macro dialog only if its OnViewerLoad returns true. On OK, Result replaces the
		/// selected text as plain text through Selection.Text. The dialog is disposed in the
		/// finally block.
		/// </summary>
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
