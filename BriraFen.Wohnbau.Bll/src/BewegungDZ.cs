namespace BriraFen.Wohnbau.Bll
{
	using System;
	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;

	/// <summary>
	/// Summary description for BewegungDZ.
	/// </summary>
	public class BewegungDZ : DomainObject, IDisplay, IComparable, IPrintableItem
	{
        #region Attribute
        private Periode periode;
        private SonstigeDZ sonstigeDZ;
        private DateTime datum = DateTime.MinValue;
        private string bezeichnung = string.Empty;
        #endregion

        #region Konstruktoren
        public BewegungDZ() { }
        #endregion

        #region Eigenschaften

		#region von IPrintableIntem
		[Cloneable()]
		public int Ordinal
		{
			get { return this.Index; }
			set { this.Index = value; }
		}
		#endregion

		#region von IDisplay
		public string Title
		{
            get { return SonstigeDZ.Bezeichnung; }
		}

		public virtual string Description
        {
            get
            {
                // Desc bei Darlehen(ZS)
                string s = string.Empty;
                if (SonstigeDZ.Typ.Tag == SonstigeDZTyp.ID_Darlehen ||
                    SonstigeDZ.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss)
                {
                    s = string.Format(" \t{0} Monate Laufzeit. ", SonstigeDZ.Laufzeit);
                    if (SonstigeDZ.Desc.Length > 0)
                    {
                        s += string.Format("{0}", SonstigeDZ.Desc.Trim());
                    }
                }
                return s;
            }
        }

        public decimal Betrag
        {
            get
            {
                return Value;
            }
        }
        #endregion

		[Cloneable()]
		public DateTime Datum
        {
            get { return datum; }
            set { datum = value; }
        }

		[Cloneable()]
		public Periode Periode
        {
            get { return periode; }
            set { periode = value; }
        }

		[Cloneable()]
		public SonstigeDZ SonstigeDZ
        {
            get { return sonstigeDZ; }
            set { sonstigeDZ = value; }
        }

        public string Bezeichnung
        {
            get
            {

                if (bezeichnung == string.Empty)
                    return Datum.ToShortDateString();
                return bezeichnung;
            }
            set { bezeichnung = value; }
        }

		public virtual decimal Value
		{
			get
			{
				return decimal.Zero;
			}
		}
		#endregion

		#region öffentliche Funktionen
		/// <summary>
		/// Implementiert IComparable.CompareTo((object)BewegungDZ).
		/// Sortiert nach Datum.
		/// </summary>
		/// <remarks>
		/// Wird für ArrayList.Sort() Order gebraucht.
		/// </remarks>
		/// <param name="obj">Datenbankobjekt.</param>
		public int CompareTo(object obj)
		{
			// Der erste Parameter referenziert die Instanz.
			BewegungDZ zufuehrung = null;

			// den anderen als BewegungDZ behandeln.
			BewegungDZ objbasis = null;

			// Wert zurückgeben den CompareTo der in den
			// Referenzklassen Decimal , String ect implementiert ist rausziehen!
			// vorteil diese funktionalität kommt von Basisklasse - muss nicht von Grp kommen.
			int iResult = 0;

			// Parameter
			objbasis = obj as BewegungDZ;

			// typprüfung.
			if(objbasis == null)
			{
				throw new NotSupportedException("Es können nur Objekte vom Typ BewegungDZ sortiert werden!");
			}

			zufuehrung = this;

            iResult = zufuehrung.Datum.CompareTo(objbasis.Datum);

			return iResult;
		}

		/// <summary>
		/// Gibt den gegebenen Betrag auf den auf Monat runtergerechneten Betrag einer Periode zurück.
		/// </summary>
		/// <param name="betrag">Der Betrag.</param>
		/// <param name="idPeriode">Die Id der Periode.</param>
		/// <returns>Den auf Monat runtergerechneten Betrag.</returns>
        public virtual decimal GetValueMonatlich(decimal betrag, int idPeriode)
        {
            return 0.0m;
        }

		public virtual decimal GetValueMonatlich()
        {
            return 0.0m;
        }
		#endregion
	}
}
