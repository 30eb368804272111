using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	///	<summary>
	///	Zusammenfassende Beschreibung für SpesenAbsolut.
	///	</summary>
	public class SpesenAbsolut : Spesen
	{
		private decimal betrag = 0.0M;


		#region Constructor
		/// <summary>
		/// constructor
		/// </summary>
		public SpesenAbsolut()
		{
		}
		#endregion
		#region properties

		/// <summary>
		/// Spesenmonatsbetrag 
		/// </summary>
		[Cloneable]
		public decimal Betrag
		{
			get{ return betrag; }
			set{ betrag = value; }
		}
		#endregion
		#region Methods 
		public override string ToString()
		{
			return string.Format("{0} € {1}", Format.Betrag(this.Betrag,2), this.Bezeichnung.Trim());
		}

		/// <summary>
		/// Überschriebene Method
		/// </summary>
		/// <param name="target">Spesen gleich Zielvariable</param>
		public override void CopyTo(Spesen target)
		{
			SpesenAbsolut sAbs;
			sAbs = target as SpesenAbsolut;
			base.CopyTo(target);
			if (sAbs != null)
					sAbs.Betrag = this.Betrag;
		}

		/// <summary>
		/// Liefert den Absolutbetrag
		/// </summary>
		public override decimal Value
		{
			get
			{
				return this.Betrag;
			}
		}

		/// <summary>
		/// Liefert immer den Absolutbetrag. Parameter basis ist hier nicht relevant.
		/// </summary>
		/// <param name="basis">Wird hier nicht benutzt. Ist nur zur Methoden-Überlagerung relevant.</param>
		/// <returns>Absolutbetrag</returns>
		public override decimal GetValue(decimal basis)
		{
			return Betrag;
		}


		#endregion
	}
}
