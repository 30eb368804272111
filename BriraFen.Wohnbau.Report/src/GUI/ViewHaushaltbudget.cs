/*
 * Offers the options for the household-budget printout: the same cover-page and format-template
 * choice as ViewGesamtausdruck, plus a combo of closing text blocks that replaces the inherited
 * options group. OnViewerLoad binds the template combos with indices restored from the shared
 * Reporting preferences, subscribes the change handlers, and then builds the text-block combo with
 * a leading no-text entry. TextbausteinAsRtf returns the chosen block's content, and
 * OnViewerDeactivate stores the template indices and hands the selected templates to the managers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Adam;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.GUI.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


namespace BriraFen.Wohnbau.Report.GUI
{
	public class ViewHaushaltbudget : ViewGesamtausdruck_vo, IViewerReport
	{
		private ReportAbstract report;
		/// <summary>
		/// Created in code rather than by the designer; it stays empty and off-screen until
		/// SetOptionenPanel puts it into gbOptionen.
		/// </summary>
		private ComboBox cboTextbaustein = new ComboBox ();
		private ToolTip tt = new ToolTip ();

		#region Construction and Finalization
		public ViewHaushaltbudget()
		{
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Reads the Guid in the Tag of the selected TextValuePair and scans the Nachspann-type
		/// text blocks for that Id. It returns the block's Content, or an empty string when none
		/// matches. A selection is required, so SetOptionenPanel must have run first; with
		/// SelectedItem null, reading Tag throws NullReferenceException.
		/// </summary>
		public string TextbausteinAsRtf
		{
			get
			{
				TextValuePair selectedValuePair = null;
				ArrayList alTextbaustein = new ArrayList ();
				string rtf = string.Empty;

				selectedValuePair = this.cboTextbaustein.SelectedItem as TextValuePair;
				Guid id = Guid.Empty;
				id = (Guid) selectedValuePair.Tag;

				// The first block with a matching Id wins, and the loop stops there.
				foreach (Textbaustein baustein in Adam.Mandant.GetTextbausteine (TextbausteinTyp.GetTextbausteinTyp (TextbausteinTyp.Id_Nachspann)))
				{
					if ((Guid) baustein.Id == id)
					{
						rtf = baustein.Content;
						break;
					}
				}

				return rtf;
			}
		}

		#region IViewer members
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
		/// Uses the same clamping and the same preference keys as ViewGesamtausdruck, so both views
		/// share one saved selection.
		/// </summary>
		private int DefaultHeaderFooter
		{
			get
			{
				int result = 0;
				result = Convert.ToInt32 (Adam.Preferences.GetString ("Reporting", "HeaderFooter", result.ToString ()));

				if (result > Adam.Mandant.HeaderFooterTemplates.Count - 1)
				{
					result = Adam.Mandant.HeaderFooterTemplates.Count > 0 ? 0 : -1;
				}

				return result;
			}
			set{Adam.Preferences.WriteString ("Reporting", "HeaderFooter", value.ToString ());}
		}

		private int DefaultFormatvorlagen
		{
			get
			{
				int result = 0;
				result = Convert.ToInt32 (Adam.Preferences.GetString ("Reporting", "Formatvorlagen", result.ToString ()));

				if (result > Adam.Mandant.Formatvorlagen.Count - 1)
				{
					result = Adam.Mandant.Formatvorlagen.Count > 0 ? 0 : -1;
				}

				return result;
			}
			set{Adam.Preferences.WriteString ("Reporting", "Formatvorlagen", value.ToString ());}
		}
		/// <summary>
		/// Returns the view itself, whereas ViewGesamtausdruck returns null.
		/// </summary>
		public IViewer Context
		{
			get{return this;}
		}
		#endregion

		#region Public Methods
		public bool OnViewerActivate()
		{
			return true;
		}

		/// <summary>
		/// There are no section flags to save and no exception wrapping. The text-block choice is
		/// not stored, so each load starts at the no-text entry.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			this.DefaultFormatvorlagen = this.cboFormatvorlage.SelectedIndex;
			this.DefaultHeaderFooter = this.cboDeckblatt.SelectedIndex;

			Adam.Mandant.HeaderFooterManager.Current = this.cboDeckblatt.SelectedItem as HeaderFooterTemplate;
			Adam.Mandant.FormatvorlagenManager.Current = this.cboFormatvorlage.SelectedItem as Formatvorlage;

			return true;
		}

		/// <summary>
		/// Template combos get their saved indices before the handlers are attached, so restoring
		/// does not fire them; the options panel is built last.
		/// </summary>
		public bool OnViewerLoad()
		{
			this.SetToolTips();

			this.cboDeckblatt.DataSource = Adam.Mandant.HeaderFooterTemplates;
			this.cboDeckblatt.DisplayMember= "Bezeichnung";
			this.cboDeckblatt.ValueMember = "Id";
			this.cboDeckblatt.SelectedIndex = this.DefaultHeaderFooter;

			this.cboFormatvorlage.DataSource = Adam.Mandant.Formatvorlagen;
			this.cboFormatvorlage.DisplayMember= "Bezeichnung";
			this.cboFormatvorlage.ValueMember = "Id";
			this.cboFormatvorlage.SelectedIndex= this.DefaultFormatvorlagen;

			this.cboFormatvorlage.SelectedIndexChanged+= new EventHandler(cboFormatvorlage_SelectedIndexChanged);
			this.cboDeckblatt.SelectedIndexChanged += new EventHandler(cboDeckblatt_SelectedIndexChanged);

			this.SetOptionenPanel();
			return true;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Clears the inherited options group box and puts in the single text-block combo, listing
		/// a placeholder first and then one entry per Nachspann text block.
		/// </summary>
		private void SetOptionenPanel()
		{
			ArrayList alTextbaustein = new ArrayList ();
			TextValuePair pair = null;
			this.gbOptionen.Controls.Clear ();
			this.gbOptionen.Controls.Add (this.cboTextbaustein);
			this.cboTextbaustein.Top = 15;
			this.cboTextbaustein.Left = 6;

			alTextbaustein.Add (new TextValuePair ("<kein Zusatztext>", Guid.Empty));
			foreach (Textbaustein tb in Adam.Mandant.GetTextbausteine (TextbausteinTyp.GetTextbausteinTyp (TextbausteinTyp.Id_Nachspann)))
			{
				pair = new TextValuePair (tb.Bezeichnung, (Guid) tb.Id);
				alTextbaustein.Add (pair);
			}

			this.cboTextbaustein.DataSource = alTextbaustein;
			this.cboTextbaustein.Width = 200;
			// DropDownList blocks typed input, so the selected item is always one of the
			// TextValuePair entries.
			this.cboTextbaustein.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTextbaustein.DisplayMember = "Text";
			this.cboTextbaustein.ValueMember = "Tag";
			// Index 0 is the placeholder, so by default no closing text is printed.
			this.cboTextbaustein.SelectedIndex = 0;
			tt.SetToolTip (this.cboTextbaustein, "Text, der im Anschluß an das Haushaltsbuget angedruckt wird.");

		}

		private void SetToolTips()
		{
			tt.SetToolTip (this.cboFormatvorlage, "Formatvorlage");
			tt.SetToolTip (this.cboDeckblatt, "Deckblatt");
		}
		#endregion

		#region Event Handler
		private void cboFormatvorlage_SelectedIndexChanged(object sender, EventArgs e)
		{
			Adam.Mandant.FormatvorlagenManager.Current = this.cboFormatvorlage.SelectedItem as Formatvorlage;
		}

		private void cboDeckblatt_SelectedIndexChanged(object sender, EventArgs e)
		{
			Adam.Mandant.HeaderFooterManager.Current = this.cboDeckblatt.SelectedItem as HeaderFooterTemplate;
		}
		#endregion Event Handler 
	}
}
