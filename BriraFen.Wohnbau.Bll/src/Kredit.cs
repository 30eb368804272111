/*
 * Models the common part of every loan in an advisory case: payout amount, term in months, base
 * rate plus margin, rounding of that rate, one-off fees, and single links to a consumer-credit
 * disclosure and a code of conduct. Setters feed validation messages into the inherited
 * BrokenRules. The fee collection is loaded lazily from the Spesen mapper and cached for the life
 * of the object. Commit, Remove, CopyTo and Clone keep fees, Kodex and disclosure in step with the
 * loan, moving or cloning the links instead of sharing them. Nested lookup classes hold fixed
 * static lists of loan kinds, interest periods, rounding modes, precisions, day-count rules,
 * payment timing and product kinds, each found by an integer tag or a Guid.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml.Schema;

using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Abstract base for the loan kinds registered in KreditTyp. It supplies the base on which
	/// percentage fees are charged, print data and the rate sentence, while the rate wording and
	/// the timeline are virtual and empty here.
	/// </summary>
	[Serializable]
	public abstract class Kredit : DomainObject, SpesenCollection.ISpesenCollectionBasis,IPrintableItem,IPrintableProjektkosten, IZeitlinie
	{
		private string bezeichnung = string.Empty;
		private Beratung beratung;
		/// <summary>
		/// Protected, so subclasses can read and write the payout directly; writes made that way
		/// skip the BrokenRules check in the Auszahlung setter.
		/// </summary>
		protected decimal auszahlung = 0.0M;
		private ProduktTyp produkt = ProduktTyp.Default;
		/// <summary>
		/// Cache for the one-off fees; it stays null until SpesenEinmalig is first read and is then
		/// filled once from the mapper.
		/// </summary>
		private SpesenCollection einmalig;
		private decimal spesenAbschlussAbsolut = 0.0M;

		private decimal monate = 0.0M;
		private decimal zinsmarge = 0.0M;
		private Rundung rundung = Rundung.Default;
		private Rundung.Genauigkeit genauigkeit = Rundung.Genauigkeit.Default;
		private decimal zinssatz = 0.0M;
		private decimal effektivzins = 0.0M;
		private string info = string.Empty;

		private bool spesenAbschlussGesamtbelastung = true;


        /// <summary>
        /// The nested type's static constructor runs before GetZinstageTyp reads its list, so this
        /// finds the klm/360 entry.
        /// </summary>
        private ZinstageTyp zinstageTyp = ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_Klm360);

        private string zinsBezeichnung = "Basiszinssatz";
		[Cloneable]
        public string ZinsBezeichnung 
        {
            get { return zinsBezeichnung; }
            set { zinsBezeichnung = value; }
        }
		
		/// <summary>
		/// Adds the term in whole months to the date of the advisory case. Reading Beratung throws
		/// while no case is set, so one must be assigned first. With Monate at 240, the end lies
		/// exactly 20 years after the case date.
		/// </summary>
		public DateTime KreditEnddatum
		{
			get
			{		
				DateTime result = DateTime.MinValue;			
				
				if(this.Beratung != null)
				{
					int p = 0;
                    result = this.Beratung.Datum;
                    // The cast drops any fraction toward zero, so 120.9 months adds 120.
                    p = (Int32)this.Monate;

					result = result.AddMonths(p);
				}
				return result;
			}
		}

        /// <summary>
        /// Berechnet den Zinssatz aufgrund der vorhandenen Rundungseinstellungen.
        /// </summary>
        public decimal ZinssatzGerundet
        {
            // Rounds base rate plus margin with the chosen mode and step. Example: base 2.3 and
            // margin 0.75 give 3.05; with Kaufmaennisch and Achtel this becomes 3.000, and with
            // Aufrunden and Achtel it becomes 3.125.
            get { return BriraFen.Wohnbau.Bll.Kredit.Rundung.Round(this.ZinssatzBrutto, this.ZinsRundung, this.Genauigkeit); }
        }

        public decimal ZinssatzBrutto 
        {
            // Unrounded sum of base rate and margin, both plain decimals in percent, so 2.5 plus
            // 1.25 is 3.75.
            get { return this.Zinssatz + this.Zinsmarge; }
        }

		public string ZinsBeschreibung
		{
			get
			{
                StringBuilder sb = null;

                sb = new StringBuilder();
				// Builds one German sentence for printouts: the reference-rate name from the
				// virtual ZinsBezeichnungForAusdruck, an optional margin, the rounding and
				// precision phrases (each may be empty), and a closing full stop.
				sb.Append(string.Format("Bindung des Zinssatzes an den {0}", this.ZinsBezeichnungForAusdruck));

				// Only a positive margin is mentioned; a margin of zero adds nothing to the text.
				if(this.Zinsmarge > 0)
				{
					sb.Append(string.Format(" zzgl. eines Aufschlages von {0}%", Format.Betrag(this.Zinsmarge, 3)));
				}
				sb.Append(this.RundungForAusdruck);
				sb.Append(this.GenauigkeitForAusdruck);
				sb.Append(".");

				return sb.ToString();
			}
		}

		/// <summary>
		/// Overridden in subclass
		/// </summary>
		public virtual string ZinsBezeichnungForAusdruck
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Lists the one-off fees whose Gesamtbelastung flag is 1, one per line, for the disclosure
		/// printout; reading SpesenEinmalig here may trigger the first load of the fees.
		/// </summary>
		public virtual string Vki_Spesen_Relevant
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				string s = "";

				foreach (Spesen spesen in this.SpesenEinmalig)
				{
					if (spesen.Gesamtbelastung == 1)
					{
						// A fee whose text contains a percent sign gets its computed amount
						// appended in brackets with two decimals and EUR; any other fee text is
						// printed as is, with the euro sign spelled out as EUR.
						if (spesen.ToString().Contains("%"))
						{
							s = string.Format("{0} ({1} EUR)", spesen.ToString(), Format.Betrag(spesen.Value, 2));											
						}  
						else
						{
							s = string.Format("{0}", spesen.ToString().Replace("€", "EUR"));											
						}
						sb.AppendLine(s);
					}
				}
				//letzten Zeilenumbruch wegschneiden
				if (sb.Length > 2)
				{
					// AppendLine adds Environment.NewLine, which is two characters on Windows, so
					// cutting two removes only the last line break. With no matching fee the
					// builder is empty and the result is an empty string.
					sb.Length -= 2;
				}

				return sb.ToString();
			}
		}

		/// <summary>
		/// Same listing as Vki_Spesen_Relevant, but for fees flagged 0; fees with any other flag
		/// value appear in neither list.
		/// </summary>
		public virtual string Vki_Spesen_Nicht_Relevant
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				string s = "";

				foreach (Spesen spesen in this.SpesenEinmalig)
				{
					if (spesen.Gesamtbelastung == 0)
					{
						if (spesen.ToString().Contains("%"))
						{
							s = string.Format("{0} ({1} EUR)", spesen.ToString(), Format.Betrag(spesen.Value, 2));											
						}  
						else
						{
							s = string.Format("{0}", spesen.ToString().Replace("€", "EUR"));											
						}
						sb.AppendLine(s);
					}
				}
				//letzten Zeilenumbruch wegschneiden
				if (sb.Length > 2)
				{
					sb.Length -= 2;
				}

				return sb.ToString();
			}
		}

        /// <summary>
        /// Returns the clause for the rounding mode; Keine and any unknown tag give an empty
        /// clause, so ZinsBeschreibung then says nothing about rounding.
        /// </summary>
        public string RundungForAusdruck
        {
            get
            {
                string result = "";

                if (this.ZinsRundung.Tag == BriraFen.Wohnbau.Bll.Kredit.Rundung.Kaufmaennisch)
                {
                    result = ", jeweils kaufmännisch gerundet";
                }
                else if (this.ZinsRundung.Tag == BriraFen.Wohnbau.Bll.Kredit.Rundung.Aufrunden)
                {
                    result = ", jeweils aufgerundet";
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the step phrase for the precision; None, unknown tags and the rounding mode Keine
        /// give an empty string, so only a step the rate is rounded to is described.
        /// </summary>
        public string GenauigkeitForAusdruck
        {
            get
            {
                string result = "";

                if (this.Genauigkeit.Tag == Rundung.Genauigkeit.Achtel)
                {
                    result = " auf den nächsten Achtelprozentpunkt";
                }
                else if (this.Genauigkeit.Tag == Rundung.Genauigkeit.Viertel)
                {
                    result = " auf den nächsten Viertelprozentpunkt";
                }
                else if (this.Genauigkeit.Tag == Rundung.Genauigkeit.Zehntel)
                {
                    result = " auf den nächsten Zehntelprozentpunkt";
                }
                else if (this.Genauigkeit.Tag == Rundung.Genauigkeit.Halb)
                {
                    result = " auf den nächsten Halbprozentpunkt";
                }

                if (this.ZinsRundung.Tag == Rundung.Keine)
                {
                    result = "";
                }

                return result;
            }
        }
		

		[Cloneable]
		public bool SpesenAbschlussGesamtbelastung 
		{
			get{ return this.spesenAbschlussGesamtbelastung; }
			set{ this.spesenAbschlussGesamtbelastung = value; }
		}

		/// <summary>
		/// Day-count rule, virtual so a loan kind can supply its own; it starts as klm/360 from the
		/// field initializer.
		/// </summary>
		[Cloneable]
        public virtual ZinstageTyp Zinstage
		{
			get{ return this.zinstageTyp; }
			set{ this.zinstageTyp = value; }
		}


		/// <summary>
		/// Exposes the inherited Index as Ordinal; reads and writes go straight to base.Index with
		/// no field of its own.
		/// </summary>
		[Cloneable]
        public int Ordinal
        {
            get { return base.Index; }
            set { base.Index = value; }
        }


		[Cloneable]
		public decimal Zinsmarge
		{
			get{ return this.zinsmarge; }
			set{ this.zinsmarge = value; }
		}

		[Cloneable]
		public Rundung ZinsRundung
		{
            get { return this.rundung; }
            set { this.rundung = value; }
		}

		[Cloneable]
		public Rundung.Genauigkeit Genauigkeit
		{
            get { return this.genauigkeit; }
            set { this.genauigkeit = value; }
		}

		[Cloneable]
		public string Info
		{
			get{ return this.info; }
			set{ this.info = value; }
		}

        /// <summary>
        /// True when Info begins with the RTF header, which lets callers tell formatted notes from
        /// plain text; Info must not be null, since StartsWith is called on it.
        /// </summary>
        public bool isRtf
        {
            get { return this.info.StartsWith(@"{\rtf"); }
        }

		[Cloneable]
		public virtual decimal Effektivzins
		{
			get{ return this.effektivzins; }
			set
			{ 
                // The rule is given the condition value <= 0, and the value is stored whatever the
                // outcome, so a zero or negative rate can still be held.
                this.BrokenRules.Assert("EffZins", "effektiver Jahreszins muß größer 0 sein", value <= 0.0M);
				this.effektivzins = value;
			}
		}

		[Cloneable]
		public virtual decimal Zinssatz
		{
			get{ return this.zinssatz; }
			set
			{
				// The rule condition is value <= 0 or value > 99.
				base.BrokenRules.Assert("Zinsatz",
										"Zinssatz muß zwischen 0.1% und 99% liegen",
										value <= 0.0M || value > 99.0M);

				// Only values above 0 and up to and including 99 are stored; anything else leaves
				// the previous rate in place, and that rate starts at 0.
				if(value > 0.0M && value <= 99.0M) 
				{
					this.zinssatz = value;	
				}
			}
		}

		[Cloneable]
		public virtual decimal Monate
		{
			get{ return this.monate; }
			set
			{
				// The term is checked against 12 to 999 inclusive. Out-of-range input is reported
				// through BrokenRules and the previous term is kept, so a new loan stays at 0
				// months until a valid value is set.
				BrokenRules.Assert("Monate", 
									"Wert für Monate muss zwischen 12 und 999 liegen",
									(value < 12.0M || value > 999.0M));

				if(value >= 12.0M && value <= 999.0M)
				{
					this.monate = value;
				}
			}
		}

		/// <summary>
		/// True as soon as a disclosure has been linked with LinkVki; Commit, CopyTo and Clone
		/// branch on this.
		/// </summary>
		public bool HasVerbraucherkreditInformation
		{
			get
			{
				return !(this.VerbraucherkreditInformation == null);
			}
		}

		public bool HasKodex
		{
			get
			{
				return !(this.Kodex == null);
			}
		}

		/// <summary>
		/// Set only through LinkKodex and cleared only through UnlinkKodex, so a loan holds at most
		/// one Kodex at a time.
		/// </summary>
		private Kodex kodex;
		public Kodex Kodex
		{
			get{ return kodex;}
		}

        /// <summary>
        /// Follows the same one-at-a-time rule as kodex, managed by LinkVki and UnlinkVki.
        /// </summary>
        private VerbraucherkreditInformation vki;
        public VerbraucherkreditInformation VerbraucherkreditInformation
		{
			get{ return vki;}
		}

		/// <summary>
		/// Percent part of the one-off fees, stored on the fee collection itself; reading or
		/// writing it may trigger the lazy load in SpesenEinmalig.
		/// </summary>
		[Cloneable]
        public virtual decimal SpesenEinmaligProzent
		{
            get { return this.SpesenEinmalig.Prozent; }
            set { this.SpesenEinmalig.Prozent = value; }
		}

		[Cloneable]
		public virtual decimal SpesenEinmaligAbsolut 
		{
            get { return this.SpesenEinmalig.Absolut; }
            set { this.SpesenEinmalig.Absolut = value; }
		}

		[Cloneable]
		public virtual decimal SpesenAbschlussAbsolut
		{
			get{ return this.spesenAbschlussAbsolut; }
			set{ this.spesenAbschlussAbsolut = value; }
		}

        /// <summary>
        /// Fee total that counts toward the total charge, as computed by the collection; the
        /// non-counting and overall totals below follow the same pattern.
        /// </summary>
        public decimal SpesenEinmaligValueGesamtbelastung
        {
            get { return this.SpesenEinmalig.ValueGesamtbelastung; }
        }

        public decimal SpesenEinmaligValueNichtGesamtbelastung
        {
            get { return this.SpesenEinmalig.ValueNichtGesamtbelastung; }
        }

        public decimal SpesenEinmaligValue
        {
            get { return this.SpesenEinmalig.Value; }
        }

        /// <summary>
        /// On first access, loads the one-off fees through the Spesen mapper registered in
        /// ObjectFactory, passing this loan, sorts them once and caches the collection. Later calls
        /// return the same instance, so changes made through it are kept.
        /// </summary>
        [Cloneable]
        public virtual SpesenCollection SpesenEinmalig
        {
            get
            {
                SpesenMapper mapper = null;

                if (this.einmalig == null)
                {
                    // The registry entry is cast with as, so an entry of another type would leave
                    // mapper null and the next call would throw a NullReferenceException.
                    mapper = this.ObjectFactory.MapperRegistry[typeof(Spesen)] as SpesenMapper;
                    this.einmalig = mapper.GetSpesenEroeffnung(this);
                    this.einmalig.Sort();
                }

                return this.einmalig;
            }
		}

        /// <summary>
        /// Fetches the tenant's default opening fees for this loan's kind, sorted. It goes through
        /// Beratung, which throws if unset, and through GetKreditTypByType, which matches only the
        /// exact runtime type.
        /// </summary>
        public BriraFen.Wohnbau.Bll.Collections.SpesenDefaultCollection SpesenDefaultEroeffnung
        {
            get
            {
                BriraFen.Wohnbau.Bll.Collections.SpesenDefaultCollection list = null;

                list = Beratung.Benutzer.Mandant.SpesenDefaultEinmalig( KreditTyp.GetKreditTypByType( this.GetType() ));
                list.Sort();

                return list;
            }
        }

		[Cloneable]
		public string Bezeichnung
		{
			get{ return this.bezeichnung; }
			set 
			{
				// An empty title is reported but still stored; a null value throws from Length
				// before anything is stored.
				base.BrokenRules.Assert("BezRequ", "Bitte Bezeichnung eintragen!", value.Length == 0);
				this.bezeichnung = value; 			
			}
		}

        /// <summary>
        /// The loan amount is the payout plus all one-off fees, whether they count toward the total
        /// charge or not; reading it triggers the fee load.
        /// </summary>
        public virtual decimal Kreditbetrag
        {
            get { return this.Auszahlung + this.SpesenEinmalig.Value; }
        }

		[Cloneable]
        public virtual decimal Auszahlung
		{
			get{ return this.auszahlung; }
			set 
            { 
                // The value is stored before the rule check, so a zero or negative payout is kept
                // and only reported.
                this.auszahlung = value;
                 base.BrokenRules.Assert("Auszahlung", "Auszahlungsbetrag muß > 0 sein", value <= 0.0M);
            }
		}

		/// <summary>
		/// The getter throws a NullReferenceException while no advisory case is set, so every
		/// member that reads Beratung needs it assigned first; the setter accepts null.
		/// </summary>
		[Cloneable]
		public Beratung Beratung
		{
			get
			{
				if(this.beratung == null)
				{
					throw new NullReferenceException("Kredit.Beratung ist nicht initialisiert!");
				}

				return this.beratung; 
			}
			set{ this.beratung = value; }
		}

		[Cloneable]
		public ProduktTyp Produkt
		{
			get{ return this.produkt; }
			set{ this.produkt = value; }
		}

		/// <summary>
		/// Base on which the percentage fees are charged, grossed up so that the percentage fee is
		/// part of the amount it is charged on: absolut * 100 / (100 - p), written here as absolut
		/// + absolut * p / (100 - p).
		/// </summary>
		public virtual decimal SpesenCollectionBasis
		{
			get
			{
				decimal p = 0.0M;
				decimal absolut = 0.0M;
				decimal result = 0.0M;

				p = this.SpesenEinmaligProzent;
				absolut = this.Auszahlung;
				absolut += this.SpesenEinmaligAbsolut;

				// Example: payout 100000, fixed fees 500 and 2 percent give 100500 + 100500 * 2 /
				// 98 = 102551.02. Two percent of that is 2051.02, exactly the grossed-up part. A p
				// of 100 makes the divisor zero, and decimal division then throws
				// DivideByZeroException.
				result = absolut + ( (absolut * p) / (100 - p ) );
				
				return result;
			}
		}

		/// <summary>
		/// Same grossing-up as SpesenCollectionBasis, but it uses only the percentage and fixed
		/// fees that count toward the total charge.
		/// </summary>
		public virtual decimal SpesenCollectionGesamtbelastungBasis
		{
			get
			{
				decimal p = 0.0M;
				decimal absolut = 0.0M;
				decimal result = 0.0M;

                p = this.SpesenEinmalig.ProzentGesamtbelastung;
				absolut = this.Auszahlung;
				absolut += this.SpesenEinmalig.AbsolutGesamtbelastung;

				result = absolut + ( (absolut * p) / (100 - p ) );

				return result;
			}
		}

		/// <summary>
		/// Print data: the title is the loan's name and the amount is Kreditbetrag, while a loan
		/// has no description text of its own.
		/// </summary>
		public string Title
		{
			get{ return this.Bezeichnung; }
		}

		public string Description
		{
			get{ return string.Empty; }
		}

		public decimal Betrag
		{
			get{ return this.Kreditbetrag; }
		}

		/// <summary>
		/// Returns null rather than an empty array, so printers must check before iterating.
		/// </summary>
		public IPrintableItem[] Projektkosten
		{
			get{ return null; }
		}

		/// <summary>
		/// Returns no timeline here; it is virtual so a loan kind can provide one.
		/// </summary>
		public virtual Zeitlinie GetZeitlinie()
		{
			return null;
		}

		/// <summary>
		/// Attaches a disclosure on this side only; the disclosure's own Link call happens in
		/// Commit. Linking a second one without unlinking first throws NotSupportedException, and
		/// passing null leaves the loan without one.
		/// </summary>
		public void LinkVki(VerbraucherkreditInformation vki)
		{
			if(this.VerbraucherkreditInformation != null)
			{
				throw new NotSupportedException("Es wurde diesem Kredit bereits eine VerbraucherkreditInformation zugeordnet!");
			}

			this.vki = vki;
		}

		/// <summary>
		/// Asks the disclosure to drop this loan, passing removeVki through, then forgets it; does
		/// nothing when none is linked.
		/// </summary>
		public void UnlinkVki(bool removeVki)
		{
			if(this.VerbraucherkreditInformation != null)
			{
				this.VerbraucherkreditInformation.Unlink(this, removeVki);
				this.vki = null;
			}
		}

		/// <summary>
		/// Follows the same rules as LinkVki, for the code of conduct: one at a time, with the
		/// reverse Link made in Commit.
		/// </summary>
		public void LinkKodex(Kodex k)
		{
			if(this.Kodex != null)
			{
				throw new NotSupportedException("Es wurde diesem Kredit bereits ein Kodex zugeordnet!");
			}

			this.kodex = k;
		}

		/// <summary>
		/// Mirrors UnlinkVki: the Kodex is told first, with removeKodex passed through, and then
		/// the field is cleared.
		/// </summary>
		public void UnlinkKodex(bool removeKodex)
		{
			if(this.Kodex != null)
			{
				this.Kodex.Unlink(this, removeKodex);
				this.kodex = null;
			}
		}

		/// <summary>
		/// Saves the loan through the base class first, then each fee, and only then registers this
		/// loan on its Kodex and disclosure; the links on the other side are made nowhere else.
		/// </summary>
		public override void Commit()
		{
			base.Commit();

			foreach(Spesen spesen in this.SpesenEinmalig)
			{
				spesen.Commit();
			}

			if(this.HasKodex)
			{
				this.Kodex.Link(this);
			}

			if(this.HasVerbraucherkreditInformation)
			{
				this.VerbraucherkreditInformation.Link(this);
			}
		}

		/// <summary>
		/// Unlinks disclosure and Kodex, with removal requested, before the base removal, then
		/// empties the fee collection. The Clear call reads SpesenEinmalig, which may load the fees
		/// from the mapper only to discard them.
		/// </summary>
		public override void Remove()
		{
			this.UnlinkVki(true);
			this.UnlinkKodex(true);

			base.Remove();

			this.SpesenEinmalig.Clear();
		}

		/// <summary>
		/// Moves the shared parts into another loan, for turning a loan into a different kind.
		/// Title, product and fees are copied; Kodex and disclosure are moved, not copied, so this
		/// loan loses them.
		/// </summary>
		public virtual void CopyTo(Kredit k)
		{
			Spesen target = null;
			Kodex kodexHook = null;
			VerbraucherkreditInformation vkiHook = null;

			// Exists matches the target's full type name against the registered kinds, so a
			// subclass of a listed kind is refused.
			if(!KreditTyp.Exists(k.GetType()))
			{
				throw new NotSupportedException(string.Format("Ein Kredit vom Typ {0} kann nicht nach Typ {1} konvertiert werden", this.GetType().FullName, k.GetType().FullName));
			}

			k.Bezeichnung = this.Bezeichnung;
			k.Produkt = this.Produkt;

			// The target's existing fees are dropped first. Then each fee here is copied into a
			// new fee of the same runtime type, created by the target's collection.
			k.SpesenEinmalig.Clear();
			foreach(Spesen spesen in this.SpesenEinmalig)
			{
				target = k.SpesenEinmalig.Create(spesen.GetType()) as Spesen;
				spesen.CopyTo(target);
			}

			// Unlinking with false detaches the Kodex without removing it, so the same instance
			// can be linked to the target; the target must have no Kodex yet, or LinkKodex throws.
			if(this.HasKodex)
			{
				kodexHook = this.Kodex;
				this.UnlinkKodex(false);
				k.LinkKodex(kodexHook);
			}

			if(this.HasVerbraucherkreditInformation)
			{
				vkiHook = this.VerbraucherkreditInformation;
				this.UnlinkVki(false);
				k.LinkVki(vkiHook);
			}
		}

		/// <summary>
		/// Takes the copied state from base.Clone, then links fresh clones of Kodex and disclosure
		/// to the copy instead of the original instances.
		/// </summary>
		public override object Clone()
		{
			Kredit result = null;
			Kodex kodexClone = null;
			VerbraucherkreditInformation vkiClone = null;

			result = base.Clone() as Kredit;

			if(this.HasKodex)
			{
				kodexClone = this.Kodex.Clone() as Kodex;
				result.LinkKodex(kodexClone);
			}

			if(this.HasVerbraucherkreditInformation)
			{
				vkiClone = this.VerbraucherkreditInformation.Clone() as VerbraucherkreditInformation;
				result.LinkVki(vkiClone);
			}

			return result;
		}

		/// <summary>
		/// Subtracts from the given loan amount the fees the collection computes for that amount,
		/// giving the payout that this amount leaves.
		/// </summary>
		public decimal CalculateAuszahlungsbetrag(decimal kreditbetrag)
		{
			decimal result = 0.0M;

			result = kreditbetrag - this.SpesenEinmalig.GetValue(kreditbetrag);

			return result;
		}

		/// <summary>
		/// Day-count rules, held in a fixed static list of two entries. Differenz is 365.25 / 360,
		/// about 1.0146, for klm/360 and 1 for 30/360.
		/// </summary>
		public class ZinstageTyp
		{
			private static ArrayList list;
			private string text = string.Empty;
			private int tag;
			private decimal diff = 0.0M;

			static ZinstageTyp()
			{
				list = new ArrayList();

				// The static constructor assigns list before adding through List, so the property
				// already returns the new list here.
				List.Add( new ZinstageTyp("klm/360", ZinstageTyp.Id_Klm360, 365.25M/360M) );
				List.Add( new ZinstageTyp("30/360", ZinstageTyp.Id_30360, 1M) );
			}

			public ZinstageTyp(string text, int tag, decimal diff)
			{
				this.text = text;
				this.tag = tag;
				this.diff = diff;
			}

			public decimal Differenz
			{
				get{ return this.diff; }
			}

			public static int Id_Klm360
			{
				get{ return 0; }
			}

			public static int Id_30360
			{
				get{ return 1; }
			}

			public string Text
			{
				get{ return this.text; }
			}


			public int Tag
			{
				get{ return this.tag; }
			}

			public static ArrayList List
			{
				get{ return list; }
			}


			/// <summary>
			/// Linear search by tag; it returns null for an id not in the list, so callers must
			/// handle that.
			/// </summary>
			public static ZinstageTyp GetZinstageTyp(int id)
			{
				ZinstageTyp result = null;

				foreach(ZinstageTyp typeHook in List)
				{
					if(id == typeHook.Tag)
					{
						result = typeHook;
						break;
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Payment timing, in advance or in arrears, as a fixed list: Vorschuessig is 1 and
		/// Nachschuessig is 0, and lookup by tag returns null for anything else.
		/// </summary>
		public class ZahlungsweiseTyp
		{
			private static ArrayList list;
			private string text = string.Empty;
			private int tag;

			static ZahlungsweiseTyp()
			{
				list = new ArrayList();
				
				List.Add( new ZahlungsweiseTyp("vorschüssig", ZahlungsweiseTyp.Vorschuessig) );
				List.Add( new ZahlungsweiseTyp("nachschüssig", ZahlungsweiseTyp.Nachschuessig) );
			}

			public ZahlungsweiseTyp(string text, int tag)
			{
				this.text = text;
				this.tag = tag;
			}

			public static int Vorschuessig
			{
				get{ return 1; }
			}

			public static int Nachschuessig
			{
				get{ return 0; }
			}

			public string Text
			{
				get{ return this.text; }
			}


			public int Tag
			{
				get{ return this.tag; }
			}

			public static ArrayList List
			{
				get{ return list; }
			}


			public static ZahlungsweiseTyp GetZahlungsweiseTyp(int id)
			{
				ZahlungsweiseTyp result = null;

				foreach(ZahlungsweiseTyp typeHook in List)
				{
					if(id == typeHook.Tag)
					{
						result = typeHook;
						break;
					}
				}

				return result;
			}
		}

        /// <summary>
        /// Product kind: own product with tag 1 or third-party product with tag 0. Default is the
        /// own product, and the loan's produkt field starts with it.
        /// </summary>
        public class ProduktTyp
        {
            #region Instance Vars

            private string text = string.Empty;
            private int tag;
            private static ArrayList list;

            #endregion

            #region CTOR

            static ProduktTyp()
            {
                list = new ArrayList();

                ProduktTyp.list.Add(new ProduktTyp("Eigenprodukt", 1));
                ProduktTyp.list.Add(new ProduktTyp("Fremdprodukt", 0));
            }

            public ProduktTyp(string text, int tag)
            {
                this.text = text;
                this.tag = tag;
            }

            #endregion

            #region Methods

            public static ProduktTyp GetProduktTypById(int id)
            {
                ProduktTyp result = null;

                foreach (ProduktTyp typeHook in ProduktTyp.AsList)
                {
                    if (typeHook.Tag == id)
                    {
                        result = typeHook;
                        break;
                    }
                }

                return result;
            }

            /// <summary>
            /// Gives the position in AsList rather than the tag: given the list order, id 1 is at 0
            /// and id 0 is at 1. An unknown id gives -1, which Exists tests for.
            /// </summary>
            public static int IndexOf(int id)
            {
                int result = -1;
                ProduktTyp hook = null;

                for (int i = 0; i < ProduktTyp.AsList.Count; i++)
                {
                    hook = ProduktTyp.AsList[i] as ProduktTyp;

                    if (hook.Tag == id)
                    {
                        result = i;
                        break;
                    }
                }

                return result;
            }

            public static bool Exists(int id)
            {
                bool result = false;

                result = !(ProduktTyp.IndexOf(id) == -1);

                return result;
            }

            #endregion

            #region Properties

            public static ProduktTyp Default
            {
                get { return BriraFen.Wohnbau.Bll.Kredit.ProduktTyp.GetProduktTypById(1); }
            }

            #endregion

            #region Static

            public static ArrayList AsList
            {
                get { return list; }
            }


            public string Text
            {
                get { return this.text; }
            }


            public int Tag
            {
                get { return this.tag; }
            }

            #endregion
        }

        /// <summary>
        /// Registered loan kinds, each tying a Guid, a display text, the concrete Kredit subclass
        /// and the name of its editor control.
        /// </summary>
        public class KreditTyp
        {
            private static ArrayList list;
            private Type type;
            private string text = string.Empty;
            private Guid id = Guid.Empty;
            private string viewer = string.Empty;

            static KreditTyp()
            {
                list = new ArrayList();

                // Only these three kinds are in the list; Id_AnnuitaetenMitSondertilgungen and
                // Id_EndfaelligFW have no entry, so GetKreditTypById returns null for them.
                List.Add( new KreditTyp("Annuitätenkredit", KreditTyp.Id_Annuitaeten, typeof(KreditAnnuitaet), "KreditAnnuitaetControl") );
                List.Add(new KreditTyp("Endfälliger Kredit", KreditTyp.Id_Endfaellig, typeof(KreditEndfaellig), "KreditEndfaelligControl"));
                List.Add(new KreditTyp("Kapitalratenkredit", KreditTyp.Id_Kapitalraten, typeof(KreditKapitalraten), "KreditKapitalratenControl"));
            }

            public KreditTyp(string text, Guid id, Type type, string viewer)
            {
                this.text = text;
                this.type = type;
                this.id = id;
                this.viewer = viewer;
            }

            public string ViewerName
            {
                get { return this.viewer; }
            }

            public string Text
            {
                get { return this.text; }
            }

            public Type Type
            {
                get { return this.type; }
            }

            public Guid Id
            {
                get { return this.id; }
            }

            public static ArrayList List
            {
                get { return list; }
            }

            public static Guid Default
            {
                get { return Id_Annuitaeten; }
            }

            /// <summary>
            /// Each call builds a new Guid from the string; Guid compares by value, so == in
            /// GetKreditTypById still matches.
            /// </summary>
            public static Guid Id_Annuitaeten
            {
                get { return new Guid("7262EC61-CD78-4A8D-BA6F-840FBF583490"); }
            }

            public static Guid Id_AnnuitaetenMitSondertilgungen
            {
                get { return new Guid("E9B742E6-9C5E-11DE-86CC-F2A156D89593"); }
            }

            public static Guid Id_Endfaellig
            {
                get { return new Guid("5357C980-9548-48BD-828A-19717DE11CB5"); }
            }

            public static Guid Id_EndfaelligFW
            {
                get { return new Guid("2A09E5A1-5A88-496c-BE3A-1D73E4D3B39E"); }
            }

            public static Guid Id_Kapitalraten
            {
                get { return new Guid("1871c090-7a85-11dd-ad8b-0800200c9a66"); }
            }

            public static KreditTyp GetKreditTypById(Guid id)
            {
                KreditTyp result = null;

                foreach (KreditTyp typeHook in List)
                {
                    if (typeHook.id == id)
                    {
                        result = typeHook;
                        break;
                    }
                }

                return result;
            }

            /// <summary>
            /// Compares full type names rather than Type objects, so only the exact registered
            /// class matches, not a subclass; a null type throws when FullName is read.
            /// </summary>
            public static KreditTyp GetKreditTypByType(Type type)
            {
                KreditTyp result = null;

                foreach (KreditTyp typeHook in List)
                {
                    if (type.FullName == typeHook.Type.FullName)
                    {
                        result = typeHook;
                        break;
                    }
                }

                return result;
            }

            public static bool Exists(Type type)
            {
                bool result = false;

                result = !(GetKreditTypByType(type) == null);

                return result;
            }
        }

        /// <summary>
        /// Interest periods of 1, 3, 6, 9 and 12 months, where the tag is the period length in
        /// months; the static helpers convert terms and yearly values to that period.
        /// </summary>
        public class Zinsperiode
        {
            private static ArrayList list;
            private string text = string.Empty;
            private int tag;

            static Zinsperiode()
            {
                list = new ArrayList();

                List.Add(new Zinsperiode("1 Monat", Zinsperiode.EinMonat));
                List.Add(new Zinsperiode("3 Monate", Zinsperiode.DreiMonate));
                List.Add(new Zinsperiode("6 Monate", Zinsperiode.SechsMonate));
                List.Add(new Zinsperiode("9 Monate", Zinsperiode.NeunMonate));
                List.Add(new Zinsperiode("12 Monate", Zinsperiode.EinJahr));
            }

            public Zinsperiode(string text, int tag)
            {
                this.text = text;
                this.tag = tag;
            }

            public string Text
            {
                get { return this.text; }
            }


            public int Tag
            {
                get { return this.tag; }
            }

            public static ArrayList List
            {
                get { return list; }
            }


            public static int EinMonat
            {
                get { return 1; }
            }

            public static int DreiMonate
            {
                get { return 3; }
            }

            public static int SechsMonate
            {
                get { return 6; }
            }

            public static int NeunMonate
            {
                get { return 9; }
            }

            public static int EinJahr
            {
                get { return 12; }
            }

            /// <summary>
            /// The default is the three-month period.
            /// </summary>
            public static Zinsperiode Default
            {
                get { return GetPeriode(Zinsperiode.DreiMonate); }
            }

            /// <summary>
            /// Ermittelt die Anzahl der angefangenen Zinszeiträume
            /// </summary>
            public static decimal Perioden(decimal monate, Zinsperiode p)
            {
                int hook = p.Tag;
                decimal monate_hook = 0.0M;
                decimal result = 0.0M;

                if (hook == Zinsperiode.EinMonat)
                {
                    monate_hook = 1.0M;
                }
                else if (hook == Zinsperiode.DreiMonate)
                {
                    monate_hook = 3.0M;
                }
                else if (hook == Zinsperiode.SechsMonate)
                {
                    monate_hook = 6.0M;
                }
                else if (hook == Zinsperiode.NeunMonate)
                {
                    monate_hook = 9M;
                }
                else if (hook == Zinsperiode.EinJahr)
                {
                    monate_hook = 12.0M;
                }
                else
                {
                    // Only the five listed tags are handled; a Zinsperiode built with any other
                    // tag throws NotSupportedException, here and in the two helpers below.
                    throw new NotSupportedException(string.Format("Zinsperiode mit dem Wert '{0}' wird nicht unterstützt!", hook.ToString()));
                }

                // The term is divided by the period length with no rounding: 240 months at three
                // months gives 80, while 10 months gives 3.333..., left fractional.
                result = monate / monate_hook;

                return result;
            }

            /// <summary>
            /// Spreads a per-period value over its months; for example, 300 per quarter gives 100
            /// per month.
            /// </summary>
            public static decimal Monatlich(decimal wert, Zinsperiode p)
            {
                int hook = p.Tag;
                decimal monate_hook = 0.0M;

                if (hook == Zinsperiode.EinMonat)
                {
                    monate_hook = 1.0M;
                }
                else if (hook == Zinsperiode.DreiMonate)
                {
                    monate_hook = 3.0M;
                }
                else if (hook == Zinsperiode.SechsMonate)
                {
                    monate_hook = 6.0M;
                }
                else if (hook == Zinsperiode.NeunMonate)
                {
                    monate_hook = 9.0M;
                }
                else if (hook == Zinsperiode.EinJahr)
                {
                    monate_hook = 12.0M;
                }
                else
                {
                    throw new NotSupportedException(string.Format("Zinsperiode mit dem Wert '{0}' wird nicht unterstützt!", hook.ToString()));
                }

                return (wert / monate_hook);
            }

            /// <summary>
            /// Splits a yearly value into one period by dividing by the number of periods per year:
            /// 6 percent a year is 1.5 per quarter and 0.5 per month.
            /// </summary>
            public static decimal PeriodenWert(decimal wert_jaehrlich, Zinsperiode p)
            {
                int hook = p.Tag;
                decimal perioden = 0.0M;

                if (hook == Zinsperiode.EinMonat)
                {
                    perioden = 12.0M;
                }
                else if (hook == Zinsperiode.DreiMonate)
                {
                    perioden = 4.0M;
                }
                else if (hook == Zinsperiode.SechsMonate)
                {
                    perioden = 2.0M;
                }
                else if (hook == Zinsperiode.NeunMonate)
                {
                    // Nine months gives 12 / 9 = 1.333... periods per year, so a yearly 4 gives a
                    // nine-month value of about 3. The decimal quotient is not exact, so the
                    // result may differ from 3 in the last digits.
                    perioden = 12.0M / 9.0M;
                }
                else if (hook == Zinsperiode.EinJahr)
                {
                    perioden = 1.0M;
                }
                else
                {
                    throw new NotSupportedException(string.Format("Zinsperiode mit dem Wert '{0}' wird nicht unterstützt!", hook.ToString()));
                }

                return (wert_jaehrlich / perioden);
            }

            /// <summary>
            /// Looks up by exact, case-sensitive display text, such as 3 Monate, and returns null
            /// when nothing matches; GetPeriode below does the same by tag.
            /// </summary>
            public static Zinsperiode GetPeriodeByName(string text)
            {
                Zinsperiode result = null;

                foreach (Zinsperiode periodenHook in List)
                {
                    if (text == periodenHook.Text)
                    {
                        result = periodenHook;
                        break;
                    }
                }

                return result;
            }

            public static Zinsperiode GetPeriode(int id)
            {
                Zinsperiode result = null;

                foreach (Zinsperiode periodenHook in List)
                {
                    if (id == periodenHook.Tag)
                    {
                        result = periodenHook;
                        break;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Rounding modes for the interest rate (Keine 0, Aufrunden 1, Kaufmaennisch 2), plus the
        /// static Round that applies a mode together with a Genauigkeit step.
        /// </summary>
        public class Rundung
        {
            private static ArrayList list;
            private string text = string.Empty;
            private int tag;

            static Rundung()
            {
                list = new ArrayList();

                List.Add(new Rundung("kaufmännisch", Rundung.Kaufmaennisch));
                List.Add(new Rundung("aufrunden", Rundung.Aufrunden));
                List.Add(new Rundung("keine Rundung", Rundung.Keine));
            }

            public Rundung(string text, int tag)
            {
                this.text = text;
                this.tag = tag;
            }

            public string Text
            {
                get { return this.text; }
            }


            public int Tag
            {
                get { return this.tag; }
            }

            public static ArrayList List
            {
                get { return list; }
            }


            public static int Aufrunden
            {
                get { return 1; }
            }

            public static int Kaufmaennisch
            {
                get { return 2; }
            }

            public static int Keine
            {
                get { return 0; }
            }


            /// <summary>
            /// The default is commercial rounding; together with the Achtel default precision, this
            /// is what a new loan starts with.
            /// </summary>
            public static Rundung Default
            {
                get { return GetRundung(Kaufmaennisch); }
            }

            public static Rundung GetRundungByName(string text)
            {
                Rundung result = null;

                foreach (Rundung rundungHook in List)
                {
                    if (text == rundungHook.Text)
                    {
                        result = rundungHook;
                        break;
                    }
                }

                return result;
            }

            public static Rundung GetRundung(int id)
            {
                Rundung result = null;

                foreach (Rundung rundungHook in List)
                {
                    if (id == rundungHook.Tag)
                    {
                        result = rundungHook;
                        break;
                    }
                }

                return result;
            }

            /// <summary>
            /// Führt die Rundung des angegebenen Zinssatzen gem. dem angegebenen Rundungsverfahren durch.
            /// </summary>
            public static decimal Round(decimal zinssatz, Rundung rundung, Genauigkeit genauigkeit)
            {
                // Rounds a rate in percent to a step of faktor / 1000 percent: 125 gives 0.125,
                // 250 gives 0.25, 500 gives 0.5 and 100 gives 0.1. decimals is the number of
                // places kept after rounding. With None, the rate is returned unchanged whatever
                // the mode, and with the mode Keine whatever the step.
                int faktor = 0;
                int decimals = 0;
                decimal multi1000_genauigkeit = 0.0M;
                decimal zinssatzPruefung = 0.0M;
                char separator;

                //Format des Dezimaltrennzeichens ermitteln
                separator = System.Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);

                if (genauigkeit.Tag == Rundung.Genauigkeit.None)
                {
                    faktor = 0;
                }
                else if (genauigkeit.Tag == Rundung.Genauigkeit.Achtel)
                {
                    faktor = 125;
                    decimals = 3;
                }
                else if (genauigkeit.Tag == Rundung.Genauigkeit.Viertel)
                {
                    faktor = 250;
                    decimals = 2;
                }
                else if (genauigkeit.Tag == Rundung.Genauigkeit.Halb)
                {
                    faktor = 500;
                    decimals = 1;
                }
                else if (genauigkeit.Tag == Rundung.Genauigkeit.Zehntel)
                {
                    faktor = 100;
                    decimals = 4;
                }
                else
                {
                    // Any other precision tag throws NotImplementedException, whatever the
                    // rounding mode.
                    throw new NotImplementedException(string.Format("Genauigkeit mit ID '{0}' ist nicht implementiert!",
                                                                    genauigkeit.Tag.ToString()));
                }

                if (genauigkeit.Tag != Rundung.Genauigkeit.None && rundung.Tag != Kredit.Rundung.Keine)
                {
                    // Aufrunden goes up to the next step; Kaufmaennisch takes the nearest-step
                    // branch below.
                    if (rundung.Tag == Kredit.Rundung.Aufrunden)
                    {
                        // Builds the step as text with the current culture's separator and parses
                        // it back with the same culture, so faktor 100 yields 0.1 and faktor 125
                        // yields 0.125.
                        zinssatzPruefung = Convert.ToDecimal(string.Format("0{0}{1}", separator.ToString(), faktor.ToString()));

                        if (zinssatzPruefung > 0)
                        {
                            decimal hook = zinssatz / zinssatzPruefung;

                            //Prüfung ob gerundeter Wert Dezimalstellen enthält
                            if (System.Convert.ToString(hook).IndexOf(separator) > 0)
                            {
                                // Splits the quotient at the separator: the integer part is the
                                // step count, and any non-zero fraction adds one step. Example:
                                // 3.05 / 0.125 = 24.4 gives 24 plus 1, so 25 * 0.125 = 3.125.
                                string[] tmp = hook.ToString().PadRight(3, '0').Split(separator);
                                hook = System.Convert.ToDecimal(tmp[0]);

                                // A fraction that reads as zero, as in 24.000, leaves the count
                                // unchanged, so a rate that is already on a step stays as it is.
                                if (System.Convert.ToDecimal(tmp[1]) > 0)
                                {
                                    //Aufrechnung
                                    hook = hook + 1;
                                }

                                zinssatz =  zinssatzPruefung * hook;
                            }
                        }
                    }
                    else
                    {
                        //Genauigkeitsberechnung
                        multi1000_genauigkeit = ( zinssatz * 1000 ) / faktor;

                        // System.Math.Round without a mode rounds an exact midpoint to the even
                        // neighbour, so 0.5 would become 0. Nudging it to 0.6 makes a rate of half
                        // a step round up to one step; for example, 0.0625 with Achtel gives
                        // 0.125.
                        if (multi1000_genauigkeit == 0.5M)
                        {
                            multi1000_genauigkeit += 0.1M;
                        }
                        
                        decimal hook = System.Math.Round(multi1000_genauigkeit, 0, MidpointRounding.AwayFromZero);

                        // Scales the rounded step count back to percent. For example, 3.07 with
                        // Achtel gives 3070 / 125 = 24.56, rounded to 25, and 25 * 125 / 1000 =
                        // 3.125; with Zehntel, 30.7 rounds to 31 and gives 3.1.
                        zinssatz = System.Math.Round((hook * faktor) / 1000, decimals);
                    }
                }

                return zinssatz;
            }

            /// <summary>
            /// Rounding steps, whose tag is an index rather than the step size; Round maps each tag
            /// to its faktor. The list starts with Zehntel, the default is Achtel, and lookups
            /// return null for unknown names or tags.
            /// </summary>
            public class Genauigkeit
            {
                #region Instance Vars

                private static ArrayList list;
                private string text = string.Empty;
                private int tag;

                #endregion

                #region CTOR

                static Genauigkeit()
                {
                    list = new ArrayList();

                    Genauigkeit.List.Add(new Genauigkeit("1/10 Prozent", Genauigkeit.Zehntel));
                    Genauigkeit.List.Add(new Genauigkeit("1/8 Prozent", Genauigkeit.Achtel));
                    Genauigkeit.List.Add(new Genauigkeit("1/4 Prozent", Genauigkeit.Viertel));
                    Genauigkeit.List.Add(new Genauigkeit("1/2 Prozent", Genauigkeit.Halb));
                    Genauigkeit.List.Add(new Genauigkeit("keine Rundung", Genauigkeit.None));
                }

                public Genauigkeit(string text, int tag)
                {
                    this.text = text;
                    this.tag = tag;
                }

                #endregion

                #region Properties

                public string Text
                {
                    get { return this.text; }
                }


                public int Tag
                {
                    get { return this.tag; }
                }

                #endregion

                #region Static

                public static ArrayList List
                {
                    get { return list; }
                }


                public static int None
                {
                    get { return 0; }
                }

                public static int Zehntel
                {
                    get { return 1; }
                }

                public static int Achtel
                {
                    get { return 2; }
                }

                public static int Viertel
                {
                    get { return 3; }
                }

                public static int Halb
                {
                    get { return 4; }
                }

                /// <summary>
                /// Achtel is the default, so a new loan's rate is rounded to eighths of a percent
                /// unless set otherwise.
                /// </summary>
                public static Genauigkeit Default
                {
                    get { return GetById(Genauigkeit.Achtel); }
                }

                #endregion

                #region Methods

                public static Genauigkeit GetByName(string text)
                {
                    Genauigkeit result = null;

                    foreach (Genauigkeit hook in List)
                    {
                        if (text == hook.Text)
                        {
                            result = hook;
                            break;
                        }
                    }

                    return result;
                }

                public static Genauigkeit GetById(int id)
                {
                    Genauigkeit result = null;

                    foreach (Genauigkeit genauigkeitHook in List)
                    {
                        if (id == genauigkeitHook.Tag)
                        {
                            result = genauigkeitHook;
                            break;
                        }
                    }

                    return result;
                }

                #endregion
            }
        }
	}
}
