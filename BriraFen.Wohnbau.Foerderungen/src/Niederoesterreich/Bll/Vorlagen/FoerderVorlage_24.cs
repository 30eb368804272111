/*
 * Computes a renovation grant for heating, cellar or outbuilding, paid either as a one-off subsidy
 * or as a 27.5-year loan depending on the persisted Darlehen flag. Raten, ZuschuesseEinmalig and
 * GetZeitlinie first copy the persisted flags into private fields. GetFoerderhoehe and GetRate
 * read only those fields, so calling them directly uses whatever values were last copied or set
 * through the public properties. GetFoerderhoehe yields the amount and GetRate turns it into a
 * monthly repayment; the printable and timeline members report one or the other.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using static BriraFen.Wohnbau.Bll.Kredit;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	#region FoerderVorlage_24

	/// <summary>
	/// 2.4 Heizung, Keller und Nebengebaeude
	/// </summary>
	public class FoerderVorlage_24 : FoerderVorlage, IZeitlinie, IPrintableZuschuesseEinmalig, IPrintableRaten
	{
		/// <summary>
		/// Working copies of the persisted flags, overwritten whenever the public members refresh
		/// them.
		/// </summary>
		private bool foerderungDarlehen;
		private bool sanierungHeizung;
		private bool sanierungKeller;
		private bool sanierungNebengebaeude;

		/// <summary>
		/// Each cap doubles in loan mode: heating goes from 2000 to 4000, and cellar and
		/// outbuilding below from 5000 to 10000.
		/// </summary>
		private decimal MaxFoerderungHeizung
		{
			get
			{
				return this.foerderungDarlehen ? 4000.0M : 2000.0M;
			}
		}

		private decimal MaxFoerderungKeller
		{
			get
			{
				return this.foerderungDarlehen ? 10000.0M : 5000.0M;
			}
		}

		private decimal MaxFoerderungNebengebaeude
		{
			get
			{
				return this.foerderungDarlehen ? 10000.0M : 5000.0M;
			}
		}

		public FoerderVorlage_24() {}

		#region Properties

		/// <summary>
		/// These four properties change only the working fields, not the persisted values; the next
		/// call of Raten, ZuschuesseEinmalig or GetZeitlinie overwrites them.
		/// </summary>
		public bool FoerderungDarlehen
		{
			get {return this.foerderungDarlehen;}
			set {this.foerderungDarlehen = value;}
		}

		public bool SanierungHeizung
		{
			get {return this.sanierungHeizung;}
			set {this.sanierungHeizung = value;}
		}

		public bool SanierungKeller
		{
			get {return this.sanierungKeller;}
			set {this.sanierungKeller = value;}
		}

		public bool SanierungNebengebaeude
		{
			get {return this.sanierungNebengebaeude;}
			set {this.sanierungNebengebaeude = value;}
		}

		/// <summary>
		/// Persisted switch between loan and one-off grant, stored as text in Context and read as
		/// false when absent.
		/// </summary>
		public bool Darlehen
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_24).Name, "Darlehen", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_24).Name, "Darlehen", "false"));
			}
		}

		public bool Heizung
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_24).Name, "Heizung", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_24).Name, "Heizung", "false"));
			}
		}

		public bool Keller
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_24).Name, "Keller", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_24).Name, "Keller", "false"));
			}
		}

		public bool Nebengebaeude
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_24).Name, "Nebengebaeude", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_24).Name, "Nebengebaeude", "false"));
			}
		}

		public decimal Sanierungskosten
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_24).Name, "Sanierungskosten", value.ToString());
			}
			get
			{
				return System.Convert.ToDecimal(base.Context.GetString(typeof(FoerderVorlage_24).Name, "Sanierungskosten", "0.0"));
			}
		}
			
		public FoerderStichtag_4 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		#endregion

		#region Overrides

		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_24_100101);
			}
		}

		#endregion

		#region IPrintableRaten Members

		public virtual IPrintableItem[] Raten
		{
			get
			{
				decimal raten = 0.0M;
				IPrintableItem[] retVal = null;
				PrintableItem printableItem = null;
				StringBuilder parameter = null;

				// The fields must be refreshed before GetRate, because GetFoerderhoehe reads them
				// rather than the persisted flags.
				this.foerderungDarlehen = this.Darlehen;
				this.sanierungHeizung = this.Heizung;
				this.sanierungKeller = this.Keller;
				this.sanierungNebengebaeude = this.Nebengebaeude;

				raten = GetRate(); 
				
				// Only loan mode with a positive rate yields an item; otherwise an empty array is
				// returned.
				if(this.foerderungDarlehen && raten > 0)
				{
					parameter = new StringBuilder();
					parameter.Append(string.Format("\t27,5 Jahre Laufzeit, {0} Rückzahlung", Format.Betrag(raten, 2)));

					printableItem = new PrintableItem(this.Bezeichnung, parameter.ToString(), raten);
				
					retVal = new IPrintableItem[]{printableItem};
				}
				else
				{
					retVal = new IPrintableItem[]{};
				}
				return retVal;
			}
		}

		#endregion

		#region IPrintableZuschuesseEinmalig Members

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] retVal = null;
				PrintableItem printableItem = null;
				StringBuilder parameter = null;

				// In loan mode the measure flags are not copied and null is returned instead of an
				// array; only grant mode builds the single item.
				this.foerderungDarlehen = this.Darlehen;

				if(!this.foerderungDarlehen)
				{
					this.sanierungHeizung = this.Heizung;
					this.sanierungKeller = this.Keller;
					this.sanierungNebengebaeude = this.Nebengebaeude;

					parameter = new StringBuilder();
					parameter.Append("\teinmalig gewährter Zuschuss");

					printableItem = new PrintableItem(this.Bezeichnung + " - Einmalzuschuss", parameter.ToString(), this.GetZuschussEinmalig());

					retVal = new IPrintableItem[]{printableItem};
				}
				return retVal;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Loan mode covers 60 % of the costs and grant mode 30 %. Each cap for a selected measure
		/// can only lower the value, so the smallest selected cap wins. Example: costs of 20000 in
		/// loan mode give 12000, which drops to 4000 when heating is selected, whatever the cellar
		/// flag says.
		/// </summary>
		public decimal GetFoerderhoehe()
		{
			decimal retVal = 0.0M;

			retVal = this.Sanierungskosten * (this.foerderungDarlehen ? 0.6M : 0.3M);

			if(this.sanierungHeizung && retVal > this.MaxFoerderungHeizung) {retVal = this.MaxFoerderungHeizung;}
			if(this.sanierungKeller && retVal > this.MaxFoerderungKeller) {retVal = this.MaxFoerderungKeller;}
			if(this.sanierungNebengebaeude && retVal > this.MaxFoerderungNebengebaeude) {retVal = this.MaxFoerderungNebengebaeude;}

			return retVal;
		}

		/// <summary>
		/// Annuity over 27.5 years with yearly periods, 30/360 interest days and payment in
		/// arrears, then converted from the yearly rate to a monthly amount.
		/// </summary>
		public decimal GetRate()
		{
			AkEngineFoerderung akEngine = null;
			decimal foerdersumme = 0;
			decimal raten = 0;

			foerdersumme = this.GetFoerderhoehe();

			akEngine = new AkEngineFoerderung(foerdersumme, 0.0M, 0.0M, 1.0M, Periode.GetPeriode(Periode.ID_Jaehrlich), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_Jaehrlich), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), 27.5M);

			raten = akEngine.GetRate();
			raten = Periode.Monatlich(raten, Periode.GetPeriode(Periode.ID_Jaehrlich));

			return raten;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie retVal = null;
			Zeitlinie.Monat startMonat = null;
			Zeitlinie.Monat endMonat = null;

			retVal = new Zeitlinie(this.Bezeichnung);

			this.foerderungDarlehen = this.Darlehen;
			this.sanierungHeizung = this.Heizung;
			this.sanierungKeller = this.Keller;
			this.sanierungNebengebaeude = this.Nebengebaeude;

			// The start month plus 329 months covers 330 months, that is 27.5 years × 12. The rate
			// is entered negative as a repayment. In grant mode the timeline stays empty.
			if(this.foerderungDarlehen)
			{
				startMonat = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				endMonat = startMonat.AddMonths(329);
				retVal.AddParameter(new Zeitlinie.Parameter("monatliche Rate", startMonat, endMonat, -this.GetRate()));
			}

			return retVal;
		}

		/// <summary>
		/// The one-off grant equals the Foerderhoehe, computed from the current working fields.
		/// </summary>
		public decimal GetZuschussEinmalig()
		{
			decimal retVal = 0.0M;

			retVal = this.GetFoerderhoehe();

			return retVal;
		}
		#endregion
	}

	#endregion
}
