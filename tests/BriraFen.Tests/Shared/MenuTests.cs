/*
 * The tests build menus the way WohnbauExplorer does, from the inline MenuXml, with Explorer as
 * the IXMenuContext that records which handler ran. Every click goes to OnMenuItemClick, which
 * hands the item's MethodName to Prober.Send to call the method of that name on the context.
 * States change in two steps: the Virtual setters only record them, and SetMenuItemState or
 * SetButtonState applies them to the items. A method name without an item is skipped by the main
 * menu but makes XContextMenu throw.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Xml;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Xunit;

namespace BriraFen.Tests.Shared
{
	// The menus of Wohnbau: XMenuItems made from the "MainMenu" XML, clicks dispatched by method name
	// through Prober, and the virtual states that the menu clients set and SetMenuItemState applies.
	public class MenuTests
	{
		/// <summary>
		/// Shortcut values must name members of the WinForms Shortcut enum, because Create parses
		/// them. "&amp;amp;" becomes the "&amp;" that marks the access key in an item's text.
		/// </summary>
		private const string MenuXml =
			"<Menues><Menu name='MainMenu'>" +
			"<item name='&amp;Datei' shortcut='' checked='false' radio='false' enabled='true' methodname='' image=''>" +
			"<item name='&amp;Login' shortcut='CtrlL' checked='false' radio='false' enabled='true' methodname='OnLogin' image=''/>" +
			"<item name='&amp;Speichern' shortcut='CtrlS' checked='false' radio='false' enabled='false' methodname='OnSave' image=''/>" +
			"</item>" +
			"<item name='&amp;Ansicht' shortcut='' checked='false' radio='false' enabled='true' methodname='' image=''>" +
			"<item name='Inhalt' shortcut='' checked='true' radio='false' enabled='true' methodname='Toc' image=''/>" +
			"</item></Menu></Menues>";

		/// <summary>
		/// Called collects the names of the handlers run, so one click on Login yields exactly
		/// "OnLogin;".
		/// </summary>
		private class Explorer : IXMenuContext
		{
			public string Called = "";
			public void OnLogin() { Called += "OnLogin;"; }
			public void OnSave() { Called += "OnSave;"; }
			public void OnMenuItemClick(object sender, EventArgs e)
			{
				// Only XMenuItem senders are dispatched; clicks from any other sender do nothing.
				if (sender is XMenuItem) Prober.Send(this, ((XMenuItem)sender).MethodName);
			}
		}

		// the element walk of WohnbauExplorer.createMenuItem
		private static XMenuItem Create(XmlElement x, IXMenuContext context)
		{
			// An empty attribute means Shortcut.None. Any other text that names no Shortcut member
			// makes Enum.Parse throw ArgumentException.
			Shortcut sc = x.GetAttribute("shortcut") == "" ? Shortcut.None : (Shortcut)Enum.Parse(typeof(Shortcut), x.GetAttribute("shortcut"));
			XMenuItem m = new XMenuItem(x.GetAttribute("name"), new EventHandler(context.OnMenuItemClick), sc, null);
			// Only the exact strings "true" for checked and "false" for enabled change the item;
			// other values leave the constructor's settings.
			if (x.GetAttribute("checked") == "true") m.Checked = true;
			if (x.GetAttribute("enabled") == "false") m.Enabled = false;
			if (x.GetAttribute("methodname") != "") m.MethodName = x.GetAttribute("methodname");
			// Sub-items are built recursively. Every child node must be an element, since the
			// foreach casts each one to XmlElement.
			foreach (XmlElement child in x.ChildNodes) m.MenuItems.Add(Create(child, context));
			return m;
		}

		private static XMainMenu BuildMainMenu(Explorer explorer)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(MenuXml);
			// Only the top level under MainMenu is walked here, and Create descends into the rest.
			XmlNodeList nl = doc.SelectSingleNode("//Menues/Menu[@name='MainMenu']").ChildNodes;
			XMenuItem[] items = new XMenuItem[nl.Count];
			for (int i = 0; i < nl.Count; i++) items[i] = Create((XmlElement)nl[i], explorer);
			return new XMainMenu(items);
		}

		[Fact]
		public void MenuFromXmlDispatchesClickByMethodNameAndAppliesStates()
		{
			Explorer explorer = new Explorer();
			XMainMenu menu = BuildMainMenu(explorer);

			XMenuItem login = menu.GetMenuItemByMethod("OnLogin");
			Assert.Equal("&Login", login.Text);
			Assert.Equal(Shortcut.CtrlL, login.Shortcut);
			login.PerformClick();
			Assert.Equal("OnLogin;", explorer.Called);

			// WohnbauMenu.UpdateMenu: everything off, then the connected items on
			menu.SetMenuItemStateVirtual(en_MenuState.all_disable);
			menu.SetMenuItemStateVirtual(new StringCollection { "OnSave", "OnUnknown" }, en_MenuState.enable);
			menu.SetMenuItemState();
			Assert.True(menu.GetMenuItemByMethod("OnSave").Enabled);
			Assert.False(login.Enabled);
			// the table of contents item keeps its own state
			Assert.True(menu.GetMenuItemByMethod("Toc").Enabled);
			Assert.Equal(1, menu.GetMenuItemByMethod("Toc").Status);
		}

		[Fact]
		public void ContextMenuRefusesUnknownMethodWhereMainMenuIgnoresIt()
		{
			Explorer explorer = new Explorer();
			XMenuItem edit = new XMenuItem("Bearbeiten", explorer.OnMenuItemClick) { MethodName = "OnSave" };
			XContextMenu context = new XContextMenu(new XMenuItem[] { edit });

			// The context menu throws a plain Exception for a method name none of its items has.
			// Unlike it, the main menu's lookup returns null, and Prober.Send throws
			// NotImplementedException for a method the context lacks.
			context.SetMenuItemStateVirtual("OnSave", XContextMenu.MenuItemStates.Disabled);
			context.SetMenuItemState();
			Assert.False(edit.Enabled);
			Assert.Throws<Exception>(() => context.SetMenuItemStateVirtual("OnMissing", XContextMenu.MenuItemStates.Normal));
			Assert.Null(BuildMainMenu(explorer).GetMenuItemByMethod("OnMissing"));
			Assert.Throws<NotImplementedException>(() => Prober.Send(explorer, "OnMissing"));
		}

		// Dallelio's context menus (BriraFen.Framework): each menu sets the states of its own items
		[Fact]
		public void FrameworkContextMenuSetsTheStatesOfItsOwnItems()
		{
			// Both items use OnNew but belong to different context menus; the first menu is not
			// kept. Setting state 0 on the second menu leaves first.Status at 1, and enabling
			// OnNew there enables second.
			BriraFen.Framework.XTended.XMenuItem first = new BriraFen.Framework.XTended.XMenuItem("Neu") { MethodName = "OnNew" };
			BriraFen.Framework.XTended.XMenuItem second = new BriraFen.Framework.XTended.XMenuItem("Neu") { MethodName = "OnNew" };
			new BriraFen.Framework.XTended.XContextMenu(new BriraFen.Framework.XTended.XMenuItem[] { first });
			BriraFen.Framework.XTended.XContextMenu menu = new BriraFen.Framework.XTended.XContextMenu(new BriraFen.Framework.XTended.XMenuItem[] { second });

			menu.SetMenuItemStateVirtual(0);
			Assert.Equal(1, first.Status);
			menu.SetMenuItemStateVirtual("OnNew", 1);
			menu.SetMenuItemState();
			Assert.True(second.Enabled);
		}

		[Fact]
		public void ToolBarButtonsFollowTheirMethodNamesIgnoringCase()
		{
			XToolBar bar = new XToolBar();
			XToolBarButton save = new XToolBarButton("Speichern") { MethodName = "OnSave" };
			XToolBarButton integration = new XToolBarButton("Integration") { MethodName = "OnIntegration", Status = XToolBarButton.STATUS.INSERT_DISABLED, Enabled = false };
			bar.Add(save);
			bar.Add(integration);

			// Method names match regardless of case: "onintegration" enables the OnIntegration
			// button, despite its INSERT_DISABLED status and Enabled set to false. Speichern stays
			// off after all_disable.
			bar.SetButtonStateVirtual(en_MenuState.all_disable);
			bar.SetButtonStateVirtual(new StringCollection { "onintegration" }, en_MenuState.enable);
			bar.SetButtonState();

			Assert.False(save.Enabled);
			Assert.True(integration.Enabled);
		}
	}
}
