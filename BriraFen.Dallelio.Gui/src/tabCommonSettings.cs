/*
 * Settings tab that copies stored user and application settings into its check boxes,
 * rollover-months box and three combo boxes, and writes the control values back when the tab is
 * left. OnViewerLoad binds each combo box to its list and must run before OnViewerActivate,
 * because the stored values can only be selected once the lists are bound. OnViewerDeActivate is
 * the only place that saves, so edits reach UserSettings and AppSettings when the tab deactivates.
 * EditObject is only stored here.
 */
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

namespace BriraFen.Dallelio.Gui
{
	public class tabCommonSettings: tabCommonSettings_vo, IViewer, IObserver 
	{
		/// <summary>
		/// Only read and written through EditObject; nothing else in the class uses it.
		/// </summary>
		private object editObject=null;

		#region Konstruktor / Destruktor

		public tabCommonSettings(): base() 
		{
		}
		#endregion
		#region IViewer Members

		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get
			{
				// Always null, so this tab reports no enabled menu items.
				return null;
			}
		}

		public object EditObject
		{
			get
			{
				return editObject;
			}
			set
			{
				editObject=value;
			}
		}

		public bool OnViewerLoad()
		{
            // Each warning combo box gets its own clone of the list. In WinForms, controls bound
            // to the same list object in one BindingContext share a position, so the Kurs and Zins
            // selections would move together.
            cboKursBasis.DataSource = BusinessObjects.Initializers.DieQuickListBasen.List.Clone();
            cboKursBasis.ValueMember = "Value";
            cboKursBasis.DisplayMember = "TextValue";
            // This default is replaced by the stored value as soon as OnViewerActivate runs.
            cboKursBasis.SelectedValue = BusinessObjects.Initializers.DieQuickListBasen.DefaultValue;

            cboZinsBasis.DataSource = BusinessObjects.Initializers.DieQuickListBasen.List.Clone();
            cboZinsBasis.ValueMember = "Value";
            cboZinsBasis.DisplayMember = "TextValue";
            cboZinsBasis.SelectedValue = BusinessObjects.Initializers.DieQuickListBasen.DefaultValue;

            cboBasis.DataSource = BusinessObjects.ReportBasis.List;
            cboBasis.ValueMember = "Value";
            cboBasis.DisplayMember = "TextValue";
            cboBasis.SelectedValue = 1;
            return true;
		}

		public bool OnViewerDeActivate()
		{
			BusinessObjects.UserSettings.ShowQuickInfo=chkQuickInfo.Checked;
			BusinessObjects.UserSettings.AutoLoadQuickInfo=chkQuickInfoAutoLoad.Checked;
			BusinessObjects.UserSettings.AskBeforeClose=chkAskBeforeClose.Checked;
			// The box allows only whole, non-negative numbers of at most three digits, so the
			// decimal value fits an int.
			BusinessObjects.UserSettings.ROMonths=System.Convert.ToInt32(tbROMonate.Value);
            BusinessObjects.UserSettings.Basis_Kurs = (string)cboKursBasis.SelectedValue;
            BusinessObjects.UserSettings.Basis_Zins = (string)cboZinsBasis.SelectedValue;

            // The unboxing cast needs an item to be selected. A null SelectedValue would throw
            // here.
            BusinessObjects.AppSettings.BasisType = (int)cboBasis.SelectedValue;
			return true;
		}

		public bool OnViewerActivate()
		{
			chkQuickInfo.Checked=BusinessObjects.UserSettings.ShowQuickInfo;
			chkQuickInfoAutoLoad.Checked=BusinessObjects.UserSettings.AutoLoadQuickInfo;
			chkAskBeforeClose.Checked=BusinessObjects.UserSettings.AskBeforeClose;
			tbROMonate.Value=BusinessObjects.UserSettings.ROMonths;
            cboKursBasis.SelectedValue = BusinessObjects.UserSettings.Basis_Kurs;
            cboZinsBasis.SelectedValue = BusinessObjects.UserSettings.Basis_Zins;
            cboBasis.SelectedValue = BusinessObjects.AppSettings.BasisType;
            return true;
		}

		#endregion

		#region IObserver Members

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch (e.EventType )
			{	
				case "put your changes here":
					break;

			}
		}

		#endregion
	}
}
