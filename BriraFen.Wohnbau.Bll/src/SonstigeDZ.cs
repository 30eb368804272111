/*
 * Models one other loan, grant or charge of a Beratung. It holds an amount, a term, a period, a
 * type, an optional interim financing and a lazily loaded list of amount changes. From these it
 * derives monthly values, descriptive text and a Zeitlinie of dated monthly amounts. An instance
 * can point through Sdz to a second SonstigeDZ, which supplies the grant part of a loan with
 * grant. HasZuschuss, Description, GetZeitlinieDarlehen, Remove and Clone all branch on that link.
 * Betrag and the assigned Zwischenfinanzierung keep their amounts in step, and the movement list
 * needs ObjectFactory to be set before its first read.
 */
using System;
using System.Text;
using System.Collections;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// SonstigeDZ konkretisiert ein einzelnes Objekt von SonstigeDarlehen- und Zuschussliste (sonstigeDZ).
	/// Die Klasse speichert einzelne Daten pro Objekt. 
	/// Methoden Description liefern Beschreibungen von Darlehen in Abhängigkeit von 
	/// Zuschussart und Zwischenfinanzierung. 
	/// Angenommen folgende Zuschuss-Instanzen:
	/// 1a (Existiert: Darlehen, 
	/// 1b (Existiert: Zuschuss), 
	/// 2a (Existiert: Darlehen, Zwischenfinanzierung), 
	/// 2b (Existiert: Zuschuss, Zwischenfinanzierung) 
	/// und weiter Neuanlage: 
	/// 3a (Kredit-Liste, SonstigeDZ-Liste: kein Darlehen, kein Zuschuss)
	/// </summary>
	public class SonstigeDZ : DomainObject, IPrintableItem , IZeitlinie
	{
		#region Attributes
		private string bezeichnung = string.Empty;
		private string desc = string.Empty;
		private decimal betrag	= 0.0M;
		private int laufzeit;
		private SonstigeDZTyp typ;
		private Zwischenfinanzierung zwf;
		private Beratung beratung;
		private BewegungDZCollection bewegungDZ;
		/// <summary>
		/// Stays null until assigned; while null, GetValueMonatlich() and Value return 0.
		/// </summary>
		private Periode periode = null;
		/// <summary>
		/// Linked instance; while null it is read through Sdz as this instance itself.
		/// </summary>
		private SonstigeDZ sdz;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public SonstigeDZ()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Liefert den Index in der Liste
		/// </summary>
		[Cloneable]
		public int Ordinal
		{
			// Maps onto the Index inherited from DomainObject, so list position and Ordinal are
			// one value.
			get { return this.Index;	}
			set { this.Index = value; }
		}

		/// <summary>
		/// Liefert die Bezeichnung des DZ
		/// </summary>
		public string Title
		{
			get{ return this.bezeichnung; }
		}
		/// <summary>
		/// Bezeichnung des einzelnen Zuschusses
		/// </summary>
		[Cloneable]
		public string Desc
		{
			get{ return this.desc; }
			set{ this.desc = value; }
		}
		/// <summary>
		/// Bezeichnung der gesamten Zuschussart
		/// </summary>
		public string Description
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				// Each type picks its own text; any tag not matched here, including ID_Belastung,
				// falls through to the periodic charge text.
				if (this.Typ.Tag == SonstigeDZTyp.ID_Darlehen)
					sb.Append(this.DescriptionDarlehen);
				else if (this.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss)
					sb.Append(this.DescriptionDarlehenZuschuss);
				else if (this.Typ.Tag == SonstigeDZTyp.ID_EinmaligZuschuss)
					sb.Append(this.DescriptionEinmalZuschuss);
				else if (this.Typ.Tag == SonstigeDZTyp.ID_Zuschuss)
					sb.Append(this.DescriptionPeriodischerZuschuss);
				else
					sb.Append(this.DescriptionPeriodischeBelastung);
				// The free text Desc is appended after a space only when both the type text and
				// the trimmed Desc are non-empty.
				if (sb.Length > 0 && this.Desc.Trim().Length > 0) 
					sb.Append(string.Format(" {0}", this.Desc.Trim()) );
				return sb.ToString();
			}
		}
		/// <summary>
		/// Ermittelt, ob irgendein Zuschuss vorliegt.
		/// </summary>
		/// <returns></returns>
		public bool HasZuschuss
		{
			get
			{
				// True only when Sdz is an object with a different Id; since Sdz falls back to
				// this, an unlinked instance yields false.
				return this.Id != this.Sdz.Id? true: false;
			}
		}

		private string DescriptionPeriodischerZuschuss
		{
			get
			{
				StringBuilder sb = null;
				sb = new StringBuilder();
				sb.Append("\tEs handelt sich um einen periodischen Zuschuss");
				// The term is read from Sdz, which is the linked grant object when there is one
				// and this instance otherwise.
				sb.Append(string.Format("\n\tDie Laufzeit des Zuschusses beträgt {0} Monate.", this.Sdz.Laufzeit) );
				return sb.ToString();
			}
		}

		private string DescriptionPeriodischeBelastung 
		{
			get
			{
				StringBuilder sb = null;
				sb = new StringBuilder();
				sb.Append("\tEs handelt sich um eine periodische Belastung");
				sb.Append(string.Format("\n\tDie Laufzeit der Belastung beträgt {0} Monate.", this.Sdz.Laufzeit) );
				return sb.ToString();
			}
		}

		private string DescriptionEinmalZuschuss
		{
			get
			{
				StringBuilder sb = null;
				sb = new StringBuilder();
				sb.Append("\tEs handelt sich um einen einmaligen Zuschuss.");
				this.WriteZwischenfinanzierung(sb);
				return sb.ToString();
			}
		}

		private string DescriptionDarlehen 
		{
			get
			{
				StringBuilder sb = null;
				sb = new StringBuilder();
				sb.Append(string.Format("\tLaufzeit des Darlehens beträgt {0} Monate.", this.Laufzeit) );
				this.WriteZwischenfinanzierung(sb);
				return sb.ToString();
			}
		}

		private string DescriptionDarlehenZuschuss 
		{
			get
			{
				StringBuilder sb = null;
				sb = new StringBuilder();
				sb.Append("\n\tEs handelt es sich um ein Darlehen mit Zuschuss.");
				// The term comes from the linked object held in the field sdz, not from this
				// instance's Laufzeit.
				sb.Append(string.Format("\n\tDie Laufzeit des Darlehens beträgt {0} Monate.", this.sdz.Laufzeit ));
				this.WriteZwischenfinanzierung(sb);
				return sb.ToString();
			}
		}

		private void WriteZwischenfinanzierung(StringBuilder sb)
		{
			// Adds a reference line only for the Projektkosten and Zinsenrate types; other types,
			// or no interim financing, add nothing.
			if (this.IsZwischenfinanziert)
			{
				if (this.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten)		sb.Append("\n\tZwischenfinanzierung siehe Projektkosten");
				else if (this.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate)	sb.Append("\n\tZwischenfinanzierung siehe Zinsenrate");
			}
		}

		/// <summary>
		/// Liefert target Objekt, welches selbst sein kann.
		/// </summary>
		[Cloneable]
		public SonstigeDZ Sdz
		{
			get
			{
				// Lazily links to itself so callers never get null; setting another SonstigeDZ
				// makes this one half of a linked pair.
				if (this.sdz == null) 
					this.sdz = this;
				return this.sdz;
			}
			set{ this.sdz = value; }
		}

		/// <summary>
		/// Liefert den Gesamtbetrag, falls SonstigeDZTyp die Zwischenfinanzierung bestimmt (z.B. Kreditrahmenerweiterung)
		/// </summary>
		public decimal Projektkosten
		{
			get
			{
				decimal dReturn = 0.0M;
				// Compares the Typ object with the one returned by GetTyp rather than the tags;
				// yields 0 unless interim financing of type Projektkosten is assigned.
				if (this.IsZwischenfinanziert && this.Zwischenfinanzierung.Typ == ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdProjektkosten) )
						dReturn = this.Zwischenfinanzierung.Value;
				return dReturn;
			}
		}


		/// <summary>
		/// Liefert die Periode (Tag, Monat usw.) des DZ
		/// </summary>
		[Cloneable]
		public Periode Periode
		{
			get{ return this.periode; }
			set{ this.periode = value; }
		}

		/// <summary>
		/// Liefert true, wenn eine Zwischenfinanzierung zugewiesen ist
		/// </summary>
		public bool IsZwischenfinanziert
		{
			get
			{
				if (this.Zwischenfinanzierung != null)
					return true;
				return false;
			}
		}
		/// <summary>
		/// Liefert die Bezeichnung des einzelnen Zuschusses unabhängig von Zuschusstyp.
		/// </summary>
		[Cloneable]
		public string Bezeichnung
		{
			get{ return this.bezeichnung; }
			set
			{
				// Assert gets value == string.Empty as its condition, so a null value does not
				// meet it.
				this.BrokenRules.Assert("InvalidBezeichnung", "Ungültige Bezeichnung!", value == string.Empty);
				this.bezeichnung = value;
			}
		}
		/// <summary>
		/// Liefert den Betrag eines einzelnen Zuschusses, der eine Tilgung oder eine Darlehen sein kann.
		/// </summary>
		[Cloneable]
		public decimal Betrag
		{
			get{ return this.betrag; }
			set
			{
				// Zero and negative amounts meet the rule's condition.
				this.BrokenRules.Assert("InvalidBetrag", "Ungültiger Betrag", value <= 0.0M);
				this.betrag = value;
				// Keeps the interim financing amount equal to Betrag; the Zwischenfinanzierung
				// setter copies in the other direction, so the order of assignment does not
				// matter.
				if (this.Zwischenfinanzierung != null) 
					this.Zwischenfinanzierung.Betrag = value;
			}
		}

		/// <summary>
		/// Liefert die Laufzeit in Monaten. Außer beim Einmalzuschuss muss sie größer 0 sein.
		/// </summary>
		[Cloneable]
		public int Laufzeit
		{
			get{ return this.laufzeit; }
			set
			{
				// The term check runs only once Typ is set, so setting Laufzeit before Typ skips
				// it; one-off grants may have a term of 0 or less.
				if (this.Typ != null)
					this.BrokenRules.Assert("Ungültige Laufzeit", "Ungültige Laufzeit!", this.Typ.Tag != SonstigeDZTyp.ID_EinmaligZuschuss && value <= 0);
				this.laufzeit = value;
			}
		}
		/// <summary>
		/// Liefert den Typ Besonder Darlehen, Periodischer Zuschuss oder Einmaliger Zuschuss
		/// </summary>
		[Cloneable]
		public SonstigeDZTyp Typ
		{
			get{ return this.typ; }
			set{ this.typ = value; }
		}

		/// <summary>
		/// Liefert/setzt ZWF-Objekt
		/// </summary>
		public Zwischenfinanzierung Zwischenfinanzierung
		{
			get{ return this.zwf; }
			set
			{ 
				this.zwf = value;
				if (this.zwf != null)
				{
					// Copies the current Betrag into the newly assigned object.
					this.zwf.Betrag = this.Betrag;
				}
			}
		}
		/// <summary>
		/// Liefert die Beratung
		/// </summary>
		[Cloneable]
		public Beratung Beratung
		{
			get{ return this.beratung; }
			set{ this.beratung = value; }
		}

		public decimal Value
		{
			// Same as GetValueMonatlich(), so 0 while no Periode is set.
			get{ return this.GetValueMonatlich(); }
		}
		/// <summary>
		/// Gibt den Wert für die angegebene Periode zurück
		/// </summary>
		public decimal GetValueMonatlich()
		{
			if (this.Periode != null)
				return this.GetValueMonatlich(this.Betrag, this.Periode.Tag);
			return 0.0M;
		}

		public decimal GetValueMonatlich(decimal betrag, int idPeriode)
		{
			decimal dReturn = 0.0M;
			// A zero amount returns 0 before the period is examined, so an unknown period throws
			// only for non-zero amounts.
			if (betrag != 0.0M)
			{
				// Divides the periodic amount by a per-period factor: 1,200 yearly gives 100, 600
				// half-yearly gives 100 and 300 quarterly gives 100, while a monthly amount stays
				// as it is.
				if (idPeriode == Periode.ID_HalbJahr) dReturn = betrag / 6;
				else if (idPeriode == Periode.ID_Jaehrlich) dReturn = betrag / 12;
				else if (idPeriode == Periode.ID_ViertelJahr) dReturn = betrag /  3;
				else if (idPeriode == Periode.ID_Monatlich) dReturn = betrag;
				else throw new WohnbauException("Falsche Periode!");
			}
			return dReturn;
		}

		[Cloneable]
		public BewegungDZCollection BewegungDZ
		{
			get
			{
				// Loads on first access and caches the result; the collection takes this object's
				// ObjectFactory, whose mapper registry must provide both movement mappers.
				if (this.bewegungDZ == null)
				{
					//Felder instanzieren:
					this.bewegungDZ			= new BewegungDZCollection(this);
					this.bewegungDZ.ObjectFactory = this.ObjectFactory;

					BewegungAbsolutDZMapper baMapper = this.ObjectFactory.MapperRegistry[typeof(BewegungAbsolutDZ)] as BewegungAbsolutDZMapper;
					BewegungProzentDZMapper bpMapper = this.ObjectFactory.MapperRegistry[typeof(BewegungProzentDZ)] as BewegungProzentDZMapper;
					
					ArrayList lstAbsolut	= new ArrayList();
					ArrayList lstProzent	= new ArrayList();
					lstAbsolut				= baMapper.GetAllBewegungAbsolutDZ(this);
					lstProzent				= bpMapper.GetAllBewegungProzentDZ(this);
					// Absolute movements are added before percentage movements.
					foreach (BewegungAbsolutDZ ba in lstAbsolut)
						this.bewegungDZ.Add(ba);
					foreach (BewegungProzentDZ bp in lstProzent)
						this.bewegungDZ.Add(bp);
				}
				return this.bewegungDZ;
			}
			set{ this.bewegungDZ = value; }
		}

		/// <summary>
		/// Builds the timeline for a periodic grant or charge. It opens with a segment at the base
		/// monthly amount running up to the month before the first movement, then adds one segment
		/// per movement.
		/// </summary>
		public Zeitlinie GetZeitlinieZuschussBelastung()
		{
			Zeitlinie zeitlinie					= null;
			Zeitlinie.Monat von					= null;
			Zeitlinie.Monat bis					= null;
			Zeitlinie.Monat letzterBis			= null;
			BewegungDZ bewegung					= null, bewegung2 = null;
			decimal betrag						= 0.0M;			// Initialisierung

			zeitlinie				= new Zeitlinie(this.Bezeichnung);

			// Both start at the completion month of the Beratung; bis stays the anchor from which
			// the end of the term is counted.
			von						= new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			bis						= new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			if (this.BewegungDZ.Count > 0)
			{
				// The opening segment ends in the month before the first movement's month.
				letzterBis			= new Zeitlinie.Monat(this.BewegungDZ.FirstBewegungDZ.Datum.Year, this.BewegungDZ.FirstBewegungDZ.Datum.Month - 1);
				// Charges are entered as negative monthly amounts and grants as positive ones.
				if (this.Typ.Tag == SonstigeDZTyp.ID_Belastung) 
					betrag			= this.GetValueMonatlich() * -1;
				else
					betrag			= this.GetValueMonatlich();
				zeitlinie.AddParameter(new Zeitlinie.Parameter(this.Bezeichnung, bis, letzterBis, betrag ));

				for (int i=0; i<this.BewegungDZ.Count; i++)
				{
					bewegung			= this.BewegungDZ[i];
					von					= new Zeitlinie.Monat(bewegung.Datum.Year, bewegung.Datum.Month);
					// Each movement runs until the month before the next movement; the last one
					// runs to bis plus Laufzeit - 1 months.
					if (this.BewegungDZ.Count > i + 1 )
					{
						bewegung2		= this.BewegungDZ[i + 1];
						letzterBis		= new Zeitlinie.Monat(bewegung2.Datum.Year, bewegung2.Datum.Month - 1);
					}
					else
						letzterBis		= bis.AddMonths(this.Laufzeit - 1);

					// Movements contribute bewegung.Value, negated for a charge.
					if (this.Typ.Tag == SonstigeDZTyp.ID_Belastung) 
						betrag			= bewegung.Value * -1;
					else
						betrag			= bewegung.Value;
					zeitlinie.AddParameter(new Zeitlinie.Parameter(this.Bezeichnung, von, letzterBis, betrag ));
				}
			}
			else
			{
				if (this.Typ.Tag == SonstigeDZTyp.ID_Belastung) 
					betrag			= this.GetValueMonatlich() * -1;
				else
					betrag			= this.GetValueMonatlich();
				// Without movements, a single segment covers the term: with Laufzeit 12 it ends 11
				// months after the completion month.
				letzterBis			= bis.AddMonths(this.Laufzeit - 1);
				zeitlinie.AddParameter(new Zeitlinie.Parameter(this.Bezeichnung, bis, letzterBis, betrag));
			}
			return zeitlinie;
		}

		/// <summary>
		/// Builds the loan timeline. Instalments are always entered as negative monthly amounts,
		/// and a loan with grant gets an extra positive segment for the linked grant.
		/// </summary>
		public Zeitlinie GetZeitlinieDarlehen()
		{
			Zeitlinie zeitlinie					= null;
			Zeitlinie.Monat von					= null;
			Zeitlinie.Monat bis					= null;
			Zeitlinie.Monat letzterBis			= null;
			BewegungDZ bewegung					= null, bewegung2 = null;

			zeitlinie				= new Zeitlinie(this.Bezeichnung);

			von						= new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			bis						= new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			if (this.BewegungDZ.Count > 0)
			{
				letzterBis			= new Zeitlinie.Monat(this.BewegungDZ.FirstBewegungDZ.Datum.Year, this.BewegungDZ.FirstBewegungDZ.Datum.Month - 1);
				// The opening segment uses this instance's Betrag converted by GetValueMonatlich()
				// and then negated.
				zeitlinie.AddParameter(new Zeitlinie.Parameter(this.Bezeichnung, bis, letzterBis, this.GetValueMonatlich() * -1 ));

				for (int i=0; i<this.BewegungDZ.Count; i++)
				{
					bewegung			= this.BewegungDZ[i];
					von					= new Zeitlinie.Monat(bewegung.Datum.Year, bewegung.Datum.Month);
					if (this.BewegungDZ.Count > i + 1 )
					{
						bewegung2		= this.BewegungDZ[i + 1];
						letzterBis		= new Zeitlinie.Monat(bewegung2.Datum.Year, bewegung2.Datum.Month - 1);
					}
					else
						letzterBis		= bis.AddMonths(this.Laufzeit - 1);

					// Unlike the grant timeline, each movement's amount here comes from its own
					// GetValueMonatlich().
					zeitlinie.AddParameter(new Zeitlinie.Parameter(this.Bezeichnung, von, letzterBis, bewegung.GetValueMonatlich() * -1 ));
				}
			}
			else
			{
				// Without movements, the loan gets a zero-amount segment ending Laufzeit months
				// after the completion month, one month later than the grant and charge timelines
				// end.
				letzterBis			= bis.AddMonths(this.Laufzeit );
				zeitlinie.AddParameter(new Zeitlinie.Parameter(this.Bezeichnung, bis, letzterBis, 0));
			}
			// For a loan with grant, the grant from Sdz is added with its own term, amount and
			// period, so Sdz.Periode must be set.
			if (this.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss)
			{
				letzterBis			= bis.AddMonths( this.Sdz.Laufzeit - 1);
				zeitlinie.AddParameter(new Zeitlinie.Parameter(this.Sdz.Bezeichnung, bis, letzterBis, this.GetValueMonatlich(this.Sdz.Betrag, this.Sdz.Periode.Tag)));
			}
			return zeitlinie;
		}

		/// <summary>
		/// Liefert ein Zeitlinie-Objekt abhängig vom Typ der DZ-Instanz
		/// </summary>
		/// <returns>Zeitlinie</returns>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie retZeitlinie			= null;

			retZeitlinie							= new Zeitlinie();
			// One-off grants and any other type return the empty Zeitlinie created above.
			if (this.Typ.Tag == SonstigeDZTyp.ID_Zuschuss || this.Typ.Tag == SonstigeDZTyp.ID_Belastung)
				retZeitlinie						= this.GetZeitlinieZuschussBelastung();
			else if (this.Typ.Tag == SonstigeDZTyp.ID_Darlehen || this.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss)
				retZeitlinie						= this.GetZeitlinieDarlehen();
			return retZeitlinie;
		}

		#endregion
		#region Methods
		/// <summary>
		/// Ueberschriebene Methode
		/// </summary>
		public override void Remove()
		{
			// The linked grant object is removed first, and only when it is a separate object, so
			// a self-linked instance is not removed twice.
			if (this.Sdz != null && this.Sdz.Id != this.Id) 
				this.Sdz.Remove();
			base.Remove();
			// Uses the field rather than the BewegungDZ property, so movements that were never
			// loaded are not fetched just to be removed.
			if (this.bewegungDZ != null) 
				this.bewegungDZ.Remove();
			if (this.Zwischenfinanzierung != null) 
				this.Zwischenfinanzierung.Remove(); 
		}
		/// <summary>
		/// Setzt das changed-Flag der Instanz und der evtl. verknuepften Instanzen
		/// </summary>
		public void SetChanged()
		{
			// Marks this instance, then any assigned interim financing, as changed.
			base.SetChanged();
			if (this.IsZwischenfinanziert)
				this.Zwischenfinanzierung.SetChanged();
		}
		/// <summary>
		/// Erzeugt ein evtl. neues Zwischenfinanzierung zu dem SonstigeDZ.
		/// </summary>
		/// <returns>Zwischenfinanzierung</returns>
		public Zwischenfinanzierung CreateZwischenfinanzierung()
		{
			Zwischenfinanzierung retValue 	= null;
			// The new object is tied to this instance by IdContext and takes its Beratung and that
			// user's Mandant, so Beratung.Benutzer must be set; it is not assigned to
			// Zwischenfinanzierung, which is left to the caller.
			retValue						= this.ObjectFactory.CreateObject(typeof(Zwischenfinanzierung)) as Zwischenfinanzierung;
			retValue.IdContext				= (Guid)this.Id;
			retValue.Beratung				= this.Beratung;
			retValue.Mandant				= this.Beratung.Benutzer.Mandant;
			return retValue;
		}
		/// <summary>
		/// opens a zwf, select by User
		/// </summary>
		/// <returns>Zwischenfinanzierung</returns>
		public Zwischenfinanzierung OpenZwischenfinanzierung()
		{
			Zwischenfinanzierung retVal = null;
			ZwischenfinanzierungMapper zwfMapper	= this.ObjectFactory.MapperRegistry[typeof(Zwischenfinanzierung)] as ZwischenfinanzierungMapper;
			// Looks up the interim financing stored under this instance's Id; if none is found,
			// null is returned and the current Zwischenfinanzierung stays unchanged.
			retVal	= zwfMapper.FindByContext((Guid)this.Id);
			if (retVal != null)
			{
				retVal.Beratung	= this.Beratung;
				// Assigning through the property also copies Betrag into the loaded object.
				this.Zwischenfinanzierung = retVal;
			}
			return retVal;
		}
		/// <summary>
		/// Ueberschriebene Methode
		/// </summary>
		/// <returns>SonstigeDZ</returns>
		public override object Clone()
		{
			return this.CloneSonstigeDZ(this, false);
		}
		/// <summary>
		/// With isZuschuss2Darlehen false, clones this instance; with true, it instead returns a
		/// self-linked clone of the linked Sdz.
		/// </summary>
		private SonstigeDZ CloneSonstigeDZ(SonstigeDZ sdz, bool isZuschuss2Darlehen)
		{
			SonstigeDZ retValue				= null;
			SonstigeDZ delegateSdz			= null;
			Zwischenfinanzierung zwf		= null;
			
			if (isZuschuss2Darlehen)
			{
				// Clones the linked object through the false branch, so that object gets its own
				// copy of its interim financing.
				delegateSdz					= this.Sdz.CloneSonstigeDZ(this.Sdz, false);	// Rekursion einleiten
				delegateSdz.Sdz				= delegateSdz;
				retValue					= delegateSdz;
			}
			else
			{
				if (this.HasZuschuss == false)
				{
					retValue						= base.Clone() as SonstigeDZ;
					// Points the clone's Sdz at the clone itself rather than at the original.
					retValue.Sdz					= retValue;
				}
				else
				{
					retValue				= base.Clone() as SonstigeDZ;
					// Rekursion starten (wenn HasZuschuss, dann ist Zuschuss-Rekursion)
					delegateSdz				= this.CloneSonstigeDZ(this, true);
					// The clone is linked to a fresh clone of the grant object, not to the
					// original grant object.
					retValue.Sdz			= delegateSdz;
				}
				if (this.Zwischenfinanzierung != null)
				{
					// The interim financing is cloned too and tied by IdContext to the clone's Id;
					// the setter then fills it with the clone's Betrag.
					zwf						= this.Zwischenfinanzierung.Clone() as Zwischenfinanzierung;
					zwf.IdContext			= (Guid)retValue.Id;
					retValue.Zwischenfinanzierung	= zwf;
				}
			}
			return retValue;
		}
		#endregion
	}

}
