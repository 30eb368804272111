/*
 * Second rollover wizard page. It keeps an allowed window (startDate to endDate) and reads the
 * user's first and last rollover dates from the two pickers inherited from ROStepB_vo. Setting
 * StartDate or EndDate also moves the matching picker, so the host sets the window before
 * validation. IsValid accepts the page only when the chosen dates are in order and lie inside that
 * window. Gauge exposes the inherited progress bar, which OnViewerLoad hides.
 */
using System;
using System.Windows.Forms;
using BriraFen.Framework.Wizard;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Gui {
	/// <summary>
	/// Summary description for ROStepB.
	/// </summary>
	public class ROStepB : BriraFen.Dallelio.Gui.ROStepB_vo, IWizardPanel {
		public int					periode		= 0;
		public DateTime				startDate	= DateTime.MinValue;
		public DateTime				endDate		= DateTime.MaxValue;
		public System.Windows.Forms.Form wizard = null;
		
		public ROStepB() {
		}

		#region IWizardPanel Members

		public System.Windows.Forms.Form Wizard {
			get { return wizard; }
			set { wizard = value;}
		}

		/// <summary>
		/// Min-Grenze des Letzten Rolloverdatums.
		/// Meist ist es der Termin des letzen Rollovers. Liegt der Wert
		/// vor 1989, so wird dt.Min verwendet.
		/// </summary>
		public DateTime StartDate {
			get { return startDate; }
			set {
				// Years before 1989 are replaced by the picker's own MinDate (set to 1 Jan 1989 in
				// ROStepB_vo), so the value written to dtFirstRO never falls below that minimum.
				if (value.Year < 1989)
					value = dtFirstRO.MinDate;
				startDate		= value;
				dtFirstRO.Value	= value; 
			}
		}

		/// <summary>
		/// Max-Grenze des Letzten Rolloverdatums.
		/// </summary>
		public DateTime EndDate {
			get { return endDate; }
			set { 
				endDate				= value; 
				dtLastRO.Value		= value;
			}
		}
		public ProgressBar Gauge { get { return gauge; } }
		
		public bool OnViewerLoad() {
			this.gauge.Visible = false;
			return true;
		}

		public bool OnViewerActivate() {
			return true;
		}

		public bool OnViewerDeActivate() {
			return true;
		}

		public bool IsValid {
			get { 
				// Both bounds are inclusive. For example, FirstRO 1 Mar and LastRO 1 Feb fails
				// here before the window is checked.
				if (LastRO < FirstRO)
					return false;
				if (FirstRO >= startDate && LastRO <= endDate)
					return true;
				return false; }
		}

		public string ImageResourceName {
			get { return string.Empty; }
		}

		public string Title {
			get { return "Rollover Wizard"; }
		}

		public string SubTitle {
			get { return "Schritt 2"; }
		}

		#endregion

		#region Accessors
		public DateTime FirstRO { get { return dtFirstRO.Value;} }
		public DateTime LastRO  { get { return dtLastRO.Value ;} }
		public int Periode { 
			get { return periode; }
			set { periode = value; }
		}
		#endregion

	}
}
