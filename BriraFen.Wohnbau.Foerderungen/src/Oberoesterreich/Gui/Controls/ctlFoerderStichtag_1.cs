using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// This class extends the functionality of the generated Viewer and applies the Viewer Interfaces
	///  - IViewer
	///  - IViewerStichtag
	/// </summary>
	public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo, IViewerStichtag
	{
		object stichtag;

		#region methods
		/// <summary>
		/// Constructor
		/// </summary>
		public ctlFoerderStichtag_1() : base()
		{
		}
		#endregion

		#region wrappers
		/// <summary>
		/// Typisierter Wrapper auf den Beratungs-Stichtag
		/// </summary>
		public Beratung Beratung
		{
			get
			{
				return Stichtag.Context as Beratung;
			}
		}

		/// <summary>
		/// Wrapper auf den Kontext der in der Basisklasse der Verwaltung dient
		/// </summary>
		public IViewer Context
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Typisierter Wrapper auf den Stichtag.
		/// </summary>
		public FoerderStichtag_1 Stichtag
		{
			get
			{
				return stichtag as FoerderStichtag_1;
			}
		}

		/// <summary>
		/// Wrapper auf den Stichtag
		/// </summary>
		public object FoerderStichtag
		{
			get
			{
				return stichtag;
			}
			set
			{
				stichtag = value;
			}
		}
		#endregion

		#region IViewer implementation
		/// <summary>
		/// Wird aufgerufen, wenn der Viewer geladen wird.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool retValue = false;
			try
			{
				retValue = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlFoerderStichtag_1.OnViewerLoad()", ex);
			}
			return retValue;
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Viewer verlassen wird.
		/// Übernimmt die Felder in den Stichtag und validiert ihn.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			bool retValue = false;
			try
			{
				Stichtag.Nutzflaeche = tbNutzflaeche.Value;
				Stichtag.Personen = (int)tbPersonen.Value;
				Stichtag.Kinder = (int)tbKinder.Value;
				Stichtag.KinderAlimente = (int)tbKinderAlimente.Value;
				Stichtag.Validate();
				Beratung.SetChanged();
				retValue = Stichtag.IsValid;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlFoerderStichtag_1.OnViewerDeactivate", ex);
			}
			return retValue;
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Viewer aktiviert (betreten) wird.
		/// </summary>
		public bool OnViewerActivate()
		{
			bool retValue = false;
			try
			{
				tbEinkommen.Value = Beratung.Einkommen.FoerderbareSumme * 12;
				tbNutzflaeche.Value = Stichtag.Nutzflaeche;
				tbPersonen.Value = Stichtag.Personen;
				tbKinder.Value = Stichtag.Kinder;
				tbKinderAlimente.Value = Stichtag.KinderAlimente;
				retValue = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlFoerderStichtag_1.OnViewerActivate", ex);
			}
			return retValue;
		}
		#endregion
	}
}
