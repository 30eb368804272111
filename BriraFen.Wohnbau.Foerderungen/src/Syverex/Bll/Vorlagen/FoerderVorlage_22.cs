/*
 * Builds the printable loan, instalment and one-off grant entries and a repayment timeline for one
 * funding case, all taken from a shared OekoVorlage_2 helper. Each read of the OekoVorlage_2
 * property first refreshes the helper's Foerdernutzflaeche from the current Stichtag and the
 * stored Jungfamilie flag, so every list uses current inputs. The helper's Foerderdarlehen flag
 * decides whether the amount from GetFoerderHoehe appears as a loan (Darlehen, Raten, timeline) or
 * as a one-off grant. The Stichtag must be a FoerderStichtag_3 whose Context is a Beratung,
 * because the getters dereference both casts without checks.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_22 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesseEinmalig, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// Created once in the constructor with this instance passed in; its Foerdernutzflaeche is
		/// overwritten on each access through the OekoVorlage_2 property.
		/// </summary>
		private OekoVorlage_2 oekoVorlage_2;
		/// <summary>
		/// Reused area calculator: Personen and Jungfamilie are set on it before each read of
		/// FoerderNutzflache.
		/// </summary>
		private FoerderNutzflaeche3 foerdernutzflaeche;


		public FoerderVorlage_22() : base()
		{
			oekoVorlage_2 = new OekoVorlage_2(this);
			foerdernutzflaeche = new FoerderNutzflaeche3();

		}

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem item = null;

                // The entry needs both a positive amount and the loan variant; otherwise the
                // getter returns an empty array, never null.
                if (this.OekoVorlage_2.GetFoerderHoehe() > new decimal(0) && this.OekoVorlage_2.Foerderdarlehen)
                {
                    item = new PrintableItem("Thewosan - Förderdarlehen Rate", "", this.OekoVorlage_2.GetRate());
                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                return items;
            }
        }

        private FoerderStichtag_3 Stichtag
		{
			// The as-cast yields null when FoerderStichtag is of another type, and every caller
			// dereferences the result directly.
			get { return this.FoerderStichtag as FoerderStichtag_3; }
		}

		private BriraFen.Wohnbau.Bll.Beratung Beratung
		{
			get { return Stichtag.Context as BriraFen.Wohnbau.Bll.Beratung; }
		}

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem item = null;

                if (this.OekoVorlage_2.GetFoerderHoehe() > new decimal(0) && this.OekoVorlage_2.Foerderdarlehen)
                {
                    item = new PrintableItem("Thewosan - Förderdarlehen", "15 Jahre Laufzeit, 1 % Verzinsung, Rate: 3,6 % halbjährlich", this.OekoVorlage_2.GetFoerderHoehe());
                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                return items;
            }
        }

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                ArrayList arList = new ArrayList();
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem item = null;

                // The negated flag makes this the grant counterpart of Darlehen, so the same
                // amount appears either here or as a loan, never in both.
                if (this.OekoVorlage_2.GetFoerderHoehe() > new decimal(0) && !this.OekoVorlage_2.Foerderdarlehen)
                {
                    item = new PrintableItem("Thewosanförderung Neubau", "", this.OekoVorlage_2.GetFoerderHoehe());
                    arList.Add(item);
                }

                // The additional grant is listed whatever the loan flag says.
                if (this.OekoVorlage_2.GetZusatzfoerderung() > new decimal(0))
                {
                    item = new PrintableItem("Zusatzförderung zur Thewosanförderung", "", this.OekoVorlage_2.GetZusatzfoerderung());
                    arList.Add(item);
                }
                items = (IPrintableItem[])arList.ToArray(typeof(IPrintableItem));
                return items;
            }
        }


		/// <summary>
		/// Liefert den Typ des UserControls, welches für die Darstellung dieser Instanz
		/// zuständig ist. Die Basisklasse kennt den Typ des UserControls nicht und
		/// kann daher nur eine abstrakte Eigenschaft anbieten.
		/// </summary>
		public override System.Type ViewerType
		{
			get { return typeof ( ctlFoerderVorlage_22_090101 ); }
		}
	

		#region Properties

		private bool Jungfamilie
		{
			get
			{
				// The value is stored as the text of bool.ToString, and Convert.ToBoolean reads it
				// case-insensitively; a missing entry defaults to false.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_22", "Jungfamilie","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_22", "Jungfamilie", value.ToString());
			}
		}

		public OekoVorlage_2 OekoVorlage_2
		{
			get
			{
				decimal foerdernutzflaeche = new decimal(0);
				
				// Foerdernutzflaeche holen anhand der Personenanzahl und Jungfamilienstatus (Schlüsselwort)
				this.foerdernutzflaeche.Personen = this.Stichtag.Personen;
				this.foerdernutzflaeche.Jungfamilie = this.Jungfamilie;
				foerdernutzflaeche = this.foerdernutzflaeche.FoerderNutzflache;

				// Caps the area at the household's limit: an entered 130 with a limit of 100 gives
				// 100, and an entered 80 stays 80.
				if(Stichtag.Nutzflaeche <=	foerdernutzflaeche)
					oekoVorlage_2.Foerdernutzflaeche = Stichtag.Nutzflaeche;
				else
					oekoVorlage_2.Foerdernutzflaeche = foerdernutzflaeche;
				return oekoVorlage_2;
			}
		}


		#endregion

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;

			Zeitlinie.Monat beginn = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
			// The loan runs 180 months, that is 15 years, from the completion month.
			Zeitlinie.Monat ende = beginn.AddMonths(180);
			
			zeitlinie = new Zeitlinie();

			if(this.OekoVorlage_2.GetFoerderHoehe() > new decimal(0) && this.OekoVorlage_2.Foerderdarlehen)
			{
				// The rate is negated so the timeline records it as an outgoing payment.
				zeitlinie.AddParameter( new Zeitlinie.Parameter("Thewosan-Förderdarlehen" , beginn , ende , -this.OekoVorlage_2.GetRate()));
			}

			return zeitlinie;
		}
	}
}
