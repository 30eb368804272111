/*
 * Moves the institution contact details between the form and AppSettings. Activation fills every
 * box from AppSettings, and deactivation writes every box back. Nothing is validated here, and
 * deactivation always reports success whatever the boxes contain. The data is kept in AppSettings,
 * not in EditObject.
 */
using System;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;
using System.Resources;

namespace BriraFen.Dallelio.Gui
{
	public class tabUserSettings : tabUserSettings_vo, IViewer, IObserver
	{
		#region Fields
		private object editObject = null;
		#endregion

		#region Constructor
		public tabUserSettings()
		{
		}
		#endregion

		#region IViewer Member

		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get
			{
				return null;
			}	
		}

		public object EditObject
		{
			get{ return editObject; }
			set{ editObject = value; }
		}
	
		public bool OnViewerLoad()
		{
			return true;
		}

		public bool OnViewerDeActivate()
		{
			// All eight settings are overwritten, even with empty text.
			AppSettings.Institut1 = this.tbFirma1.Text;
			AppSettings.Institut2 = this.tbFirma2.Text;
			AppSettings.Plz = this.tbPlz.Text;
			AppSettings.Strasse = this.tbStrasse.Text;
			AppSettings.Ort = this.tbOrt.Text;
			AppSettings.Telefon = this.tbTel.Text;
			AppSettings.Fax = this.tbFax.Text;
			AppSettings.EMail = this.tbEmail.Text;
			return true;
		}

		public bool OnViewerActivate()
		{
			// The order differs from the save order, but each box maps to the same setting in both
			// directions.
			this.tbFirma1.Text = AppSettings.Institut1;
			this.tbFirma2.Text = AppSettings.Institut2;
			this.tbStrasse.Text = AppSettings.Strasse;
			this.tbPlz.Text = AppSettings.Plz;
			this.tbOrt.Text = AppSettings.Ort;
			this.tbTel.Text = AppSettings.Telefon;
			this.tbFax.Text = AppSettings.Fax;
			this.tbEmail.Text = AppSettings.EMail;
			return true;
		}
		#endregion

		#region IObserver Member
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch (e.EventType)
			{
				case "put your changes here":
					break;
			}
		}
		#endregion
	}
}
