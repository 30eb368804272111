namespace BriraFen.Wohnbau.Bll
{
	using BriraFen.Wohnbau.Bll.Interfaces;
	using BriraFen.Wohnbau.Core.Bll;


	/// <summary>
	/// Prozentsatz auf Darlehensbetrag anrechnen
	/// zur Darlehensrückzahlung. 
	/// </summary>
	public class BewegungProzentDZ : BewegungDZ
    {
        private decimal prozent = 0.0m;

        #region Konstruktoren
        public BewegungProzentDZ()
		{
			
		}
		#endregion

		#region Eigenschaften

		#region von IPrintableIntem
		public override string Description
		{
            get
            {
                string s = base.Description;
                s += string.Format(" Rückzahlung {0} % vom Darlehensbetrag", Prozent);
                return s;
            }
		}
		#endregion

		public override decimal Value
		{
			get
			{
                return GetValueMonatlich();
			}
		}

		[Cloneable()]
		public decimal Prozent
        {
            get { return prozent; }
            set { prozent = value; }
        }
		#endregion

		#region öffentliche Funktionen
		/// <summary>
		/// Rechnet die Rate einer Periode aufMonatsbasis hoch.
		/// </summary>
		/// <param name="betrag">Betrag.</param>
		/// <param name="idPeriode">Id der Periode</param>
		/// <returns>Den auf Monat runtergerechneten Betrag.</returns>
		/// <exception cref="WohnbauException">Wird geworfen wenn eine falsch Periode übergeben wird.</exception>
        public override decimal GetValueMonatlich(decimal betrag, int idPeriode)
        {
            decimal dec = 0.0m;
            if (idPeriode == Periode.ID_HalbJahr)
            {
                dec = ((SonstigeDZ.Betrag * betrag) / 6) / 100.0m;
            }
            else if (idPeriode == Periode.ID_Jaehrlich)
            {
                dec = ((SonstigeDZ.Betrag * betrag) / 12) / 100.0m;

            }
            else if (idPeriode == Periode.ID_Monatlich)
            {
                dec = ((SonstigeDZ.Betrag * betrag)) / 100.0m;
            }
            else if (idPeriode == Periode.ID_ViertelJahr)
            {
                dec = ((SonstigeDZ.Betrag * betrag) / 3) / 100.0m;
            }
            else
            {
                throw new WohnbauException("Falsche Periode!!");
            }

            return dec;
        }

		/// <summary>
		/// Rechnet die Rate der Periode auf Monatsbasis hoch.
		/// </summary>
		/// <returns>Den auf Monat runtergerechneten Betrag.</returns>
		/// <exception cref="WohnbauException">Wird geworfen wenn eine falsch Periode übergeben wird.</exception>
        public override decimal GetValueMonatlich()
        {
            return GetValueMonatlich(Prozent, Periode.Tag);
        }
		#endregion

	}
}
