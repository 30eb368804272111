/*
 * Describes one fixed subsidy offer whose figures are all constants: a loan of 5820, a 60-month
 * term, a one-time grant of 509 and a monthly repayment of 100.92. The IPrintable properties each
 * wrap one of these figures in a single-element PrintableItem array labelled with Bezeichnung.
 * GetZeitlinie places the repayment on a timeline that starts at the Fertigstellungsdatum of the
 * Beratung found in the FoerderStichtag context. ViewerType ties the offer to its matching
 * control.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Report.Common;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_10.
	/// </summary>
	public class FoerderVorlage_10 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten,
        IPrintableZuschuesseEinmalig, IZeitlinie
	{
        /// <summary>
        /// These values have no setters, so every instance reports the same loan, term, grant and
        /// rate.
        /// </summary>
        private decimal darlehenhoehe = 5820.0m;
        /// <summary>
        /// The term is counted in months: 5 years times 12 gives 60.
        /// </summary>
        private int laufzeit = 5*12;
        private decimal einmalZuschuss = 509.0m;
        /// <summary>
        /// The rate is stored as its own value and is not computed from the loan amount and the
        /// term.
        /// </summary>
        private decimal mtlRueckzahlung = 100.92m;

        public FoerderVorlage_10()
		{
		}

        public override System.Type ViewerType
        {
            get {return typeof(ctlFoerderVorlage_10);}
        }

        public decimal Darlehenhoehe
        {
            get	{return this.darlehenhoehe;}
        }

        public decimal Laufzeit
        {
            get	{return Convert.ToDecimal(this.laufzeit);}
        }

        public decimal EinmalZuschuss
        {
            get {return this.einmalZuschuss;}
        }

        #region Implementation of IPrintableDarlehen
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem [] pa = null;
                PrintableItem pi = null;

                pi = new PrintableItem(Bezeichnung,string.Empty,this.Darlehenhoehe);

                pa = new IPrintableItem[]{pi};

                return pa;
            }
        }
            
        #endregion

        #region Implementation of IPrintableRaten

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem [] pa = null;
                PrintableItem pi = null;

                System.Text.StringBuilder infotext = null;
               
                infotext = new System.Text.StringBuilder();

                // The leading tab indents the info text, which here reads "Laufzeit 60 Monate".
                infotext.Append(string.Format("\tLaufzeit {0} Monate",this.Laufzeit.ToString()));

                pi = new PrintableItem(Bezeichnung + " - monatliche Rate",infotext.ToString(),GetMtlRueckzahlung());

                pa = new IPrintableItem[]{pi};

                return pa;
            }
        }
            
        #endregion

        #region Implementation of IPrintableZuschuesseEinmalig

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem [] pa = null;
                PrintableItem pi = null;

                System.Text.StringBuilder infotext = null;
               
                infotext = new System.Text.StringBuilder();

                infotext.Append("\teinmalig gewährter Zuschuss");

                pi = new PrintableItem(Bezeichnung + " - Einmalzuschuss",infotext.ToString(),EinmalZuschuss);

                pa = new IPrintableItem[]{pi};

                return pa;
            }
        }
        #endregion
        
        

        /// <summary>
        /// The "as" cast yields null when the context is not a Beratung, so GetZeitlinie needs a
        /// Beratung context to run.
        /// </summary>
        private Beratung Beratung
        {
            get {return this.FoerderStichtag.Context as Beratung;}
        }

        #region IZeitlinie Member

        /// <summary>
        /// Zeitlinie für Rückzahlung bereitstellen
        /// </summary>
        /// <returns></returns>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zl = null;
            Zeitlinie.Monat vonMonat = null;
            Zeitlinie.Monat bisMonat = null;

            zl = new Zeitlinie(Bezeichnung);

            vonMonat = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
            // Adding laufzeit-1 instead of laufzeit makes the range 60 months long when both the
            // first and last month are counted.
            bisMonat = vonMonat.AddMonths(this.laufzeit-1);

            // The rate is negated, so each month shows -100.92, marking money paid back.
            zl.AddParameter(new Zeitlinie.Parameter("monatliche Rückzahlung",vonMonat,bisMonat,-this.GetMtlRueckzahlung()));

            return zl;
        }
        #endregion

        /// <summary>
        /// Raten and GetZeitlinie both take the rate from here.
        /// </summary>
        public decimal GetMtlRueckzahlung()
        {
            return this.mtlRueckzahlung;
        }
		}
}
