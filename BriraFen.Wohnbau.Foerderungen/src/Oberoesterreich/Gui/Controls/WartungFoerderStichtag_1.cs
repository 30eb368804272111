/*
 * Lets the user edit the maintenance term and interest rate of a funding cutoff record. Assigning
 * Context or Stichtag loads both values into the tbLaufzeit and tbZinssatz fields, and Commit
 * writes them back and marks the owning template changed. Both methods go through the
 * FoerderStichtag_1 cast, so the record must be of that type.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Summary description for WartungFoerderStichtag_1.
	/// </summary>
	public class WartungFoerderStichtag_1 : WartungFoerderStichtag_1_vo, IViewerFoerderungWartung
	{
		private FoerderStichtag stichtag;

		public WartungFoerderStichtag_1()
		{
		}

		#region IViewerFoerderungWartung Member
		#region Properties

		/// <summary>
		/// Hides the base Context. Any value that is not a FoerderStichtag throws
		/// InvalidCastException here.
		/// </summary>
		public new object Context
		{
			set
			{
				this.Stichtag = (FoerderStichtag)value;
			}
		}

		public FoerderStichtag Stichtag
		{
			get { return  this.stichtag; }
			set 
			{ 
				this.stichtag = value;
				// Runs on every assignment, so the fields always show the record that was set
				// last.
				Initialize();
			}
		}

		private FoerderStichtag_1 FoerderStichtag_1
		{
			get	
			{
				return Stichtag as FoerderStichtag_1;
			}
		}

		#endregion

		#region Methods

		public void Initialize()
		{
			this.tbLaufzeit.Value = FoerderStichtag_1.WartungLaufzeit;
			this.tbZinssatz.Value = FoerderStichtag_1.WartungZinssatz;
		}

		public void Commit()
		{
			this.FoerderStichtag_1.WartungLaufzeit = this.tbLaufzeit.Value;
			this.FoerderStichtag_1.WartungZinssatz = this.tbZinssatz.Value;
			// Runs after both values are written, so the template is flagged only once the record
			// holds the new values.
			this.FoerderStichtag_1.Template.SetChanged();
		}

		#endregion
		#endregion
	}
}
