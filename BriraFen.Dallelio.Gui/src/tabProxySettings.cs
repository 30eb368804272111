/*
 * Edits the proxy settings held in UserSettings rather than in EditObject. OnViewerActivate copies
 * the stored values into the checkbox and text boxes. OnViewerDeActivate writes them back,
 * trimmed, and always returns true, so leaving this tab is never refused.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using BriraFen.Framework;
using BriraFen.Framework.Java;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;

using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// tabProxySettings
	/// </summary>
	public class tabProxySettings : tabProxySettings_vo, IViewer, IObserver
	{
		private object editObject = null; // bearbeitetes Objekt

		#region constructors/destructors
		//**************************************************-
		public tabProxySettings()
		{
		}
		#endregion

		#region properties
		//**************************************************-
		public StringCollection EnabledMenuItems
		{
			// Returns null, not an empty collection.
			get { return null; }
		}
		//**************************************************-
		public object EditObject
		{
			get { return editObject; }
			set {editObject = value;}
		}

		#endregion

		#region public interface
		//**************************************************-		
		public bool OnViewerLoad()
		{
			return true;
		}
		//**************************************************-
		public bool OnViewerDeActivate()
		{
			// The use flag and the four values are stored separately, so URI, user, password and
			// domain are kept even when ProxyUse is false.
			UserSettings.ProxyUse = chkUseProxy.Checked;
			UserSettings.ProxyUri = tbUri.Text.Trim();
			UserSettings.ProxyUser = tbUser.Text.Trim();
			UserSettings.ProxyPassword = tbPassword.Text.Trim();
			UserSettings.ProxyDomain = tbDomain.Text.Trim();
			return true;
		}
		//**************************************************-
		public bool OnViewerActivate()
		{
			// Values are loaded as stored, without trimming, so trimming happens only when writing
			// back.
			chkUseProxy.Checked = UserSettings.ProxyUse;
			tbUri.Text = UserSettings.ProxyUri;
			tbUser.Text = UserSettings.ProxyUser;
			tbPassword.Text = UserSettings.ProxyPassword;
			tbDomain.Text = UserSettings.ProxyDomain;
			return true;
		}
		//**************************************************-
		#endregion

		#region IObserver Members
		//**************************************************-
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch (e.EventType)
			{
				case "put your changes here" :
					break;
			}
		}
		//**************************************************-
		#endregion
	}
}
