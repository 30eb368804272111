/*
 * Connects a FoerderStichtag_1 record to four numeric fields of the inherited layout. The host
 * assigns the record through FoerderStichtag. On activation the fields are filled from the record
 * and from the Beratung's eligible income. On deactivation persons, children and usable area are
 * written back, the Beratung is marked changed, and the record's validation result is returned.
 * Both paths assume the record's Context is a Beratung.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	using BriraFen.Wohnbau.Bll;
	using Bll.Stichtage;
	using Client.Common;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    /// <summary>
    /// Summary description for ctlFoerderStichtag_1.
    /// </summary>

	public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo, IViewerStichtag
	{

		#region IViewerStichtag Members

		private object stichtag;
		public object FoerderStichtag
		{
			get { return stichtag; }
			set { this.stichtag = value; }
		}

		#endregion

		#region Properties

		private FoerderStichtag_1 Stichtag
		{
			get { return FoerderStichtag as FoerderStichtag_1; }
		}

		public Beratung Beratung
		{
			get { return Stichtag.Context as Beratung; }
		}

		#endregion

		#region IViewer implementation

		public ctlFoerderStichtag_1()
		{
		}

		public IViewer Context
		{
			get { return this; }
		}

		public bool OnViewerLoad()
		{
			return true;
		}

		public bool OnViewerDeactivate()
		{
			bool isValid = false;
			try
			{
				// persist data
				Stichtag.Personen = (int) tbPersonen.Value;
				Stichtag.Kinder = (int) tbKinder.Value;
				Stichtag.Nutzflaeche = tbNutzflaeche.Value;
				Beratung.SetChanged();

				Stichtag.Validate();
				isValid = Stichtag.IsValid;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return isValid;
		}

		public bool OnViewerActivate()
		{
			tbEinkommen.Value = Beratung.Einkommen.FoerderbareSumme;
			tbKinder.Value = Stichtag.Kinder;
			tbNutzflaeche.Value = Stichtag.Nutzflaeche;
			tbPersonen.Value = Stichtag.Personen;
			return true;
		}

		#endregion

	}
}
