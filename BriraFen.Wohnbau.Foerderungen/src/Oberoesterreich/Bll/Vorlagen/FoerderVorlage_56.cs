/*
 * Applies the FoerderVorlage_43 calculation with its own household weighting factor, computed from
 * the Stichtag's person and child counts and the extra member counts.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    public class FoerderVorlage_56 : FoerderVorlage_43
	{
		public FoerderVorlage_56()
		{
		}

		/// <summary>
		/// One person gives 1.6 and two give 2.15, with no other members counted. Above two
		/// persons, 2.05 is added for adults, plus extra weights per member. Example: 4 persons, 2
		/// children, no extras: 2.05 + 2×0.5 = 3.05. Zero persons gives 0.
		/// </summary>
		public override decimal Gewichtungsfaktor
		{
			get
			{
				decimal ret = 0;
				int erw = 0;
                if (this.Stichtag.Personen == 1)
                    ret = (decimal)1.6;
                else if (this.Stichtag.Personen == 2)
                    ret = (decimal)2.15;
                else if (this.Stichtag.Personen > 2)
                {
                    // Adults are taken as persons minus children. The 2.05 is applied only when at
                    // least one adult remains.
                    erw = this.Stichtag.Personen - this.Stichtag.Kinder;
                    if (erw > 0)    
                        ret = (decimal)2.05;
                    if (this.Erwachsene > 0)
                        ret += this.Erwachsene * (decimal)0.8;
                    if (this.StudierendeKinder > 0)
                        ret += this.StudierendeKinder * (decimal)0.8;
                    if (this.BehinderteKinder > 0)
                        ret += this.BehinderteKinder * (decimal)0.5;
                    if (this.KinderImInternat > 0)
                        ret += this.KinderImInternat * (decimal)0.8;
                    if (this.Stichtag.Kinder > 0)
                    {
                        ret += this.Stichtag.Kinder * (decimal)0.5;
                        // Three or more children add a further flat 0.5. Example: 3 children give
                        // 1.5 + 0.5 = 2.0.
                        if (this.Stichtag.Kinder >= 3)
                            ret += (decimal)0.5;
                    }
                    if (this.Stichtag.KinderAlimente > 0)
                        ret += this.Stichtag.KinderAlimente * (decimal)0.3;
                }
				return ret;
			}
		}
	}
}
