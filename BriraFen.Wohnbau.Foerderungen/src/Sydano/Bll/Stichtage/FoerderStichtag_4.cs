/*
 * Holds the subsidy rules for one deadline period: fixed income limits and minimum incomes per
 * household size, base subsidy amounts and loan totals. Every base-amount overload writes the
 * income and the inherited Personen into one shared Foerdergrundbetraege3 instance before it reads
 * its Foerderbetrag, so those two values must be set before Foerderbetrag is read. The loan
 * overloads first check income against the limit for Personen and then add the base amount to the
 * surcharges computed elsewhere in the class hierarchy.
 */
using System;

using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage
{
    public class FoerderStichtag_4  : FoerderStichtag_3
    {
        /// <summary>
        /// Both collections are built on first access and then kept for the life of this object.
        /// </summary>
        EinkommenCollection einkommencol, minEinkommencol;
        Foerdergrundbetraege3 foerdergrundbetraege;

        public FoerderStichtag_4()
        {
            Bezeichnung = "Sydano, ab 1.1.2011";
        }

        /// <summary>
        /// Created on first use and reused by every GetFoerderGrundbetrag overload, so each call
        /// overwrites the Einkommen and Personen that the previous call set.
        /// </summary>
        public Foerdergrundbetraege3 Foerdergrundbetraege
        {
            get
            {
                if (foerdergrundbetraege == null)
                    foerdergrundbetraege = new Foerdergrundbetraege3();

                return foerdergrundbetraege;
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls.ctlFoerderStichtag_1);
            }
        }

        public override Type ViewerWartung
        {
            get
            {
                return typeof(ctlEmpty);
            }
       }

        /// <summary>
        /// Income limits keyed by household size 1 to 5; GetDarlehen indexes this with Personen to
        /// decide eligibility.
        /// </summary>
        public override EinkommenCollection EinkommenCollection
        {
	        get { 
                if (einkommencol == null)
                {
                    einkommencol = new EinkommenCollection(0.0M);
                    einkommencol.Add(new EinkommenItem(1, 35000.0M));
                    einkommencol.Add(new EinkommenItem(2, 52500.0M));
                    einkommencol.Add(new EinkommenItem(3, 55000.0M));
                    einkommencol.Add(new EinkommenItem(4, 60000.0M));
                    einkommencol.Add(new EinkommenItem(5, 65000.0M));
                }
            
                return einkommencol;
            }
        }

        /// <summary>
        /// Minimum incomes for household sizes 1 to 4.
        /// </summary>
        public override EinkommenCollection MindestEinkommen
        {
            get
            {
                if (minEinkommencol == null)
                {
                    minEinkommencol = new EinkommenCollection(0.0M);
                    minEinkommencol.Add(new EinkommenItem(1, 747.0M));
                    minEinkommencol.Add(new EinkommenItem(2, 1000.0M));
                    minEinkommencol.Add(new EinkommenItem(3, 1120.0M));
                    minEinkommencol.Add(new EinkommenItem(4, 1240.0M));
                }

                return minEinkommencol;
            }
        }

        /// <summary>
        /// Zero or negative income yields 0 without touching the shared calculator.
        /// </summary>
        public override decimal GetFoerderGrundbetrag(decimal einkommen)
        {
            decimal ret = 0M;

            if (einkommen > 0)
            {
                Foerdergrundbetraege.Einkommen = einkommen;
                Foerdergrundbetraege.Personen = Personen;
                ret = Foerdergrundbetraege.Foerderbetrag;
            }

            return ret;
        }

        /// <summary>
        /// The base amount is half the eligible purchase price, capped at Foerderbetrag; an energy
        /// figure above 72 halves the capped amount and reports no surcharges. Example: price
        /// 200000 gives 100000; with Foerderbetrag 60000 the cap gives 60000, and with figure 80
        /// the result is 30000.
        /// </summary>
        public override decimal GetFoerderGrundbetrag(decimal einkommen, decimal foerderbarerKaufpreis, int energieKennzahl, out bool zuschlaege)
        {
            decimal foerdergrundbetrag = 0;
            // Stays true when income is not positive, even though the amount is 0.
            zuschlaege = true;
            
            if (einkommen > 0)
            {
                Foerdergrundbetraege.Einkommen = einkommen;
                Foerdergrundbetraege.Personen = Personen;

                foerdergrundbetrag = foerderbarerKaufpreis * 0.5M;

                //verbesserte Energiekennzahl
                if (energieKennzahl <= 72)
                {
                    if (foerdergrundbetrag > Foerdergrundbetraege.Foerderbetrag)
                        foerdergrundbetrag = Foerdergrundbetraege.Foerderbetrag;
                }
                else
                {
                    if (foerdergrundbetrag > Foerdergrundbetraege.Foerderbetrag)
                        foerdergrundbetrag = Foerdergrundbetraege.Foerderbetrag;
                    foerdergrundbetrag = foerdergrundbetrag * 0.5M;
                    zuschlaege = false;
                }
            }
            
            return foerdergrundbetrag;
        }

        /// <summary>
        /// For a single-family house, half the renovation costs is capped at Foerderbetrag, then at
        /// 40000, and 5000 is added when costs are positive. Example: costs 100000 gives 50000;
        /// with Foerderbetrag 50000 the 40000 cap applies, giving 45000. For a multi-family house,
        /// half the costs is returned with no cap.
        /// </summary>
        public override decimal GetFoerderGrundbetrag(decimal einkommen, decimal sanierungskosten, bool mehrfamilienhaus)
        {
            decimal foerdergrundbetrag = 0;

            if (einkommen > 0)
            {
                Foerdergrundbetraege.Einkommen = einkommen;
                Foerdergrundbetraege.Personen = Personen;

                foerdergrundbetrag = sanierungskosten * 0.5M;

                if (!mehrfamilienhaus)
                {
                    if (foerdergrundbetrag > Foerdergrundbetraege.Foerderbetrag)
                        foerdergrundbetrag = Foerdergrundbetraege.Foerderbetrag;

                    if (foerdergrundbetrag > 40000M)
                        foerdergrundbetrag = 40000;

                    if (sanierungskosten > 0)
                        foerdergrundbetrag += 5000M;
                }
            }

            return foerdergrundbetrag;
        }

        public override decimal GetDarlehen(int kinderUnter16, decimal einkommen)
        {
            decimal darlehen = 0;
            decimal proPersonAngerechnet = 0;
            decimal zu45Prozent = 0;

            if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze)
            {
                // All children under 16 together count as half a person, however many there are.
                // Example: income 40000, 3 persons, 1 child gives 40000 / 2.5 = 16000.
                proPersonAngerechnet = einkommen / ((Personen - kinderUnter16) + (kinderUnter16 > 0 ? 0.5M : 0M));
                zu45Prozent = GetSteigerungsbetrag(proPersonAngerechnet);
                // The per-person step amount is scaled by the inherited usable floor area.
                darlehen = zu45Prozent * Nutzflaeche;
            }

            return darlehen;
        }

        public override decimal GetDarlehen(decimal einkommen, int kinderUnter16, decimal behindertenzuschlag, decimal oekozuschlag,
            bool ortskernzuschlag, bool behindertengerecht, decimal sanierungskosten, decimal maxDarlehen, bool mehrfamilienhaus)
        {
            decimal darlehen = 0;

            // Ineligible or empty households get no loan at all, not even the supplied surcharges.
            if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze)
            {
                darlehen = GetFoerderGrundbetrag(einkommen, sanierungskosten, mehrfamilienhaus);
                // The child and social surcharges apply only to single-family houses.
                if (!mehrfamilienhaus)
                {
                    darlehen += GetKinderSteigerungsbetrag(einkommen, kinderUnter16);
                    darlehen += GetSozialzuschlag(einkommen, kinderUnter16);
                }
                
                if (ortskernzuschlag)
                    darlehen += GetOrtskernzuschlag(einkommen, mehrfamilienhaus);

                // The disability and eco surcharges come in as amounts and are added unchanged.
                darlehen += behindertenzuschlag;
                darlehen += oekozuschlag;
            }

            return darlehen;
        }
    }
}
