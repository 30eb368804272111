/*
 * Builds a rich-text editor on the TX Text Control held by XTextControl, whose context menu comes
 * from the explorer's menu definition named "Editor". OnViewerLoad installs that menu and hooks
 * ContextMenu_Popup. ContextMenu_Popup records each item's state from the editor's current
 * abilities, lets Menu_Popup listeners adjust the states, then applies them. OnMenuItemClick lets
 * MenuItem_Clicked listeners swap the target object, then calls the item's method on that target
 * by name. Text enters through the Rtf property, LoadRtf and the macro and text block dialogs,
 * each writing into the current selection.
 */
using System;
using System.Windows.Forms;

using TXTextControl;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlEditor : XTextControl, IXMenuContext
	{
		#region Events
		/// <summary>
		/// Raised at the end of ContextMenu_Popup, after the built-in states are recorded and
		/// before they are applied, so handlers can override any item's state.
		/// </summary>
		internal event			EventHandler						Menu_Popup;	
		/// <summary>
		/// Raised by OnMenuItemClick with the item's method name in Tag; a handler may replace Tag
		/// with another object, which then receives the call instead of this editor.
		/// </summary>
		internal event			XEventHandler						MenuItem_Clicked;
		#endregion

		// Menüzustände für Menu.SetMenuItemStateVirtual (SetMenuItemState: 0 = gesperrt, 1 = frei)
		public sealed class MenuItemState
		{
			public const int menuGrayed = 0;
			public const int menuEnabled = 1;
		}

		#region Constructor
		public ctlEditor()
		{
			// Forces creation of the inner text control as soon as the editor is constructed,
			// rather than when it is first shown.
			this.TextControl.CreateControl();		
		}
		#endregion

		#region overload Rtf
		/// <summary>
		/// Reads or replaces the current selection as RTF. Errors whose Source is TXTextControl are
		/// swallowed, so a failed get returns an empty string and a failed set is ignored; other
		/// errors are rethrown.
		/// </summary>
		public string Rtf
		{
			get
			{
				string strReturn = string.Empty;

				if (this.TextControl.Selection != null)
				{
					try
					{
						this.TextControl.Selection.Save(out strReturn, StringStreamType.RichTextFormat); 
					}
					catch	(Exception x)
					{
						if(x.Source != "TXTextControl")
						{
							throw x;
						}
					}
				}
				return strReturn;
			}

			set
			{
				// An empty value or a missing selection makes the setter do nothing, so assigning
				// string.Empty never clears the text; Reset does that.
				if((value != string.Empty) && (this.TextControl.Selection != null))			
				{
					try
					{
						this.TextControl.Selection.Load(value, StringStreamType.RichTextFormat); 
					}
					catch	(Exception x)
					{
						if(x.Source != "TXTextControl")
						{
							throw x;
						}
					}
				}				
			}
		}
		#endregion

		#region OnViewerLoad()
		/// <summary>
		/// Returns true also when no explorer instance exists, in which case no menu is installed
		/// and ContextMenu_Popup is never hooked; any failure is wrapped in a WohnbauException.
		/// </summary>
		public bool OnViewerLoad()
		{
			try
			{
				if(WohnbauExplorer.Instance != null)
				{
					this.TextControl.ContextMenu = new XContextMenu(WohnbauExplorer.Instance.GetMenu("Editor", this));
					this.TextControl.ContextMenu.Popup += new EventHandler(this.ContextMenu_Popup);
					this.TextControl.HeadersAndFooters.Remove(HeaderFooterType.Header | HeaderFooterType.FirstPageHeader | HeaderFooterType.Footer | HeaderFooterType.FirstPageFooter);
				}

				return true;
			}
			catch(Exception x)
			{
				throw (new WohnbauException("Fehler in ctlEditor_Load() -> " + x.ToString()));
			}
		}
		#endregion

		#region Menu
		/// <summary>
		/// Casts the text control's context menu, so it is null or fails the cast until
		/// OnViewerLoad has installed an XContextMenu.
		/// </summary>
		public XContextMenu Menu
		{
			get
			{
				return((XContextMenu)this.TextControl.ContextMenu);
			}
		}
		#endregion

		#region Reset()
		internal void Reset()
		{
			// Unlike assigning an empty Rtf, this clears the whole text.
			this.TextControl.Text = "";
		}
		#endregion

		/// <summary>
		/// Loads RTF into the current selection unless the string is empty, then strips headers and
		/// footers as OnViewerLoad does; any exception from either step is caught and dropped, so
		/// the caller gets no sign of failure.
		/// </summary>
		public void LoadRtf(string rtf_stream)
		{

			try
			{	

				if ( rtf_stream != string.Empty) 
					this.TextControl.Selection.Load(rtf_stream,StringStreamType.RichTextFormat); 

				this.TextControl.HeadersAndFooters.Remove(HeaderFooterType.Header | HeaderFooterType.FirstPageHeader | HeaderFooterType.Footer | HeaderFooterType.FirstPageFooter);

			}
			catch 
			{
			}
		}
		
		#region OnOpenMakros()
		/// <summary>
		/// Walks up the parent chain to the nearest control with a public OnOpenMakros method and
		/// lets it produce the macro text; with no such ancestor it opens DlgMakros instead. A
		/// non-empty result replaces the current selection.
		/// </summary>
		public void OnOpenMakros()
		{
			DlgMakros objMakros = null;
			Control objControl = null;
			object objContext = null;
			string strRes = "";

			try
			{
				objControl = this.Parent;	
			
				while(objControl != null)
				{
					// The ancestor's OnOpenMakros is called without arguments and its result is
					// cast to string below, so it must return a string.
					if(objControl.GetType().GetMethod("OnOpenMakros") != null)
					{
						objContext = objControl;
						break;
					}

					objControl = objControl.Parent;
				}

				if(objContext != null)
				{
					strRes = (string)objControl.GetType().InvokeMember("OnOpenMakros", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, objContext, null);

					if(strRes.Length != 0)
					{
						this.TextControl.Selection.Text = strRes;
					}
				}
				else
				{
					objMakros = new DlgMakros();
				
					objMakros.Adam = WohnbauExplorer.Instance.Adam;

					// Points the Beratung, User and Global macro groups at their context objects
					// before the dialog loads.
					objMakros.Adam.Mandant.MakroManager["Beratung"].Context = WohnbauExplorer.Instance.Adam.CurrentBeratung;
					objMakros.Adam.Mandant.MakroManager["User"].Context = WohnbauExplorer.Instance.Adam.User;
					objMakros.Adam.Mandant.MakroManager["Global"].Context = WohnbauExplorer.Instance.Adam.Mandant.MakroManager;

					// The dialog is shown only if its own load returns true, and only an OK result
					// writes its Result into the selection.
					if(objMakros.OnViewerLoad())
					{
						objMakros.ShowDialog();
						
						if(objMakros.DialogResult == DialogResult.OK)
						{
							this.TextControl.Selection.Text = objMakros.Result;
						}
					}
				}
			}
			catch(Exception x)
			{
				throw(new WohnbauException("Fehler in ctlEditor.OnOpenMakros() -> " + x.ToString()));
			}
			finally
			{
				// Runs on every path, including after exceptions, so a dialog created in the
				// fallback branch is always disposed.
				if(objMakros != null)
				{
					objMakros.Dispose();
				}
			}
		}
		#endregion

		#region OnOpenTextbaustein()
		/// <summary>
		/// Opens the text block dialog with the explorer's list view image lists and, on OK, loads
		/// the chosen block's RTF Content into the current selection; errors are rethrown as a
		/// WohnbauException that carries the original exception, and the dialog is disposed in
		/// every case.
		/// </summary>
		public void OnOpenTextbaustein()
		{
			DlgTextbaustein	objTextbausteine = null;

			try
			{
				objTextbausteine									= new DlgTextbaustein();
				objTextbausteine.SmallImageList						= WohnbauExplorer.GetSmallImageList("listview");
				objTextbausteine.LargeImageList						= WohnbauExplorer.GetLargeImageList("listview");
				objTextbausteine.Adam								= WohnbauExplorer.Instance.Adam;
			
				objTextbausteine.ShowDialog();		
			
				if(objTextbausteine.DialogResult == DialogResult.OK)
				{
					this.TextControl.Selection.Load(objTextbausteine.Textbaustein.Content, StringStreamType.RichTextFormat);
				}
			}
			catch(Exception x)
			{
				throw(new WohnbauException("ctlEditor.OnOpenTextbaustein", x));
			}
			finally
			{
				if(objTextbausteine != null)
				{
					objTextbausteine.Dispose();
				}
			}
		}
		#endregion

		#region OnMenuItemClick()
		/// <summary>
		/// Dispatches a context menu click by method name. Example: for an item with MethodName
		/// OnCut and no MenuItem_Clicked handler, Prober.IsMethod is checked on this editor and, if
		/// it is true, Prober.Send is called with an empty argument array. If a handler sets Tag to
		/// a parent form, the form's OnCut is used instead. A target without the method gets a
		/// message box naming the method and the target's type.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem		objChoice	= null;
			object          objComponent = this;
			XEventArgs		objEventArgs = null;

			try
			{
				// Senders other than XMenuItem are ignored without any message.
				if(typeof(XMenuItem).IsInstanceOfType(sender))
				{
					objChoice = (XMenuItem)sender;

					if(this.MenuItem_Clicked != null)
					{
						objEventArgs = new XEventArgs();

						objEventArgs.Tag = objChoice.MethodName;

						this.MenuItem_Clicked(objChoice, objEventArgs);

						// A handler that sets Tag to null keeps this editor as the target, since
						// objComponent is only replaced by a non-null Tag.
						if(objEventArgs.Tag != null)
						{
							objComponent = objEventArgs.Tag;
						}
					}

					if(Prober.IsMethod(objComponent, objChoice.MethodName) == true)
					{
						Prober.Send(objComponent, objChoice.MethodName, new Object[]{});
					}
					else
					{
						MessageBox.Show(
							this,
							string.Format("Das Kommando '{0}' ist in\r\n{1}\r\nnicht implementiert!",objChoice.MethodName, objComponent.GetType().FullName),
							"Nuss!"
							);
					}
				}
			}
			catch(Exception x)
			{				
				string strMessage = string.Format("Fehler in {0}.OnMenuItemClick() -> ", this.GetType().FullName) + x.ToString();

				throw(new WohnbauException(strMessage));
			}
		}
		#endregion

		#region ContextMenu_Popup()
		/// <summary>
		/// States are first recorded with SetMenuItemStateVirtual, then Menu_Popup handlers may
		/// change them, and only the final SetMenuItemState call applies them to the items, so that
		/// call has to stay last.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XMenuItem		objItem	= null;

			try
			{
				this.Menu.SetMenuItemStateVirtual("OnOpen", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnOpenTextbaustein", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnOpenMakros", MenuItemState.menuEnabled);

				this.Menu.SetMenuItemStateVirtual("OnInsertImageAsCharacter", MenuItemState.menuEnabled);

				// Undo, redo, copy, paste and select all follow the text control's current
				// abilities, while cut, delete, search, replace and the formatting commands are
				// always enabled.
				this.Menu.SetMenuItemStateVirtual("OnUndo", this.TextControl.CanUndo ? MenuItemState.menuEnabled : MenuItemState.menuGrayed);
				this.Menu.SetMenuItemStateVirtual("OnRedo", this.TextControl.CanRedo ? MenuItemState.menuEnabled : MenuItemState.menuGrayed);
				this.Menu.SetMenuItemStateVirtual("OnCut", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnCopy", this.TextControl.CanCopy ? MenuItemState.menuEnabled : MenuItemState.menuGrayed);
				this.Menu.SetMenuItemStateVirtual("OnPaste", this.TextControl.CanPaste ? MenuItemState.menuEnabled : MenuItemState.menuGrayed);
				this.Menu.SetMenuItemStateVirtual("OnDelete", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnSelectAll", this.TextControl.CanSelect ? MenuItemState.menuEnabled : MenuItemState.menuGrayed);
				this.Menu.SetMenuItemStateVirtual("OnSearch", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnReplace", MenuItemState.menuEnabled);
			
				this.Menu.SetMenuItemStateVirtual("OnFontDialog", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnParagraphFormat", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnListFormatDialog", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnTabDialog", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnTextColor", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnTextBackgroundColor", MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnDocumentBackgroundColor", MenuItemState.menuEnabled);

				this.Menu.SetMenuItemStateVirtual("OnInsertTable", this.TextControl.Tables.CanAdd ? MenuItemState.menuEnabled : MenuItemState.menuGrayed);
				// When GetItem() returns null, every table command is grayed except inserting; for
				// example, OnDeleteRow is then grayed, while OnInsertTable depends only on
				// Tables.CanAdd.
				this.Menu.SetMenuItemStateVirtual("OnColumnLeft", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnColumnRight", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnRowAbove", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnRowBelow", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnDeleteTable", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnDeleteColumn", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnDeleteRow", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnSelectTable", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnSelectRow", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnSelectCell", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnToggleGrid", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);
				this.Menu.SetMenuItemStateVirtual("OnTableProperties", (this.TextControl.Tables.GetItem() == null) ? MenuItemState.menuGrayed : MenuItemState.menuEnabled);

				// The grid toggle's check mark mirrors Tables.GridLines each time the menu opens.
				objItem = this.Menu.GetMenuItemByMethod("OnToggleGrid");
			
				if(this.TextControl.Tables.GridLines)
				{
					objItem.Checked = true;
				}
				else
				{
					objItem.Checked = false;
				}

				if(this.Menu_Popup != null)
				{
					this.Menu_Popup(this, EventArgs.Empty);
				}

				//Setzt die Popups nach den States.
				this.Menu.SetMenuItemState();
			}
			catch(Exception x)
			{				
				throw(new WohnbauException("Fehler in ContextMenu_Popup() -> " + x.ToString()));
			}
		}
		#endregion	
	}
}
