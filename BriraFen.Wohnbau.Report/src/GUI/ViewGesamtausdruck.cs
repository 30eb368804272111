/*
 * Offers the options for the complete printout: the user picks a cover-page template and a format
 * template and chooses which report sections to print. Every choice is kept in the "Reporting"
 * section of the preferences. OnViewerLoad binds both combo boxes to Adam.Mandant's lists,
 * restores the stored indices and checkbox states, and only then subscribes the change handlers.
 * While the view is open, those handlers push each new selection into the managers, and
 * OnViewerDeactivate writes everything back. The HeaderFooter and Formatvorlagen keys are also
 * read and written by ViewHaushaltbudget, so a template choice carries over between the two views.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Adam;
using BriraFen.Wohnbau.Report.GUI.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Report.GUI
{
	/// <summary>
	/// Implements IViewerReport on top of ViewGesamtausdruck_vo and fills and reads that base
	/// class's combo boxes and checkboxes.
	/// </summary>
	public class ViewGesamtausdruck : ViewGesamtausdruck_vo, IViewerReport
	{
		/// <summary>
		/// Held only for callers through Report; nothing in this class reads it.
		/// </summary>
		private ReportAbstract report;
		/// <summary>
		/// A single ToolTip instance serves every control that SetToolTips registers.
		/// </summary>
		private ToolTip tt = new ToolTip();

		#region Construction and Finalization

		public ViewGesamtausdruck()
		{
		}
		#endregion

		#region Public Properties

		
		#region IViewer members
		/// <summary>
		/// Always returns null, and assignments are discarded; this view edits preferences, not an
		/// object.
		/// </summary>
		public object EditObject
		{
			get{return null;}
			set{}
		}
		#endregion
		public ReportAbstract Report
		{
			get{return this.report;}
			set{this.report= value;}
		}

		/// <summary>
		/// The flag is stored as "1" or "0" under Reporting, and a missing key reads as "0", so
		/// false. Only exactly 1 counts as true: a stored "2" also reads false, and a non-numeric
		/// value makes Convert.ToInt32 throw FormatException. The seven flag properties below
		/// follow the same pattern, each with its own key.
		/// </summary>
		public bool Vorspann
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Vorspann", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Vorspann", iResult.ToString ());
			}
		}

		public bool Nachspann
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Nachspann", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Nachspann", iResult.ToString ());
			}
		}

		public bool Einkommen
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Einkommen", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Einkommen", iResult.ToString ());
			}
		}

		public bool Projektkosten
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Projektkosten", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Projektkosten", iResult.ToString ());
			}
		}

		public bool Eigenleistungen
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Eigenleistungen", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Eigenleistungen", iResult.ToString ());
			}
		}

		public bool Ausgaben
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Ausgaben", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Ausgaben", iResult.ToString ());
			}
		}

		public bool Szenarien
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Szenarien", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Szenarien", iResult.ToString ());
			}
		}

		public bool Kreditinformation
		{
			get
			{
				bool result = false;
				int iResult = 0;
				iResult = Convert.ToInt32 (Preferences.GetString ("Reporting", "Kreditinformation", "0"));
				result = iResult == 1;
				return result;
			}
			set
			{
				int iResult = value ? 1 : 0;
				Preferences.WriteString ("Reporting", "Kreditinformation", iResult.ToString ());
			}
		}

		/// <summary>
		/// Returns the saved cover-page index, falling back when it points past the list. With 3
		/// templates and a stored 5, the check 5 &gt; 2 gives 0; with no templates it gives -1, the
		/// ComboBox value for no selection. An in-range or negative stored value is returned
		/// unchanged.
		/// </summary>
		private int DefaultHeaderFooter
		{
			get
			{
				int result = 0;
				result = Convert.ToInt32 (Preferences.GetString ("Reporting", "HeaderFooter", result.ToString ()));

				if (result > Adam.Mandant.HeaderFooterTemplates.Count - 1)
				{
					result = Adam.Mandant.HeaderFooterTemplates.Count > 0 ? 0 : -1;
				}

				return result;
			}
			set{Preferences.WriteString ("Reporting", "HeaderFooter", value.ToString ());}
		}

		/// <summary>
		/// Same fallback as DefaultHeaderFooter, checked against Adam.Mandant.Formatvorlagen.
		/// </summary>
		private int DefaultFormatvorlagen
		{
			get
			{
				int result = 0;
				result = Convert.ToInt32 (Preferences.GetString ("Reporting", "Formatvorlagen", result.ToString ()));

				if (result > Adam.Mandant.Formatvorlagen.Count - 1)
				{
					result = Adam.Mandant.Formatvorlagen.Count > 0 ? 0 : -1;
				}

				return result;
			}
			set{Preferences.WriteString ("Reporting", "Formatvorlagen", value.ToString ());}
		}
		/// <summary>
		/// Returns null here, whereas ViewHaushaltbudget returns itself.
		/// </summary>
		public IViewer Context
		{
			get{return null;}
		}
		private void SetToolTips()
		{
			tt.SetToolTip (this.cboFormatvorlage, "Formatvorlage");
			tt.SetToolTip (this.cboDeckblatt, "Deckblatt");
			tt.SetToolTip (this.chkAusgaben, "Ausgaben detailliert drucken");
			tt.SetToolTip (this.chkEinkommen, "Einkommen detailliert drucken");
			tt.SetToolTip (this.chkNachspann, "Nachspann drucken");
			tt.SetToolTip (this.chkVorspann, "Vorspann drucken");
			tt.SetToolTip (this.chkSzenarien, "Szenarien drucken");
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Binds the data and restores saved state before the view is used. Any exception is
		/// rethrown as a WohnbauException tagged with the method name, so the method never returns
		/// false.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool result = false;
			try
			{
				SetToolTips();
				this.cboDeckblatt.DataSource = Adam.Mandant.HeaderFooterTemplates;
				this.cboDeckblatt.DisplayMember= "Bezeichnung";
				this.cboDeckblatt.ValueMember = "Id";
				// DataSource is set first; without items, the stored index would have nothing to
				// select.
				this.cboDeckblatt.SelectedIndex = this.DefaultHeaderFooter;

				this.cboFormatvorlage.DataSource = Adam.Mandant.Formatvorlagen;
				this.cboFormatvorlage.DisplayMember= "Bezeichnung";
				this.cboFormatvorlage.ValueMember = "Id";
				this.cboFormatvorlage.SelectedIndex= this.DefaultFormatvorlagen;

				// Handlers are attached only after the initial indices are set, so restoring the
				// saved selection does not itself push templates into the managers.
				this.cboFormatvorlage.SelectedIndexChanged+= new EventHandler(cboFormatvorlage_SelectedIndexChanged);
				this.cboDeckblatt.SelectedIndexChanged += new EventHandler(cboDeckblatt_SelectedIndexChanged);

				// A malformed stored flag throws here and surfaces as a WohnbauException.
				this.chkNachspann.Checked = this.Nachspann;
				this.chkVorspann.Checked = this.Vorspann;
				this.chkAusgaben.Checked = this.Ausgaben;
				this.chkEinkommen.Checked = this.Einkommen;
				this.chkProjektkosten.Checked = this.Projektkosten;
				this.chkEigenleistungen.Checked = this.Eigenleistungen;
				this.chkSzenarien.Checked = this.Szenarien;
				this.chkKreditbeschreibung.Checked = this.Kreditinformation;

				result = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewGesamtausdruck.OnViewerLoad()", ex);
			}

			return result;
		}

		/// <summary>
		/// Saves state for the next OnViewerLoad: combo indices go to the preferences (-1 when
		/// nothing is selected), and the selected items become the managers' current templates.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			bool result = false;
			try
			{
				this.DefaultFormatvorlagen = this.cboFormatvorlage.SelectedIndex;
				this.DefaultHeaderFooter = this.cboDeckblatt.SelectedIndex;

				// The as casts yield null when nothing is selected, so Current may be set to null.
				Adam.Mandant.HeaderFooterManager.Current = this.cboDeckblatt.SelectedItem as HeaderFooterTemplate;
				Adam.Mandant.FormatvorlagenManager.Current = this.cboFormatvorlage.SelectedItem as Formatvorlage;

				this.Vorspann = this.chkVorspann.Checked;
				this.Nachspann = this.chkNachspann.Checked;
				this.Einkommen = this.chkEinkommen.Checked;
				this.Ausgaben = this.chkAusgaben.Checked;
				this.Projektkosten = this.chkProjektkosten.Checked;
				this.Eigenleistungen = this.chkEigenleistungen.Checked;
				this.Szenarien= this.chkSzenarien.Checked;
				this.Kreditinformation = this.chkKreditbeschreibung.Checked;

				result = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewGesamtausdruck.OnViewerDeactivate()", ex);
			}
			
			return result;
		}

		/// <summary>
		/// Nothing is done on activation; it returns true.
		/// </summary>
		public bool OnViewerActivate()
		{
			bool result = false;
			try
			{

				result = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewGesamtausdruck.OnViewerActivate()", ex);
			}

			return result;
		}
		#endregion

		#region Formevents

		#endregion

		#region Event Handler
		/// <summary>
		/// Keeps FormatvorlagenManager.Current in step with the combo while the view is open, not
		/// only on deactivation.
		/// </summary>
		private void cboFormatvorlage_SelectedIndexChanged(object sender, EventArgs e)
		{
			Adam.Mandant.FormatvorlagenManager.Current = this.cboFormatvorlage.SelectedItem as Formatvorlage;
		}

		/// <summary>
		/// Does the same for the cover-page template and HeaderFooterManager.
		/// </summary>
		private void cboDeckblatt_SelectedIndexChanged(object sender, EventArgs e)
		{
			Adam.Mandant.HeaderFooterManager.Current = this.cboDeckblatt.SelectedItem as HeaderFooterTemplate;
		}
		#endregion Event Handler 
	}
}
