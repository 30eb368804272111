/*
 * Holds one consultation and works out its financing. Each funding part (Barmittel, SonstigeDZ,
 * Kredite, Foerderungen or OnlineFoerderungen, Bausparer, Eigenleistungen, Haushaltbudget,
 * Kreditreferat) is loaded on first access through a mapper from ObjectFactory.MapperRegistry and
 * then kept in a field. The array getters gather printable items from several of these parts into
 * one typed array. The Summe properties add up Betrag over those arrays, and the nested Info class
 * turns the sums into totals and percentages. FoerderModus decides whether Foerderungen or
 * OnlineFoerderungen is read, and Stammdaten keeps XML text that Parser reads on demand.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Besides being a DomainObject, it implements IXmlSlave through WriteString and GetString,
	/// which pass through to the Stammdaten parser.
	/// </summary>
	public class Beratung : DomainObject, IXmlSlave
	{
		/// <summary>
		/// Exposes text values for macro substitution by reading the owning Beratung's properties
		/// by name through PropertyGet. Each date is formatted with ToShortDateString, so the
		/// output follows the current culture.
		/// </summary>
		public class MyMakros : MakroContainer
		{
			/// <summary>
			/// The Beratung passed here is handed to MakroContainer, which PropertyGet reads from.
			/// </summary>
			public MyMakros(Beratung u):base(u)
			{}
			public string Bezeichnung
			{
				get{return (string)PropertyGet("Bezeichnung");}
			}
			public string Beratungsdatum
			{
				// PropertyGet("Datum") is unboxed to DateTime, so the property must return a
				// DateTime or the cast throws.
				get{return ((DateTime)PropertyGet("Datum")).ToShortDateString();}
			}
			public string Fertigstellungsdatum
			{
				// Reads the Beratung property Fertigstellungsdatum, which is backed by the field
				// antragsdatum.
				get{return ((DateTime)PropertyGet("Fertigstellungsdatum")).ToShortDateString();}
			}
		}
		
		/// <summary>
		/// A read-only view over a Beratung that turns its sums into values for display. Nothing is
		/// cached: each getter recomputes through the Beratung, so a getter such as GesamtBelastung
		/// walks every rate collection again.
		/// </summary>
		public class Info
		{
			private Beratung b;
			public Info(Beratung b)
			{
				this.b = b;
			}
			private Beratung Beratung
			{
				get{return this.b;}
			}
			/// <summary>
			/// Falls back to 0 when the Beratung has no Projektkosten object, so the differences
			/// and ratios below stay defined.
			/// </summary>
			public decimal Projektkosten
			{
				get
				{
					if(Beratung.Projektkosten!=null)
						return Beratung.Projektkosten.Value;
					else
						return new decimal(0.0);
				}
			}
			public decimal Eigenmittel
			{
				get{return Beratung.SummeEigenmittel;}
			}
			public decimal Fremdmittel
			{
				get{return Beratung.SummeFremdmittel;}
			}
			public decimal Raten
			{
				get{return Beratung.SummeMtlBelastung;}
			}
			public decimal RatenKalk
			{
				get{return Beratung.SummeMtlBelastungKalk;}
			}
			/// <summary>
			/// Monthly financing load plus household expenses. For example, SummeMtlBelastung 900
			/// plus Ausgaben 1200 gives 2100.
			/// </summary>
			public decimal GesamtBelastung
			{
				get{return Beratung.SummeMtlBelastung+Ausgaben;}
			} 
			/// <summary>
			/// Income left after GesamtBelastung. With Einkommen 3000 and GesamtBelastung 2100 this
			/// is 900, and it goes negative when the load exceeds income.
			/// </summary>
			public decimal EinkommenVerbleibend
			{
				get{return Einkommen-GesamtBelastung;}
			}
			/// <summary>
			/// The part of the project not yet covered. For example, 300000 of Projektkosten minus
			/// 200000 Fremdmittel minus 60000 Eigenmittel leaves 40000; over-financing gives a
			/// negative value.
			/// </summary>
			public decimal FinanzierenderBetrag
			{
				get{return Projektkosten-Fremdmittel-Eigenmittel;}
			}
			public decimal Ausgaben
			{
				get
				{
					// Reading Beratung.Haushaltbudget loads the budget, or creates it from the
					// template, on first access, and it sets the categories' Basis to the monthly
					// income.
					if(Beratung.Haushaltbudget!=null)
						return Beratung.Haushaltbudget.Value;
					else
						return new decimal(0.0);
				}
			}
			public decimal Einkommen
			{
				get
				{
					// Einkommen.Monatlich is the monthly figure that every ratio below divides by.
					if(Beratung.Einkommen!=null)
						return Beratung.Einkommen.Monatlich;
					else
						return new decimal(0.0);
				}
			}
			public decimal VerhaeltnisEigenmittelProjektkosten
			{
				get{return Beratung.ProzentEigenmittelZuProjektkosten;}
			}
			public decimal VerhaeltnisFremdmittelProjektkosten
			{
				get{return Beratung.ProzentFremdmittelZuProjektkosten;}
			}
			/// <summary>
			/// Expenses as a percentage of monthly income. Income is first divided by 100, so
			/// Ausgaben 900 with Einkommen 3000 gives 900/30 = 30. With zero or negative income the
			/// result stays 0 instead of dividing by zero.
			/// </summary>
			public decimal VerhaeltnisAusgabenEinkommen
			{
				get
				{
					decimal d = new decimal(0.0);					
					if(Einkommen>new decimal(0.0))
						d = Ausgaben/(Einkommen/100);

					return d;
				}
			}
			/// <summary>
			/// Same percentage scheme using the actual rates. Raten 750 over Einkommen 3000 gives
			/// 750/30 = 25.
			/// </summary>
			public decimal VerhaeltnisFinanzierungsbelastungEinkommen
			{
				get
				{
					decimal d = new decimal(0.0);					
					if(Einkommen>new decimal(0.0))
						d = Raten/(Einkommen/100);
					return d;
				}
			}
			/// <summary>
			/// Same as above, but with the calculated rates from SummeMtlBelastungKalk.
			/// </summary>
			public decimal VerhaeltnisFinanzierungsbelastungEinkommenKalk
			{
				get
				{
					decimal d = new decimal(0.0);					
					if(Einkommen>new decimal(0.0))
						d = RatenKalk/(Einkommen/100);
					return d;
				}
			}
		}

		/// <summary>
		/// Both helper views keep a back-reference to this instance, so they reflect its current
		/// state instead of a copy.
		/// </summary>
		public Beratung()
		{
			this.info = new Info(this);
			this.m = new MyMakros(this);
		}

		/// <summary>
		/// Creates the annuity credit through ObjectFactory and links it to this Beratung before
		/// returning it.
		/// </summary>
		public KreditAnnuitaet CreateKreditAnnuitaet()
		{
			KreditAnnuitaet k = (KreditAnnuitaet)ObjectFactory.CreateObject(typeof(KreditAnnuitaet));
			k.Beratung = this;
			return k;
		}

		/// <summary>
		/// Loads an existing KreditAnnuitaet by its Guid, wrapped in a Key, through the factory.
		/// </summary>
		public KreditAnnuitaet OpenKreditAnnuitaet(Guid id)
		{
			return (KreditAnnuitaet)ObjectFactory.OpenObject(typeof(KreditAnnuitaet),new Key(id));
		}

		/// <summary>
		/// A new Beratung only needs the top-level Projektkosten linked; the fields initialiser has
		/// already created that object.
		/// </summary>
		public override void ObjectCreated()
		{
			this.projektkosten.Beratung = this;
		}

		/// <summary>
		/// After a load, each cost group under Projektkosten gets its back-reference to this
		/// Beratung. The groups read from the Beratung and would otherwise have no owner set.
		/// </summary>
		public override void ObjectLoaded()
		{
			this.Projektkosten.Baukosten.Beratung = this;
			this.Projektkosten.Kaufpreis.Kaufnebenkosten.Beratung = this;
			this.Projektkosten.Sanierungskosten.Beratung = this;
			this.Projektkosten.SonstigeKosten.Beratung = this;
			this.Projektkosten.Beratung = this;
		}

		/// <summary>
		/// The short date depends on the current culture.
		/// </summary>
		public override string ToString()
		{
			return Datum.ToShortDateString();
		}

		private int status;
		[Cloneable()]
		public string FoerderModus
		{
			set{this.foerderModus = value;}
			get{return this.foerderModus;}
		}

		/// <summary>
		/// FoerderModus starts as "1", so a new Beratung reads OnlineFoerderungen until the mode is
		/// changed. A null FoerderModus makes this getter throw.
		/// </summary>
		public bool IsOnlineFoerderung
		{
			get{return this.FoerderModus.Equals("1");}
		}
		
		/// <summary>
		/// Removes this object through the base class first, then each dependent part. Parts whose
		/// field is still null were never loaded and are skipped instead of being loaded only to be
		/// removed. Kredite is the exception: its getter loads the credits if needed, so they are
		/// removed in every case.
		/// </summary>
		public override void Remove()
		{	
			base.Remove ();
			
			if(this.eigenleistungen!=null)
				this.eigenleistungen.Remove();

			if(this.barmittel!=null)
				this.barmittel.Remove();
			//clean the projektkosten
			if(this.Projektkosten.Kaufpreis.Kaufnebenkosten.List!=null)
				this.Projektkosten.Kaufpreis.Kaufnebenkosten.List.Remove();
			if(this.Projektkosten.Sanierungskosten.List!=null)
				this.Projektkosten.Sanierungskosten.List.Remove();
			if(this.Projektkosten.SonstigeKosten.List!=null)
				this.Projektkosten.SonstigeKosten.List.Remove();
			if(this.Projektkosten.Baukosten.List!=null)
				this.Projektkosten.Baukosten.List.Remove();

			if(this.sonstigeDZ!=null)
				this.SonstigeDZ.Remove();
            
			this.Kredite.Remove();

			if(this.haushaltbudget!=null)
				this.Haushaltbudget.Remove();

			if(this.foerderungen!=null)
			{
				// Every Foerderung is removed one by one. The collection itself is not removed
				// here, unlike the lists above.
				foreach(Foerderung f in this.Foerderungen)
					f.Remove();
			}

			if(this.onlineFoerderungen!=null)
			{
				foreach(OnlineFoerderung f in this.OnlineFoerderungen)
					f.Remove();
			}
			if(this.bausparer!=null)
			{
				foreach(Bausparkasse.TarifVorlage.Bauspardarlehen darlehen in this.Bausparer)
					darlehen.Remove();
			}

			if(this.szenarien!=null)
				this.szenarien.Remove();

			if(this.kreditreferat!=null)
				this.kreditreferat.Remove();
		}

		/// <summary>
		/// Copies the base clone, then the parts the base does not deal with here. Einkommen is
		/// copied by its Content. Projektkosten, Haushaltbudget and, if present, Kreditreferat
		/// clone themselves into the copy. Reading Haushaltbudget can load or create a budget on
		/// the source as a side effect.
		/// </summary>
		public override object Clone()
		{
			Beratung b = null;
			b = base.Clone () as Beratung;
			b.Einkommen.Content = this.Einkommen.Content;
			this.Projektkosten.Clone(b);
			this.Haushaltbudget.Clone(b);
			if(HasKreditreferat)
				this.Kreditreferat.Clone(b);
			return b;
		}
		/// <summary>
		/// Writes the value into the parsed master data, then stores the resulting XML back in
		/// Stammdaten. That setter clears the cached parser, so the next Parser access parses the
		/// new text again.
		/// </summary>
		public void WriteString(string section, string entry, string wert)
		{
			Parser.WriteString(section,entry,wert);
			this.Stammdaten = Parser.InnerXml;
		}

		/// <summary>
		/// Reads from the cached parser. default_value is returned by the parser when the entry is
		/// missing.
		/// </summary>
		public string GetString(string section, string entry, string default_value)
		{
			return Parser.GetString(section,entry,default_value);
		}
		#region Public Methods

		/// <summary>
		/// Empties the structured Projektkosten and resets the five scalar cost fields to 0, so
		/// both forms of the costs agree afterwards.
		/// </summary>
		public void ClearProjektkosten()
		{
            this.Projektkosten.Clear();
			this.Kaufpreis = new decimal(0.0);
			this.Kaufnebenkosten = new decimal(0.0);
			this.Baukosten = new decimal(0.0);
			this.Sanierungskosten = new decimal(0.0);
			this.SonstigeKosten = new decimal(0.0);
		}

		/// <summary>
		/// Creates a new credit report, links it here, and sets the flag so that HasKreditreferat
		/// reports it and the getter does not try to load one.
		/// </summary>
		public void CreateKreditreferat()
		{
			Kreditreferat k=(Kreditreferat)ObjectFactory.CreateObject(typeof(Kreditreferat));
			k.Beratung = this;
			this.kreditreferat = k;
			this.hasKreditreferat = true;
		}

		/// <summary>
		/// Removes the loaded report and clears both the field and the flag. If no report was
		/// loaded, nothing changes, not even the flag.
		/// </summary>
		public void RemoveKreditreferat()
		{
			if(this.kreditreferat!=null)
			{
				this.kreditreferat.Remove();
				this.kreditreferat = null;
				this.hasKreditreferat = false;
                
			}
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// The date and the Bezeichnung, joined by ", ".
		/// </summary>
		public string Description
		{
			get
			{
				return Datum.ToShortDateString() + ", " + Bezeichnung;
			}
		}
		[Cloneable()]
		public Bausparkasse.TarifVorlage.Bauspardarlehen.Collection Bausparer
		{
			// Loaded once per instance through BauspardarlehenMapper and then kept. Later changes
			// in the store are not seen until a new Beratung is loaded.
			get
			{
				if(bausparer == null)
				{
					BauspardarlehenMapper map = (BauspardarlehenMapper)ObjectFactory.MapperRegistry[typeof(Bausparkasse.TarifVorlage.Bauspardarlehen)];
					bausparer = map.GetBauspardarlehen(this);
				}
				return bausparer;
			}
		}

		/// <summary>
		/// Builds a new list on each call, holding only the building-savings loans whose Vki is
		/// set; the order of Bausparer is kept.
		/// </summary>
		public List<Bausparkasse.TarifVorlage.Bauspardarlehen> BausparerVkis
		{
			get
			{
				List<Bausparkasse.TarifVorlage.Bauspardarlehen> darlehens = new List<Bausparkasse.TarifVorlage.Bauspardarlehen>();

				foreach (Bausparkasse.TarifVorlage.Bauspardarlehen a in Bausparer)
				{
					if(a.Vki != null)
						darlehens.Add(a);
				}
				return darlehens;
			}
		}

		public MyMakros Makros
		{
			get{return this.m;}
		}

		/// <summary>
		/// Looks for the first intermediate financing in Barmittel, then SonstigeDZ, then
		/// Foerderungen, and stops at the first hit. Each collection it reaches is loaded if it was
		/// not yet. Foerderungen is checked whatever FoerderModus says.
		/// </summary>
		public bool HasZwischenfinanzierung
		{
			get
			{
				bool b=false;
				
				foreach(Barmittel z in this.Barmittel)
				{
					if(z.Zwischenfinanzierung!=null)
					{
						b = true;
						break;
					}
				}
				if(!b)
				{
					foreach(SonstigeDZ z in this.SonstigeDZ)
					{
						if(z.Zwischenfinanzierung!=null)
						{
							b = true;
							break;
						}
					}			
				}
				if(!b)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						if(f.Zwischenfinanzierung!=null)
						{
							b = true;
							break;
						}
					}						
				}
				return b;
			}
		}

		[Cloneable()]
		public string Bezeichnung
		{
			// Registers the broken rule BezeichnungRequired while the value is empty and clears it
			// otherwise. The value is stored either way. A null value throws at value.Length
			// before anything is stored.
			set
			{
				//stelle sicher, dass die Bezeichnung nicht leer ist
				this.BrokenRules.Assert("BezeichnungRequired","Bitte Bezeichnung eintragen",value.Length==0);
                this.bezeichnung = value;
			}
			get{return this.bezeichnung;}
		}

		/// <summary>
		/// Maps directly onto the base class Index.
		/// </summary>
		[Cloneable()]
		public int Ordinal
		{
			set{base.Index = value;}
			get{return this.Index;}
		}

		[Cloneable()]
		public string InfoIntern
		{
			set{this.infoIntern = value;}
			get{return this.infoIntern;}
		}

		/// <summary>
		/// Returns a new, empty Zeitlinie on every access and is not tied to this Beratung's data.
		/// </summary>
		public Zeitlinie Zeitlinie
		{
			get
			{
				return new Zeitlinie();
			}
		}

		public Info BeratungStatus
		{
			get{return info;}
		}

		/// <summary>
		/// Copies SonstigeDZ.Darlehen into a new typed array. An empty source gives an empty array,
		/// not null.
		/// </summary>
		public IPrintableItem[] DarlehenSdz
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				
				al = new ArrayList();
				p = SonstigeDZ.Darlehen;

				if(p.Length>0)
					al.AddRange(p);
			
				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}

		}
		/// <summary>
		/// Adds Betrag over DarlehenSdz; this feeds SummeFremdmittel.
		/// </summary>
		public decimal SummeDarlehenSdz
		{
			get
			{
				decimal dec = new decimal(0.0);

				foreach(IPrintableItem p in this.DarlehenSdz)
					dec += p.Betrag;
            
				return dec;
			}
		}
		/// <summary>
		/// Gathers loan items from the subsidies of the active mode. Offline, each Foerderung's
		/// Vorlage first gets the Foerderung and this Beratung as context, and only Vorlagen
		/// implementing IPrintableDarlehen add items. Online, each OnlineFoerderung provides its
		/// items directly, and the null check skips null entries.
		/// </summary>
		public IPrintableItem[] DarlehenFoerderungen
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableDarlehen r = null;
				al = new ArrayList();
				if(!this.IsOnlineFoerderung)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						r = f.Vorlage as IPrintableDarlehen;
						f.Vorlage.Context = f;
						f.Vorlage.FoerderStichtag.Context = this;
						if(r!=null)
						{					
							if(r.Darlehen.Length>0)
								al.AddRange(r.Darlehen);
							
						}				
					}
				}
				else
				{
					foreach(OnlineFoerderung o in this.OnlineFoerderungen)
					{
						r = o;
						if(r!=null)
						{					
							if(r.Darlehen.Length>0)
								al.AddRange(r.Darlehen);
							
						}				
					}
				}

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}

		}
		/// <summary>
		/// Returns the collection's own Darlehen array instead of a copy.
		/// </summary>
		public IPrintableItem[] DarlehenBausparer
		{
			get
			{
				IPrintableItem[] p = null;
				
				p = this.Bausparer.Darlehen;
					

				
				return p;
			}

		}		
		public decimal SummeDarlehenFoerderungen
		{
			get
			{
				decimal dec = new decimal(0.0);

				foreach(IPrintableItem p in this.DarlehenFoerderungen)
					dec += p.Betrag;
            
				return dec;
			}
		}

		/// <summary>
		/// Eigenmittel as a percentage of project costs. The cost value is divided by 100 first, so
		/// 50000 out of 250000 gives 50000/2500 = 20. Costs of zero or less, or no Projektkosten
		/// object, give 0.
		/// </summary>
		public decimal ProzentEigenmittelZuProjektkosten
		{
			get
			{
				decimal dec = new decimal(0.0);
				if(this.Projektkosten!=null)
				{
					if(this.Projektkosten.Value>new decimal(0.0))
						dec = this.SummeEigenmittel/(this.Projektkosten.Value/100);
				}
				return dec;
			}			
		}

		/// <summary>
		/// Same percentage scheme for Fremdmittel. 200000 out of 250000 gives 80.
		/// </summary>
		public decimal ProzentFremdmittelZuProjektkosten
		{
			get
			{
				decimal dec = new decimal(0.0);
				if(this.Projektkosten!=null)
				{
					if(this.Projektkosten.Value>new decimal(0.0))
						dec = this.SummeFremdmittel/(this.Projektkosten.Value/100);
					return dec;
				}
				return new decimal(0.0);
			}			
		}

		/// <summary>
		/// Gathers recurring subsidy items, using the same mode switch and Vorlage context setup as
		/// DarlehenFoerderungen, but through IPrintableZuschuesse.
		/// </summary>
		public IPrintableItem[] ZuschuesseFoerderungen
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableZuschuesse r = null;
				al = new ArrayList();
				if(!this.IsOnlineFoerderung)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						r = f.Vorlage as IPrintableZuschuesse;
						f.Vorlage.Context = f;
						f.Vorlage.FoerderStichtag.Context = this;
						if(r!=null)
						{					
							if(r.Zuschuesse.Length>0)
								al.AddRange(r.Zuschuesse);
							
						}				
					}
				}
				else
				{
					foreach(OnlineFoerderung o in this.OnlineFoerderungen)
					{
						r = o;
						if(r!=null)
						{					
							if(r.Zuschuesse.Length>0)
								al.AddRange(r.Zuschuesse);
							
						}				
					}
				}

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}

		/// <summary>
		/// Subsidy items of the SonstigeDZ loans that carry a subsidy, copied into a new array.
		/// </summary>
		public IPrintableItem[] ZuschuesseDarlehenHatZuschuss
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;;

				p = this.SonstigeDZ.ZuschuesseDarlehenmitZuschuss;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		public IPrintableItem[] ZuschuesseSonstigeDZ
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;;

				p = this.SonstigeDZ.Zuschuesse;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}

		/// <summary>
		/// Charge items of the SonstigeDZ. The sums below subtract these from subsidies instead of
		/// adding them.
		/// </summary>
		public IPrintableItem[] BelastungSonstigeDZ
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;;

				p = this.SonstigeDZ.Belastungen;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		/// <summary>
		/// One-off subsidy items from the subsidies of the active mode only; the SonstigeDZ are not
		/// included here, unlike ZuschuesseEinmalig.
		/// </summary>
		public IPrintableItem[] ZuschuesseFoerderungEinmalig
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableZuschuesseEinmalig r = null;
				al = new ArrayList();
				if(!this.IsOnlineFoerderung)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						r = f.Vorlage as IPrintableZuschuesseEinmalig;
						f.Vorlage.Context = f;
						f.Vorlage.FoerderStichtag.Context = this;
						if(r!=null)
						{					
							if(r.ZuschuesseEinmalig.Length>0)
								al.AddRange(r.ZuschuesseEinmalig);
							
						}				
					}
				}
				else
				{
					foreach(OnlineFoerderung o in this.OnlineFoerderungen)
					{
						r = o;
						if(r!=null)
						{					
							if(r.ZuschuesseEinmalig.Length>0)
								al.AddRange(r.ZuschuesseEinmalig);
							
						}				
					}
				}

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}		
		/// <summary>
		/// Reads the same source as ZuschuesseSonstigeDZ, SonstigeDZ.Zuschuesse.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;;

				p = this.SonstigeDZ.Zuschuesse;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		/// <summary>
		/// Combines, in this order, the SonstigeDZ subsidies, the subsidies of loans with a
		/// subsidy, and the subsidy items of the active mode. The charges are not subtracted here,
		/// unlike SummeZuschuesse.
		/// </summary>
		public IPrintableItem[] ZuschuesseGesamt
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;;

				p = this.Zuschuesse;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				p = this.ZuschuesseDarlehenHatZuschuss;
				if(p.Length>0)
					al.AddRange(p);

				p = this.ZuschuesseFoerderungen;
				if(p.Length>0)
					al.AddRange(p);

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		/// <summary>
		/// One-off subsidies from the SonstigeDZ plus those from the subsidies of the active mode.
		/// A null ZuschuesseEinmalig array is skipped here, which is what SummeEigenmittel relies
		/// on when it adds them.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableZuschuesseEinmalig r = null;

				p = this.SonstigeDZ.ZuschuesseEinmalig;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				if(!this.IsOnlineFoerderung)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						f.Vorlage.Context = f;
						f.Vorlage.FoerderStichtag.Context = this;
						r = f.Vorlage as IPrintableZuschuesseEinmalig;
						if(r!=null)
						{
							if(r.ZuschuesseEinmalig!=null)
							{
								if(r.ZuschuesseEinmalig.Length>0)
									al.AddRange(r.ZuschuesseEinmalig);
							}
						}				
					}
				}
				else
				{
					foreach(OnlineFoerderung f in this.OnlineFoerderungen)
					{						
						r = f;
						if(r!=null)
						{
							if(r.ZuschuesseEinmalig!=null)
							{
								if(r.ZuschuesseEinmalig.Length>0)
									al.AddRange(r.ZuschuesseEinmalig);
							}
						}				
					}
				}
				
				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}

		/// <summary>
		/// Collects the cash items of every credit that implements IPrintableBarmittel. Credits
		/// without that interface add nothing.
		/// </summary>
		public IPrintableItem[] BarmittelEinmalerlag
		{
			get
			{
				IPrintableItem[] p = null;
				IPrintableBarmittel r = null;
				ArrayList al = null;				

				al = new ArrayList();


				foreach(Kredit k in Kredite)
				{
					r = k as IPrintableBarmittel;
					if(r!=null)
					{						
						al.AddRange(r.Barmittel);													
					}
				}				
				
				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];					
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}

		/// <summary>
		/// Calculated rate items from the credits that implement IPrintableRatenKreditreferatKalk;
		/// their sum is SummeKreditreferatKalkulatorisch.
		/// </summary>
		public IPrintableItem[] RatenKreditreferatKalk
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableRatenKreditreferatKalk r = null;
				al = new ArrayList();


				foreach(Kredit k in Kredite)
				{
					r = k as IPrintableRatenKreditreferatKalk;
					if(r!=null)
					{
						if(r.RatenKreditreferatKalkulatorisch.Length>0)
							al.AddRange(r.RatenKreditreferatKalkulatorisch);						
					}
				}				
				
				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];					
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		/// <summary>
		/// Rate list for the credit report. It has the same parts as Raten (SonstigeDZ,
		/// intermediate financing, building savings, subsidies) but does not take in
		/// Kredite.KreditRaten.
		/// </summary>
		public IPrintableItem[] RatenKreditreferat
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				int i=0;

				p = this.SonstigeDZ.RatenDarlehen;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);


				p = RatenZwfPrint;

				if(p.Length>0)
					al.AddRange(p);	

				p = RatenBausparer;

				if(p.Length>0)
					al.AddRange(p);	

				p = RatenFoerderungen;

				if(p.Length>0)
					al.AddRange(p);			


				i = al.Count;

				if(i>0)
				{
					p = new IPrintableItem[i];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		
		/// <summary>
		/// All monthly rate items, in this order: SonstigeDZ loans, credits, intermediate
		/// financing, building savings, then subsidies of the active mode. Online mode adds
		/// OnlineFoerderungen.Raten as a whole instead of walking each entry.
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableRaten r = null;
				int i=0;

				p = this.SonstigeDZ.RatenDarlehen;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				p = this.Kredite.KreditRaten;

				if(p.Length>0)
					al.AddRange(p);

				p = RatenZwfPrint;

				if(p.Length>0)
					al.AddRange(p);	

				p = RatenBausparer;

				if(p.Length>0)
					al.AddRange(p);	

				if(!this.IsOnlineFoerderung)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						r = f.Vorlage as IPrintableRaten;
						f.Vorlage.Context = f;
						f.Vorlage.FoerderStichtag.Context = this;
						if(r!=null)
						{									
							if(r.Raten.Length>0)
								al.AddRange(r.Raten);
							
						}				
					}
				}
				else
				{
					al.AddRange(this.OnlineFoerderungen.Raten);
				}

				i = al.Count;

				if(i>0)
				{
					p = new IPrintableItem[i];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		
		/// <summary>
		/// Subsidy rate items only, using the active mode; SummeRatenFoerderung and
		/// SummeBelastungFoerderungen sum this.
		/// </summary>
		public IPrintableItem[] RatenFoerderungen
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableRaten r = null;
				al = new ArrayList();

				if(!this.IsOnlineFoerderung)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						r = f.Vorlage as IPrintableRaten;
						f.Vorlage.Context = f;
						f.Vorlage.FoerderStichtag.Context = this;
						if(r!=null)
						{									
							if(r.Raten.Length>0)
								al.AddRange(r.Raten);					
						}				
					}
				}
				else
				{
					foreach(OnlineFoerderung f in this.OnlineFoerderungen)
					{
						r = f;
						if(r!=null)
						{									
							if(r.Raten.Length>0)
								al.AddRange(r.Raten);					
						}				
					}
				}
				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		
		/// <summary>
		/// Rate items of the credits that implement IPrintableRaten; other credits are skipped.
		/// </summary>
		public IPrintableItem[] RatenKredite
		{
			get
			{
				IPrintableItem[] p = null;
				IPrintableRaten r = null;
				ArrayList al = null;;

				al = new ArrayList();


				foreach(Kredit k in Kredite)
				{
					r = k as IPrintableRaten;
					if(r!=null)
					{
						if(r.Raten.Length>0)
							al.AddRange(r.Raten);						
					}
				}				
				
				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		/// <summary>
		/// Calculated rate items of the credits; SummeMtlBelastungKalk uses these in place of
		/// RatenKredite.
		/// </summary>
		public IPrintableItem[] RatenKrediteKalkulatorisch
		{
			get
			{
				IPrintableItem[] p = null;
				IPrintableRatenKalkulatorisch r = null;
				ArrayList al = null;;

				al = new ArrayList();


				foreach(Kredit k in Kredite)
				{
					r = k as IPrintableRatenKalkulatorisch;
					if(r!=null)
					{
						if(r.RatenKalkulatorisch.Length>0)
							al.AddRange(r.RatenKalkulatorisch);						
					}
				}				
				
				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		public decimal SummeRatenKrediteKalkulatorisch
		{
			get
			{
				decimal dec = new decimal(0.0);

				foreach(IPrintableItem p in this.RatenKrediteKalkulatorisch)
					dec += p.Betrag;
            
				return dec;
			}
		}
		public decimal SummeKreditreferatKalkulatorisch
		{
			get
			{
				decimal dec = new decimal(0.0);

				foreach(IPrintableItem p in this.RatenKreditreferatKalk)
					dec += p.Betrag;
            
				return dec;
			}
		}
		public IPrintableItem[] RatenSdz
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;;

				p = this.SonstigeDZ.RatenDarlehen;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				if(al.Count>0)
				{
					p = new IPrintableItem[al.Count];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		public IPrintableItem[] RatenBausparer
		{
			get
			{
				IPrintableItem[] p = null;
				
				p = this.Bausparer.Raten;
					

				return p;
			}
		}

		/// <summary>
		/// Project-cost items of intermediate financing from SonstigeDZ, Barmittel and
		/// Foerderungen. Foerderungen is walked whatever FoerderModus says, and a Vorlage gets its
		/// context only when it implements IPrintableProjektkosten.
		/// </summary>
		public IPrintableItem[] ProjektkostenZwfPrint
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;
				IPrintableProjektkosten r = null;
				int i=0;

				al = new ArrayList();

				p = this.SonstigeDZ.ZwischenfinanzierungProjektkosten;
				if(p.Length>0)
					al.AddRange(p);

				p = this.Barmittel.ZwischenfinanzierungProjektkosten;
				if(p.Length>0)
					al.AddRange(p);
				foreach(Foerderung f in this.Foerderungen)
				{
					r = f.Vorlage as IPrintableProjektkosten;
					if(r!=null)
					{						
						{
							f.Vorlage.Context = f;
							f.Vorlage.FoerderStichtag.Context = this;
							if(r.Projektkosten.Length>0)
								al.AddRange(r.Projektkosten);
						}
					}				
				}
			
				i = al.Count;

				if(i>0)
				{
					p = new IPrintableItem[i];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}

		/// <summary>
		/// The project-cost fee items of the credits, copied into a new array.
		/// </summary>
		public IPrintableItem[] ProjektkostenKreditePrint
		{
			get
			{
				IPrintableItem[] p = null;
				ArrayList al = null;				
				int i=0;

				p = this.Kredite.SpesenProjektkosten;
				al = new ArrayList();

				if(p.Length>0)
					al.AddRange(p);

				i = al.Count;

				if(i>0)
				{
					p = new IPrintableItem[i];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}
		/// <summary>
		/// Intermediate financing rate items from SonstigeDZ, Barmittel and Foerderungen, set up in
		/// the same way as ProjektkostenZwfPrint but through IPrintableZwischenfinanzierung.
		/// </summary>
		public IPrintableItem[] RatenZwfPrint
		{
			get
			{
				IPrintableItem[] p = null;
				IPrintableZwischenfinanzierung r = null;
				ArrayList al = null;
				int i=0;

				al = new ArrayList();

				p = this.SonstigeDZ.ZwischenfinanzierungRate;
				if(p.Length>0)
					al.AddRange(p);

				p = this.Barmittel.ZwischenfinanzierungRate;
				if(p.Length>0)
					al.AddRange(p);

				foreach(Foerderung f in this.Foerderungen)
				{
					r = f.Vorlage as IPrintableZwischenfinanzierung;
					if(r!=null)
					{						  
						{
							f.Vorlage.Context = f;
							f.Vorlage.FoerderStichtag.Context = this;
							if(r.Zwischenfinanzierung.Length>0)
								al.AddRange(r.Zwischenfinanzierung);
						}
					}				
				}
			
				i = al.Count;

				if(i>0)
				{
					p = new IPrintableItem[i];
					p = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					p = new IPrintableItem[0];

				return p;
			}
		}

		/// <summary>
		/// Sum of RatenZwfPrint. It goes into all three monthly load totals.
		/// </summary>
		public decimal RatenZwfBetrag
		{
			get
			{
				decimal dec = new decimal(0.0);

				foreach(IPrintableItem p in this.RatenZwfPrint)
					dec += p.Betrag;
            
				return dec;
			}
		}
		public decimal ProjektkostenZwfBetrag
		{
			get
			{
				decimal dec = new decimal(0.0);

				// The foreach casts each item to PrintableItem, so an item of another
				// IPrintableItem type throws InvalidCastException.
				foreach(PrintableItem p in this.ProjektkostenZwfPrint)
					dec += p.Betrag;
            
				return dec;
			}
		}

		/// <summary>
		/// Parses Stammdaten only when no parser is cached; the Stammdaten setter drops the cached
		/// parser.
		/// </summary>
		public WohnbauXmlParser Parser
		{
			get
			{
				if(this.parser==null)
					this.parser = new WohnbauXmlParser(this.Stammdaten);

				return this.parser;
			}
		}
		
		[Cloneable()]
		public string Stammdaten
		{
			// Clearing the parser here makes the next Parser access read the new XML.
			set{this.stammdaten = value; this.parser = null;}
			get{return this.stammdaten;}
		}
		[Cloneable()]
		public KreditCollection Kredite
		{
			// Loaded once through KreditMapper and kept; Remove, Raten and the sums all go through
			// this getter.
			get
			{
				if(kredite == null)
				{
					KreditMapper map = (KreditMapper)ObjectFactory.MapperRegistry[typeof(Kredit)];
					kredite = map.GetKredite(this);
				}
				
				return kredite;
			}
		}
		[Cloneable()]
		public string Vorspann
		{
			set{this.vorspann = value;}
			get{return this.vorspann;}
		}
		[Cloneable()]
		public string Nachspann
		{
			set{this.nachspann = value;}
			get{return this.nachspann;}
		}

		/// <summary>
		/// Created in memory on first access instead of through a mapper, with its back-reference
		/// set. Clone then overwrites its Content.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Einkommen Einkommen
		{
			get
			{
				if(this.einkommen==null)
				{
					this.einkommen = new BriraFen.Wohnbau.Bll.Einkommen();
				    einkommen.Beratung = this;
				}
				return this.einkommen;
			}
		}

		[Cloneable()]
		public EigenleistungCollection Eigenleistungen
		{
			get
			{
				if(this.eigenleistungen==null)
				{
					EigenleistungMapper map = (EigenleistungMapper)ObjectFactory.MapperRegistry[typeof(Eigenleistung)];
					this.eigenleistungen = map.GetEigenleistungen(this);
				}
				return eigenleistungen;
			}
		}

		[Cloneable()]
		public decimal SonstigeKosten
		{
			set{this.sonstigeKosten = value;}
			get{return this.sonstigeKosten;}
		}
		[Cloneable()]
		public decimal Sanierungskosten
		{
			set{this.sanierungskosten = value;}
			get{return this.sanierungskosten;}
		}
		[Cloneable()]
		public decimal Baukosten
		{
			set{this.baukosten = value;}
			get{return this.baukosten;}
		}
		[Cloneable()]
		public decimal Kaufnebenkosten
		{
			set{this.kaufnebenkosten = value;}
			get{return this.kaufnebenkosten;}
		}

		[Cloneable()]
		public decimal Kaufpreis
		{
			set{this.kaufpreis = value;}
			get{return this.kaufpreis;}
		}
		/// <summary>
		/// Read-only. The object comes from the field initialiser and is shared with the cost
		/// groups linked in ObjectLoaded.
		/// </summary>
		public Projektkosten Projektkosten
		{
			get{return this.projektkosten;}
		}

		/// <summary>
		/// Sums the intermediate financing of the Foerderungen whose type tag is IdProjektkosten.
		/// For each such Foerderung, Betrag is first overwritten with the Vorlage's ZwfBasis,
		/// computed with context set, so reading this total also changes those objects. A Vorlage
		/// without IZwischenfinanzierungBasis throws NullReferenceException carrying the
		/// Foerderung's Bezeichnung.
		/// </summary>
		public decimal FoerderungenProjektkosten
		{
			get
			{
				decimal betrag = new decimal(0.0);
				foreach(Foerderung f in Foerderungen)
				{
					
					if(f.Zwischenfinanzierung!=null
						&& f.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten)
					{
						IZwischenfinanzierungBasis iBasis = f.Vorlage as IZwischenfinanzierungBasis;
						f.Vorlage.FoerderStichtag.Context = this;
						f.Vorlage.Context = f;
						if(iBasis == null)
						{
							throw new System.NullReferenceException(String.Format("Die Vorlage der Förderung {0} implementiert kein Interface IZwischenfinanzierungBasis!", f.Bezeichnung));
						}
						else
						{
							f.Zwischenfinanzierung.Betrag = iBasis.ZwfBasis;
						}
						betrag += f.Zwischenfinanzierung.Value;
					}
				}
				return betrag;
			}
		}
		[Cloneable()]
		public DateTime Datum
		{
			set{this.datum = value;}
			get{return this.datum;}
		}
		[Cloneable()]
		public DateTime Fertigstellungsdatum
		{
			set{this.antragsdatum = value;}
			get{return this.antragsdatum;}
		}
		[Cloneable()]
		public int Status
		{
			// Only 0 and 1 are accepted; any other value throws ArgumentException and the stored
			// status stays as it was.
			set
			{
				if(value==0 || value == 1)
					this.status = value;
				else
					throw new ArgumentException("Beratung.Status ist kein gültiger Wert!");
			}
			get
			{
				return this.status;
			}
		}
		[Cloneable()]
		public Benutzer Benutzer
		{
			set{this.benutzer = value;}
			// Throws instead of returning null, so callers must assign a Benutzer before reading
			// it.
			get
			{
				if(benutzer == null)
					throw new NullReferenceException("Beratung.Benutzer nicht initialisiert!");
				else
					return this.benutzer;
			}
		}
		[Cloneable()]
		public Vorhaben Vorhaben
		{
			set{this.vorhaben = value;}
			// Throws if no Vorhaben was assigned, in the same way as Benutzer.
			get
			{
				if(vorhaben == null)
					throw new NullReferenceException("Beratung.Vorhaben nicht initialisiert!");
				else
					return this.vorhaben;
			}
		}
		[Cloneable()]
		public BarmittelCollection Barmittel
		{
			// Builds the collection by hand: it loads the items, opens each item's intermediate
			// financing, and, where there is one, sets its Betrag to the item's own Betrag before
			// adding the item. The collection gets this Beratung's ObjectFactory.
			get
			{
				if(this.barmittel == null)
				{
					this.barmittel = new BarmittelCollection(this);
					this.barmittel.ObjectFactory = this.ObjectFactory;
					ArrayList col = null;
					BarmittelMapper map = (BarmittelMapper)ObjectFactory.MapperRegistry[typeof(Barmittel)];
					col = map.GetBarMittel(this);
					foreach(Barmittel barmittel in col)
					{
						barmittel.OpenZwischenfinanzierung();
						if(barmittel.Zwischenfinanzierung!=null)
						{
							barmittel.Zwischenfinanzierung.Betrag = barmittel.Betrag;
						}
						this.barmittel.Add (barmittel);
					}	
				}
				return this.barmittel;
			}
		}
		[Cloneable()]
		public SonstigeDZCollection SonstigeDZ
		{
			// On first load every SonstigeDZ opens its intermediate financing, so later checks of
			// Zwischenfinanzierung and the Zwf arrays see it without another load.
			get
			{
				if(this.sonstigeDZ == null)
				{
					SonstigeDZMapper map = (SonstigeDZMapper)ObjectFactory.MapperRegistry[typeof(SonstigeDZ)];
					this.sonstigeDZ = map.GetSonstigeDZ(this);
					this.sonstigeDZ.ObjectFactory = ObjectFactory;
					foreach(SonstigeDZ darlehen in this.sonstigeDZ)
					{
						darlehen.OpenZwischenfinanzierung();
					}

				}
				return sonstigeDZ;
			}
		}
		[Cloneable()]
		public SzenarioCollection Szenarien
		{
			get
			{
				if(this.szenarien == null)
				{
					SzenarioMapper map = (SzenarioMapper)ObjectFactory.MapperRegistry[typeof(Szenario)];
					this.szenarien = map.GetSzenarien(this);
					this.szenarien.ObjectFactory = ObjectFactory;
				}
				return szenarien;
			}
		}

		public Haushaltbudget Haushaltbudget
		{
			// If the mapper finds no budget, a new one is created, linked here and filled from the
			// template content (flag false). Otherwise the stored content is loaded (flag true).
			// Category headers are refreshed only on that first access, but Basis is reset to the
			// current monthly income on every read.
			get
			{
				if(this.haushaltbudget == null)
				{
					HaushaltbudgetMapper map = (HaushaltbudgetMapper)ObjectFactory.MapperRegistry[typeof(Haushaltbudget)];
					
					this.haushaltbudget = map.GetHaushaltbudget(this);
					if(this.haushaltbudget==null)
					{
						this.haushaltbudget = ObjectFactory.CreateObject(typeof(Haushaltbudget)) as Haushaltbudget;
						this.haushaltbudget.Beratung = this;
						BriraFen.Wohnbau.Bll.Haushaltbudget.InitialLoad(this.haushaltbudget.Kategorien,this.haushaltbudget.HaushaltbudgetTemplate.Content,false);
					}
					else
						BriraFen.Wohnbau.Bll.Haushaltbudget.InitialLoad(this.haushaltbudget.Kategorien,this.haushaltbudget.Content,true);
						
					this.haushaltbudget.AutoUpdateCategoryHeaders();
				}
				this.haushaltbudget.Kategorien.Basis = this.BeratungStatus.Einkommen;
				return this.haushaltbudget;
			}
			// Replaces the cached budget without any loading or Basis setup; the next get applies
			// Basis again.
			set{this.haushaltbudget = value;}
		}
		
		[Cloneable()]
		public FoerderungCollection Foerderungen
		{
			get
			{
				// Loaded once through FoerderungMapper; the setter can replace the cached
				// collection.
				if(this.foerderungen == null)
				{					
					FoerderungMapper map = (FoerderungMapper)ObjectFactory.MapperRegistry[typeof(Foerderung)];
					this.foerderungen = map.GetFoerderungen(this);
				}
				
				return foerderungen;
			}
			set{this.foerderungen=value;}
		}
		
		[Cloneable()]
		public OnlineFoerderungCollection OnlineFoerderungen
		{
			get
			{
				if(this.onlineFoerderungen == null)
				{					
                    OnlineFoerderungMapper map = (OnlineFoerderungMapper)ObjectFactory.MapperRegistry[typeof(OnlineFoerderung)];
					this.onlineFoerderungen = map.GetFoerderungen(this);
				}
				return onlineFoerderungen;
			}
			set{this.onlineFoerderungen=value;}
		}

		/// <summary>
		/// Sum of the SonstigeDZ subsidies and the subsidies of loans with a subsidy, minus the
		/// SonstigeDZ charges, plus the subsidy amounts. For example, 100 + 50 - 30 + 200 = 320.
		/// </summary>
		public decimal SummeZuschuesse
		{
			get
			{
				decimal dec = new decimal(0.0);
				
				foreach(IPrintableItem p in this.Zuschuesse)
					dec += p.Betrag;

				foreach(IPrintableItem p in this.ZuschuesseDarlehenHatZuschuss)
					dec += p.Betrag;

				foreach(IPrintableItem p in this.BelastungSonstigeDZ)
					dec -= p.Betrag;

				foreach(IPrintableItem p in this.ZuschuesseFoerderungen)
					dec += p.Betrag;

				return dec;
			}
		}

		/// <summary>
		/// Same as SummeZuschuesse without the subsidy part; 100 + 50 - 30 = 120 in the example
		/// above.
		/// </summary>
		public decimal SummeZuschuesseBelastungenSonstigeDZ
		{
			get
			{
				decimal dec = new decimal(0.0);
				
				foreach(IPrintableItem p in this.Zuschuesse)
					dec += p.Betrag;

				foreach(IPrintableItem p in this.ZuschuesseDarlehenHatZuschuss)
					dec += p.Betrag;

				foreach(IPrintableItem p in this.BelastungSonstigeDZ)
					dec -= p.Betrag;
				return dec;
			}
		}

		public decimal SummeEinmaligeZuschuesse
		{
			get
			{
				decimal dec = new decimal(0.0);
				foreach(IPrintableItem p in this.ZuschuesseEinmalig)
					dec += p.Betrag;

				return dec;
			}
		}
		/// <summary>
		/// Own funds are cash including one-off payments, plus own work, plus one-off subsidies.
		/// For example, 32000 + 10000 + 5000 = 47000.
		/// </summary>
		public decimal SummeEigenmittel
		{
			get
			{
				decimal dec = new decimal(0.0);
				
				dec = this.SummeBarmittelinklEinmalerlaege + Eigenleistungen.Summe+SummeEinmaligeZuschuesse;

				return dec;
			}
		}

		public decimal SummeEigenmittelOhneEigenleistung
		{
			get
			{
				decimal dec = new decimal(0.0);				
				dec = this.SummeBarmittelinklEinmalerlaege + SummeEinmaligeZuschuesse;
				return dec;
			}
		}
		/// <summary>
		/// The credits' cash items plus the value of the Barmittel collection. For example, 2000 +
		/// 30000 = 32000.
		/// </summary>
		public decimal SummeBarmittelinklEinmalerlaege
		{
			get
			{
				decimal dec = new decimal(0.0);
				foreach(IPrintableItem p in this.BarmittelEinmalerlag)
					dec += p.Betrag;

				dec += this.Barmittel.Value;
				return dec;
			}
		}
		/// <summary>
		/// Borrowed funds across all four loan sources. For example, 80000 + 20000 + 150000 + 30000
		/// = 280000.
		/// </summary>
		public decimal SummeFremdmittel
		{
			get
			{
				decimal dec = new decimal(0.0);
				
				dec = SummeDarlehenFoerderungen+ //Summe der förderdarlehen
					  this.SummeDarlehenSdz+ //Summe der sonstigen dz
					  Kredite.Value+ //Summe des Kredites
					  this.SummeDarlehenBausparer; // Summe des Bausparens

				return dec;
			}
		}

		public decimal SummeRaten
		{
			get
			{
				decimal dec = new decimal(0.0);
				foreach(IPrintableItem p in this.Raten)
					dec += p.Betrag;

				return dec;
			}
		}
		public decimal SummeRatenFoerderung
		{
			get
			{
				decimal dec = new decimal(0.0);
				foreach(IPrintableItem p in this.RatenFoerderungen)
					dec += p.Betrag;

				return dec;
			}
		}
		public decimal SummeRatenSonstigeDZ
		{
			get
			{
				decimal dec = new decimal(0.0);
				foreach(IPrintableItem p in this.RatenSdz)
					dec += p.Betrag;

				return dec;
			}
		}
		public decimal SummeRatenBausparer
		{
			get
			{
				decimal dec = new decimal(0.0);
				foreach(IPrintableItem p in this.RatenBausparer)
					dec += p.Betrag;

				return dec;

			}
		}
		public decimal SummeRatenKredite
		{
			get
			{
				decimal dec = new decimal(0.0);
				foreach(IPrintableItem p in this.RatenKredite)
					dec += p.Betrag;

				return dec;
			}
		}

		/// <summary>
		/// SonstigeDZ rates minus their net subsidies. Rates 400 with net subsidies 120 give 280,
		/// and subsidies above the rates make the value negative.
		/// </summary>
		public decimal SummeBelastungSonstigeDZ
		{
			get
			{
				decimal dec = new decimal(0.0);
				decimal dec2 = new decimal(0.0);

				dec = this.SummeZuschuesseBelastungenSonstigeDZ;
				dec2 = this.SummeRatenSonstigeDZ-dec;
				return dec2;
			}
		}
		/// <summary>
		/// Subsidy rates minus the subsidies of the active mode. Rates 500 with subsidies 200 give
		/// 300.
		/// </summary>
		public decimal SummeBelastungFoerderungen
		{
			get
			{
				decimal dec = new decimal(0.0);
				decimal dec2 = new decimal(0.0);
				foreach(IPrintableItem p in this.ZuschuesseFoerderungen)
					dec += p.Betrag;

				dec2 += this.SummeRatenFoerderung-dec;
				return dec2;
			}
		}
		/// <summary>
		/// Monthly load from the net subsidy and SonstigeDZ loads, intermediate financing rates,
		/// credit rates and building-savings rates. For example, 300 + 280 + 50 + 600 + 150 = 1380.
		/// Info.Raten and GesamtBelastung read this.
		/// </summary>
		public decimal SummeMtlBelastung
		{
			get
			{
				decimal dec = new decimal(0.0);
				dec = this.SummeBelastungFoerderungen+
					  this.SummeBelastungSonstigeDZ+
					  this.RatenZwfBetrag+
					  this.SummeRatenKredite+
					  this.SummeRatenBausparer;

					return dec;
			}
		}

		/// <summary>
		/// Same as SummeMtlBelastung, but with the credits' calculated rates in place of their
		/// actual rates.
		/// </summary>
		public decimal SummeMtlBelastungKalk
		{
			get
			{
				decimal dec = new decimal(0.0);
				dec = this.SummeBelastungFoerderungen+
					this.SummeBelastungSonstigeDZ+
					this.RatenZwfBetrag+
					this.SummeRatenKrediteKalkulatorisch+
					this.SummeRatenBausparer;

				return dec;
			}
		}

		/// <summary>
		/// Credit-report load: the gross subsidy and SonstigeDZ rates, intermediate financing,
		/// building savings and the credit report's calculated rates, minus SummeZuschuesse. The
		/// subsidies are subtracted once at the end, not per source as in SummeMtlBelastung.
		/// </summary>
		public decimal SummeMtlBelastungKreditreferat
		{
			get
			{
				decimal dec = new decimal(0.0);
				dec = this.SummeRatenFoerderung+					  
					this.SummeRatenSonstigeDZ+
					this.RatenZwfBetrag+
					this.SummeRatenBausparer+
					this.SummeKreditreferatKalkulatorisch-
					this.SummeZuschuesse;
				return dec;
			}
		}
		public decimal SummeDarlehenBausparer
		{
			get
			{
				decimal dec = new decimal(0.0);
				
				foreach(IPrintableItem p in this.DarlehenBausparer)
					dec += p.Betrag;
        
				return dec;
			}
		}

		/// <summary>
		/// Adds one timeline for each SonstigeDZ, each subsidy of the active mode, each credit,
		/// each cash item with intermediate financing, and each building-savings loan, all under
		/// one named collection. A subsidy Vorlage that is not an IZeitlinie is skipped after its
		/// context is set.
		/// </summary>
		public ZeitlinieCollection ZeitlinienKumuliert
		{
			get
			{
				ZeitlinieCollection cl = null;
				IZeitlinie iRate = null;
				Zeitlinie z = null;
			
				cl = new ZeitlinieCollection();
				cl.Name = "monatl. Finanzierungsbelastung";

				foreach(SonstigeDZ sdz in this.SonstigeDZ)
				{
					iRate = sdz;
					if(iRate!=null)
					{
						cl.AddZeitlinie(iRate.GetZeitlinie());
					}
				}
				if(!this.IsOnlineFoerderung)
				{
					foreach(Foerderung f in this.Foerderungen)
					{
						iRate = f.Vorlage as IZeitlinie;
						f.Vorlage.Context = f;
						f.Vorlage.FoerderStichtag.Context = this;
						if(iRate!=null)
						{
							cl.AddZeitlinie(iRate.GetZeitlinie());
						}
					}
				}
				else
				{
					foreach(OnlineFoerderung f in this.OnlineFoerderungen)
					{
						iRate = f;
						if(iRate!=null)
						{
							cl.AddZeitlinie(iRate.GetZeitlinie());
						}
					}
				}
				foreach(Kredit k in this.Kredite)
				{
					iRate = k;
					if(iRate!=null)
					{
						z = iRate.GetZeitlinie();
						cl.AddZeitlinie(z);
					}
				}
				foreach(Barmittel b in this.Barmittel)
				{
					if(b.Zwischenfinanzierung!=null)
					{
						iRate = b.Zwischenfinanzierung;
						if(iRate!=null)
						{
							cl.AddZeitlinie(iRate.GetZeitlinie());
						}
					}
				}
				foreach(Bausparkasse.TarifVorlage.Bauspardarlehen b in this.Bausparer)
				{
					iRate = b;
					if(iRate!=null)
					{
						cl.AddZeitlinie(iRate.GetZeitlinie());
					}
				}
				return cl;
			}
		}

		/// <summary>
		/// Wraps the cumulated collection as a single entry of a new collection.
		/// </summary>
		public ZeitlinieCollection ZeitlinienForChart
		{
			get
			{
				ZeitlinieCollection cl = null;
				
				cl = new ZeitlinieCollection();

				cl.AddZeitlinie(this.ZeitlinienKumuliert);

				return cl;
				

			}
		}

		/// <summary>
		/// Reading Kreditreferat can trigger the load, so this may query the store and clear the
		/// flag on its first call.
		/// </summary>
		public bool HasKreditreferat
		{
			get
			{
				
				return (this.Kreditreferat!=null && this.hasKreditreferat);
				
			}
		}
		public Kreditreferat Kreditreferat
		{
			// The flag starts true, so the first read asks the mapper. If nothing is found, the
			// flag goes false and later reads return null without querying again. The mapper is
			// looked up on every call, even when nothing is loaded.
			get
			{
				KreditreferatMapper map=null;
				map = (KreditreferatMapper)ObjectFactory.MapperRegistry[typeof(Kreditreferat)];
				
				
					if(this.hasKreditreferat && this.kreditreferat==null)
					{
						//only if a kreditreferat exists load it
						this.kreditreferat = map.GetKreditreferatByBeratung(this);
						if(this.kreditreferat==null)
							this.hasKreditreferat = false;
					}

				return this.kreditreferat;
			}
			// Setting null clears the flag. A non-null value leaves the flag as it is, so
			// HasKreditreferat reports it only if the flag is still set.
			set
			{
				this.kreditreferat = value;
                if(value==null)
					this.hasKreditreferat = false;
				
			}
		}
		#endregion

		#region Variables
		/// <summary>
		/// New consultations default to today's date; Fertigstellungsdatum does the same through
		/// antragsdatum.
		/// </summary>
		DateTime datum=DateTime.Today;
		DateTime antragsdatum=DateTime.Today;
		string bezeichnung=String.Empty;
		/// <summary>
		/// Created with the object; ObjectCreated and ObjectLoaded link it back to this Beratung.
		/// </summary>
		Projektkosten projektkosten = new Projektkosten();
		decimal kaufpreis = new decimal(0.0);
		decimal kaufnebenkosten = new decimal(0.0);
		decimal baukosten = new decimal(0.0);
		decimal sanierungskosten = new decimal(0.0);
		decimal sonstigeKosten = new decimal(0.0);
		string vorspann=String.Empty;
		string nachspann=String.Empty;
		string stammdaten=String.Empty;
		string infoIntern =String.Empty;
		Benutzer benutzer = null;
		Vorhaben vorhaben = null;
		


		//BESTEHT EINE KREDITVORLAGE
		bool hasKreditreferat = true;

		//Verweis auf den stammdatenparser
		WohnbauXmlParser parser=null;
		#endregion 
		
		#region private Attribute(innerXML stammdaten)
		/// <summary>
		/// The fields below stay null until their getter loads them; Remove uses that null to skip
		/// parts that were never loaded.
		/// </summary>
		BarmittelCollection barmittel=null;
		SonstigeDZCollection sonstigeDZ=null;
		BriraFen.Wohnbau.Bll.Collections.EigenleistungCollection eigenleistungen = null;
		BriraFen.Wohnbau.Bll.Collections.KreditCollection kredite=null;
		Bausparkasse.TarifVorlage.Bauspardarlehen.Collection bausparer = null;
		BriraFen.Wohnbau.Bll.Einkommen einkommen = null;
		SzenarioCollection szenarien = null;				
		//verknüpftes Kreditreferat
		Kreditreferat kreditreferat = null;

		Haushaltbudget haushaltbudget = null;
		FoerderungCollection foerderungen=null;

		OnlineFoerderungCollection onlineFoerderungen = null;
		Info info;
		/// <summary>
		/// "1" makes IsOnlineFoerderung true, so a new Beratung starts in online mode.
		/// </summary>
		string foerderModus = "1";
		MyMakros m;
		#endregion
	}
}
