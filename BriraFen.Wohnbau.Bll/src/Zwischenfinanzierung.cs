using System;
using System.Text;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zwischenfinanzierung eines Betrags (Barmittel, sonstiges Darlehen/Zuschuss, Förderung) von der
	/// Inanspruchnahme bis zur Fälligkeit. Die Zinsen werden entweder den Projektkosten zugeschlagen
	/// (Value = Zinsen der ganzen Laufzeit) oder als monatliche Zinsenrate bezahlt (Value = Monatszinsen).
	/// </summary>
	public class Zwischenfinanzierung : DomainObject, IPrintableItem, IZeitlinie
	{
		private Mandant mandant = null;
		private Beratung beratung = null;
		private Guid idContext = Guid.Empty;
		private DateTime faelligkeit = DateTime.Today;
		private DateTime inanspruchnahme = DateTime.Today;
		private decimal zinssatz = 0M;
		private decimal betrag = 0M;
		private ZwischenfinanzierungTyp typ = ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdProjektkosten);

		#region Methoden
		public override void ObjectCreated()
		{
			base.ObjectCreated();
			this.Zinssatz = Registry.Instance.Zwischenfinanzierung.Zinssatz;
		}

		/// <summary>
		/// Monatliche Zinsenrate als Zeitlinie von der Inanspruchnahme (frühestens ab Fertigstellung) bis zur Fälligkeit
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie z = new Zeitlinie("Zwischenfinanzierung");
			DateTime beginn = Inanspruchnahme;

			if (Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate)
			{
				if (beratung != null && beginn < beratung.Fertigstellungsdatum)
				{
					beginn = beratung.Fertigstellungsdatum;
				}
				z.AddParameter(new Zeitlinie.Parameter("Zwischenfinanzierung", new Zeitlinie.Monat(beginn), new Zeitlinie.Monat(Faelligkeit), -Value));
			}
			return z;
		}
		#endregion

		#region Eigenschaften
		/// <summary>
		/// Monate von der Inanspruchnahme bis zur Fälligkeit
		/// </summary>
		public int Monate
		{
			get
			{
				int monate = (Faelligkeit.Year - Inanspruchnahme.Year) * 12 + Faelligkeit.Month - Inanspruchnahme.Month;
				return Math.Max(monate, 0);
			}
		}

		/// <summary>
		/// Monatliche Zinsen auf den zwischenfinanzierten Betrag
		/// </summary>
		public decimal Zinsenrate
		{
			get { return Math.Round(Betrag * Zinssatz / 100M / 12M, 2); }
		}

		/// <summary>
		/// Kosten der Zwischenfinanzierung: Zinsen der ganzen Laufzeit (Typ Projektkosten) oder Monatszinsen (Typ Zinsenrate)
		/// </summary>
		public decimal Value
		{
			get
			{
				if (Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate)
				{
					return Zinsenrate;
				}
				return Zinsenrate * Monate;
			}
		}

		public string Title
		{
			get { return "Zwischenfinanzierung"; }
		}

		public string Description
		{
			get
			{
				StringBuilder sb = new StringBuilder();

				sb.Append(String.Format("\tZinssatz {0} %\n", Format.Betrag(Zinssatz)));
				sb.Append(String.Format("\tDatum der Fälligkeit {0}, Datum der Inanspruchnahme {1}", Faelligkeit.ToShortDateString(), Inanspruchnahme.ToShortDateString()));
				return sb.ToString();
			}
		}

		decimal IPrintableItem.Betrag
		{
			get { return Value; }
		}

		/// <summary>
		/// Zwischenfinanzierter Betrag
		/// </summary>
		public decimal Betrag
		{
			get { return betrag; }
			set { betrag = value; }
		}

		public Beratung Beratung
		{
			get { return beratung; }
			set { beratung = value; }
		}

		[Cloneable]
		public Mandant Mandant
		{
			get { return mandant; }
			set { mandant = value; }
		}

		public Guid IdContext
		{
			get { return idContext; }
			set { idContext = value; }
		}

		[Cloneable]
		public DateTime Faelligkeit
		{
			get { return faelligkeit; }
			set { faelligkeit = value; }
		}

		[Cloneable]
		public DateTime Inanspruchnahme
		{
			get { return inanspruchnahme; }
			set { inanspruchnahme = value; }
		}

		[Cloneable]
		public decimal Zinssatz
		{
			get { return zinssatz; }
			set { zinssatz = value; }
		}

		[Cloneable]
		public ZwischenfinanzierungTyp Typ
		{
			get { return typ; }
			set { typ = value; }
		}
		#endregion
	}
}
