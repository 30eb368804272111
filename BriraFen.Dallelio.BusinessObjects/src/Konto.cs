/*
 * Represents a persisted account in one foreign currency, with its opening values (amount,
 * exchange rate, interest rates, rounding, fees, warning limits) and a RollOvers collection of
 * later bookings. Most balances, rates and interest amounts are derived by starting from the
 * opening values and then adding or substituting the values of each roll-over in collection order.
 * OnNewObject fills a fresh account from AppSettings and looks up the current interest and
 * exchange rates, while OnOpenObject loads the related contact and advisor objects. Both hooks
 * subscribe to roll-over additions and deletions so that DatumRO follows the last roll-over and
 * raises NextRollOverDateChanged. Switch splits this account into up to seven new accounts of the
 * same customer and then closes it with a negative roll-over.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;

using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.BusinessObjects.Interfaces;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Zusammenfassung für Konto.
	/// </summary>
	[SqlTable("tdKonto")]
	public class Konto : PersistentObject, IViewerClient, IObservable, IDokumente
	{

		/// <summary>
		/// Created lazily by the Dokumentenmanager property on first access, one per account
		/// instance.
		/// </summary>
		private Dokumentenmanager dokumentenmanager = null;
		private Guid					objectID							= Guid.Empty;
		private Guid					history								= Guid.Empty;
		private Guid					betreuerID						= Guid.Empty;
		private Guid					ansprechID						= Guid.Empty;
		private string					waehrungID						= string.Empty;
		private int						rundungID							= 0;
		private string					rundungArtID					= string.Empty;
		private int						zinsArtID							= 0;
		private string					ktoNr									= string.Empty;
		private DateTime				datum									= DateTime.Today;
		private string					status								= string.Empty;
		private int						erundungID						= 0;
		private string					erundungArtID					= string.Empty;
		private int						ezinsArtID						= 0;
		private decimal					euroZins							= 0;
		private decimal					ezinsMarge						= 0;
		private decimal					fwBetrag							= 0;
		/// <summary>
		/// The FWSaldo, ESaldo and GewKurs getters overwrite these cached values whenever
		/// IsChangedDeeply is true, and otherwise return what was loaded or last set.
		/// </summary>
		private decimal					fwSaldo							= 0;
		private decimal					eSaldo								= 0;
		private decimal					eKurs									= 0;
		private decimal					gewKurs								= 0;
		private decimal					kSpanne								= 0;
		private int						laufzeit							= 0;
		private decimal					eZins								= 0;
		private decimal					zinsAgio							= 0;
		private decimal					etilgungRO						= 0;
		private decimal					kGebuehr							= 0;
		private decimal					kGebuehrV							= 0;
		private decimal					dKomm								= 0;
		private decimal					aSpesen								= 0;
		private decimal					aSpesenV							= 0;
		private decimal					kWarnO								= 0;
		private decimal					kWarnU								= 0;
		private decimal					zWarnO								= 0;
		private decimal					dKommRO								= 0;
		/// <summary>
		/// Stored as the string "1" or "0"; IsFixZinsE converts it to and from bool.
		/// </summary>
		private string					fixzinsE							= "0";
		/// <summary>
		/// Next roll-over date. The getter replaces it with the last roll-over's DatumRO whenever
		/// at least one roll-over exists.
		/// </summary>
		private DateTime				datumRO								= DateTime.Today;
		private decimal					kSpanneRO							= 0;
		private decimal					zinsAgioRO							= 0;

		private Betreuer				betreuer							= null;
		private AnsprechPartner			ansprechPartner						= null;
		/// <summary>
		/// Created once in the constructor; the RollOvers setter ignores assignments, so this
		/// instance stays for the object's lifetime.
		/// </summary>
		private RollOvers				rollOvers							= null;

		/// <summary>
		/// Raised by the DatumRO setter with the new date in the arguments, even when the date has
		/// not changed.
		/// </summary>
		public event XEventHandler NextRollOverDateChanged;

		public Konto()
		{
			rollOvers = new RollOvers(this);
		}


		#region Public-Properties

		// primary key der Tabelle tdKonto
		[SqlField("PK", PrimaryKey=true)]
		public Guid ObjectID
		{
			get {return objectID;}
			set {objectID = value;}
		}

		[SqlField("History")]
		public Guid History
		{
			get {return history;}
			set {history = value;}
		}

		[SqlField("FixzinsE")]
		public string FixzinsE
		{
			get {return fixzinsE;}
			set {fixzinsE = value;}
		}

		[SqlField("RundungArtID")]
		public string RundungArtID
		{
			get {return rundungArtID;}
			set {rundungArtID = value;}
		}

		[SqlField("ERundungArtID")]
		public string ERundungArtID
		{
			get {return erundungArtID;}
			set {erundungArtID = value;}
		}

		/// <summary>
		/// achtung, diese Eigenschaft wird nur für das lesen gebraucht !!!
		/// </summary>
		[SqlField("ItemPos", Verify=false)]
		public int ItemPos
		{
			// Written to the column from the object's position; the setter discards whatever is
			// loaded.
			get {return MyPosition;}
			set {}
		}

		// foreign key der Tabelle tdKonto
		[SqlField("FK_Kunde")]
		public Guid KundenID
		{
			// Derived from the parent's primary key, so ParentObject must be set before this is
			// read or saved; assignments are ignored.
			get {return (Guid) ParentObject.PrimaryKeyItem.PropertyValue;}
			set {}
		}

		// foreign key der Tabelle tdKonto
		[SqlField("FK_Betreuer")]
		public Guid BetreuerID
		{
			get {return betreuerID;}
			set 
			{
				// Also retargets the already loaded Betreuer to the new key and reloads it,
				// keeping the object and the key consistent. With no Betreuer loaded, only the key
				// changes.
				betreuerID = value;
				if (Betreuer != null)
				{
					Betreuer.ObjectID = value;
					Betreuer.ReLoad();
				}
			}
		}

		// foreign key der Tabelle tdKonto
		[SqlField("FK_Ansprech")]
		public Guid AnsprechID
		{
			get {return ansprechID;}
			set 
			{
				// Same synchronisation as BetreuerID, applied to the loaded contact object.
				ansprechID = value;
				if (AnsprechPartner != null)
				{
					AnsprechPartner.ObjectID = value;
					AnsprechPartner.ReLoad();
				}
			}
		}

		[SqlField("FK_Waehrung")]
		public string WaehrungID
		{
			get {return waehrungID;}
			// Trimmed on assignment, so a null value throws here; OnNewObject writes the field
			// directly and bypasses the trim.
			set {waehrungID = value.Trim();}
		}

		[SqlField("FK_Rundung")]
		public int RundungID
		{
			get {return rundungID;}
			set {rundungID = value;}
		}

		[SqlField("FK_ERundung")]
		public int ERundungID
		{
			get {return erundungID;}
			set {erundungID = value;}
		}

		[SqlField("FK_ZinsArt")]
		public int ZinsArtID
		{
			get {return zinsArtID;}
			set {zinsArtID = value;}
		}

		[SqlField("FK_EZinsArt")]
		public int EZinsArtID
		{
			get {return ezinsArtID;}
			set {ezinsArtID = value;}
		}

		[SqlField("KtoNr")]
		public string KtoNr
		{
			get{return ktoNr;}
			set{ktoNr = value;}
		}

		[SqlField("Datum")]
		public DateTime Datum
		{
			get{return datum;}
			set{datum = value;}
		}

		[SqlField("Status")]
		public string Status
		{
			get{return status;}
			// Trimmed like WaehrungID, so IsAlive's comparison with "A" is not affected by padding
			// from the database.
			set{status = value.Trim();}
		}


		[SqlField("FWBetrag")]
		public decimal FWBetrag
		{
			get {return fwBetrag;}
			set {fwBetrag = value;}
		}

		[SqlField("ETilgungRO")]
		public decimal ETilgungRO
		{
			get {return etilgungRO;}
			set {etilgungRO = value;}
		}


		[SqlField("FWSaldo", Verify=false)]
		public decimal FWSaldo
		{
			get 
			{
				// Recomputed from the opening amount plus every roll-over when anything has
				// changed deeply, so the saved column follows the current roll-overs.
				if (IsChangedDeeply)
				{
					fwSaldo = GetFWSaldo();
				}
				return fwSaldo;
			}
				
			set {fwSaldo = value;}
		}

		[SqlField("GewKurs", Verify=false)]
		public decimal GewKurs
		{
			get
			{
				if (IsChangedDeeply)
				{
					// Refreshed from Kurs_Gewichtet under the same dirty condition as FWSaldo.
					gewKurs = this.Kurs_Gewichtet;
				}
				return gewKurs;
			}
			set
			{
				gewKurs = value;
			}
		}


		[SqlField("ESaldo", Verify=false)]
		public decimal ESaldo
		{
			get
			{
				if (IsChangedDeeply)
				{
					// Refreshed from GetESaldo under the same dirty condition as FWSaldo.
					eSaldo = GetESaldo();
				}
				return eSaldo;
			}
			set {eSaldo = value;}
		}

		[SqlField("EKurs")]
		public decimal EKurs
		{
			get{return eKurs;}
			set{eKurs = value;}
		}

		[SqlField("KSpanne")]
		public decimal KSpanne
		{
			get{return kSpanne;}
			set{kSpanne = value;}
		}

		[SqlField("Laufzeit")]
		public int Laufzeit
		{
			get {return laufzeit;}
			set {laufzeit = value;}
		}

		[SqlField("EZins")]
		public decimal EZins
		{
			get{return eZins;}
			set{eZins = value;}
		}

		[SqlField("EuroZins")]
		public decimal EuroZins
		{
			get{return euroZins;}
			set{euroZins = value;}
		}

		[SqlField("EZinsMarge")]
		public decimal EZinsMarge
		{
			get{return ezinsMarge;}
			set{ezinsMarge = value;}
		}


		[SqlField("Zinsagio")]
		public decimal ZinsAgio
		{
			get{return zinsAgio;}
			set{zinsAgio = value;}
		}

		[SqlField("KGebuehr")]
		public decimal KGebuehr
		{
			get{return kGebuehr;}
			set{kGebuehr = value;}
		}

		[SqlField("KGebuehrV")]
		public decimal KGebuehrV
		{
			get{return kGebuehrV;}
			set{kGebuehrV = value;}
		}

		[SqlField("DKomm")]
		public decimal DKomm
		{
			get{return dKomm;}
			set{dKomm = value;}
		}

		[SqlField("ASpesen")]
		public decimal ASpesen
		{
			get{return aSpesen;}
			set{aSpesen = value;}
		}

		[SqlField("ASpesenV")]
		public decimal ASpesenV
		{
			get{return aSpesenV;}
			set{aSpesenV = value;}
		}

		[SqlField("KWarnO")]
		public decimal KWarnO
		{
			get{return kWarnO;}
			set{kWarnO = value;}
		}

		[SqlField("KWarnU")]
		public decimal KWarnU
		{
			get{return kWarnU;}
			set{kWarnU = value;}
		}

		[SqlField("ZWarnO")]
		public decimal ZWarnO
		{
			get{return zWarnO;}
			set{zWarnO = value;}
		}

		[SqlField("DKommRO")]
		public decimal DKommRO
		{
			get{return dKommRO;}
			set{dKommRO = value;}
		}

		[SqlField("DatumRO")]
		public DateTime DatumRO
		{
			get
			{
				// Roll-overs are taken in collection order, so the last entry's date wins. Each
				// read therefore also overwrites the stored field.
				int count = 0;
				RollOver rollOver = null;
				
				count = this.RollOvers.Count;
				if (count > 0)
				{
					rollOver = (RollOver)this.RollOvers[count -1];
					datumRO = rollOver.DatumRO;
				}
				return datumRO;
			}
			set
			{
				datumRO = value;
				// Listeners are only notified through this setter, and the roll-over collection
				// handler also goes through it.
				if (NextRollOverDateChanged != null)
				{
					XEventArgs args = new XEventArgs(value);
					NextRollOverDateChanged(this, args);
				}
			}
		}

		[SqlField("KSpanneRO")]
		public decimal KSpanneRO
		{
			get{return kSpanneRO;}
			set{kSpanneRO = value;}
		}


		[SqlField("ZinsagioRO")]
		public decimal ZinsAgioRO
		{
			get{return zinsAgioRO;}
			set{zinsAgioRO = value;}
		}



		public DallelioFactory Factory
		{
			get{return (DallelioFactory)this.ObjectFactory;}
		}

		/// <summary>
		/// FWSaldo divided by the weighted rate, falling back to EKurs when GewKurs is 0 and
		/// returning 0 when neither rate is positive. For example, 15000 / 1.5 = 10000.00.
		/// </summary>
		public decimal	ESaldo_KE_GewKurs
		{
			get
			{
				decimal gew = 0;
				decimal e	= 0;
				decimal r	= 0;
				
				gew = GewKurs;
				if (gew == 0)
				{
					gew = EKurs;
				}

				r = FWSaldo;
				if (gew > 0)
				{
					e = Math.Round(r / gew, 2);
				}

				return e;
			}
		}

		/// <summary>
		/// Opening foreign amount converted at the opening rate and rounded to cents. For example,
		/// 1000 / 1.25 = 800.00; a zero rate gives 0.
		/// </summary>
		public decimal	EEBetrag
		{
			get
			{
				decimal value = 0;

				if (EKurs != 0)
				{
					value = FWBetrag / EKurs;
				}
				return Math.Round(value, 2);
			}
		}

		/// <summary>
		/// Opening euro amount plus each roll-over's EuroBetrag, rounded once at the end.
		/// </summary>
		public decimal	EuroBetrag
		{
			get
			{
				decimal   value    = 0;
				RollOver rollOver = null;

				value = EEBetrag;
				for (int i=0;i<this.RollOvers.Count;i++)
				{
					rollOver = (RollOver)this.RollOvers[i];
					value += rollOver.EuroBetrag;
				}
				return Math.Round(value, 2);
			}
		}

		public Betreuer Betreuer
		{
			get {return betreuer;}
			set {betreuer = value;}
		}

		public AnsprechPartner AnsprechPartner
		{
			get {return ansprechPartner;}
			set {ansprechPartner = value;}
		}

		public RollOvers RollOvers
		{
			get {return rollOvers;}
			set {}
		}

		/// <summary>
		/// liefert die letzte Aufzinsbuchung
		/// </summary>
		/// <param name="datum">aktuelles Datum</param>
		/// <returns>Zins</returns>
		public Zins GetLastAvailableZins(DateTime datum, string currency, int zinsperiode)
		{
			decimal	value		= 0;
			DateTime maxDate		= DateTime.MinValue;
			Zins	z			= null;
			int		loopTest	= 0;

			maxDate = this.Factory.Zinsen.Max_Date;
			if (datum > maxDate)
			{
				datum = maxDate;
			}

			z = GetZins(datum, currency, zinsperiode);
			while (z == null || (value = z.GetZins(currency, zinsperiode)) == 0)
			{
				loopTest ++;
				datum = datum.Subtract(new TimeSpan(1, 0, 0, 0, 0));
				z = GetZins(datum);
				value = (z != null) ? z.GetZins(currency, zinsperiode) : 0;
				if (value > 0)
				{
					break;
				}
				if (loopTest == 500)
				{
					z = null;
					break;
				}
            }
			return z;
		}


		/// <summary>
		/// Position -1 means the date belongs to an entry with no predecessor at an index;
		/// otherwise vorgaenger is the roll-over at position and follower is the one after it. The
		/// date must fall strictly after the previous roll-over's date (or the opening date when
		/// there is none) and strictly before the follower's date. For example, with a previous
		/// roll-over on day 60 and a follower on day 120, days 61 to 119 are valid. Combinations
		/// not listed return false.
		/// </summary>
		public bool IsDateValid(DateTime datum, int position)
		{
			RollOver rollOver		= null;
			RollOver vorgaenger		= null;
			RollOver follower		= null;
			bool	 value			= false;

			if (position != -1)
			{
				vorgaenger = (RollOver)this.RollOvers[position];
				follower   = this.RollOvers.GetNextRollOver(vorgaenger);
			}

			rollOver = this.RollOvers.GetPreviousRollOver(vorgaenger);

			if (vorgaenger == null)
			{
				if (rollOver == null && follower == null)
				{
					value = datum.Date > this.Datum.Date;
				}
				else if (rollOver != null && follower == null )
				{
					value = datum.Date > rollOver.Datum.Date;
				}
			}
			else
			{
				if (rollOver == null && follower == null)
				{
					value = datum.Date > this.Datum.Date;
				}
				else if (rollOver != null && follower == null )
				{
					value = datum.Date > rollOver.Datum.Date;
				}
				else if (rollOver == null && follower != null )
				{
					value = datum.Date > this.Datum && datum.Date < follower.Datum.Date;
				}
				else if (rollOver != null && follower != null)
				{
					value = datum.Date > rollOver.Datum.Date && datum.Date < follower.Datum.Date;
				}
			}
			return value;
		}

		/// <summary>
		/// Balance including every roll-over; with no roll-overs the position is -1 and only
		/// FWBetrag counts.
		/// </summary>
		public decimal GetFWSaldo()
		{
			return GetFWSaldo(this.RollOvers.Count - 1);
		}

		public bool IsFixZinsE
		{
			// Only the exact string "1" counts as true.
			get {return fixzinsE == "1";}
			set
			{
				fixzinsE = (value) ? "1" : "0";
			}
		}


		/// <summary>
		/// Adds the FWBetrag of roll-overs 0 through position inclusive to the opening amount. For
		/// example, 10000 + 2000 - 3000 = 9000. Position -1 returns FWBetrag alone.
		/// </summary>
		public decimal GetFWSaldo(int position)
		{
			decimal	value    = 0;
			RollOver rollOver = null;
			
			try
			{
				value = FWBetrag;
				for (int i=0; i<= position; i++)
				{
					rollOver = (RollOver)this.RollOvers[i];
					value = value + rollOver.FWBetrag;
				}
				return value;
			}
			catch(Exception e)
			{
				throw e;
			}
		}


		/// <summary>
		/// der Kurs als Prozentwert
		/// </summary>
		public decimal Kurs_Prozent
		{
			get
			{
				decimal erg    = 0;
				decimal basKrs = 0;
		
				if (!this.IsEuro)
				{
					basKrs = this.Basis_Kurs_Gewichtet;
					if (basKrs > 0)
					{
						erg = (100 / basKrs) * this.FWBetrag;
						erg = Math.Round(erg, 2);
					}
				}
				return erg;
			}
		}


		/// <summary>
		/// Opening amount plus only positive roll-over amounts, so withdrawals do not reduce the
		/// base used for weighting; 0 for euro accounts.
		/// </summary>
		public decimal Basis_Kurs_Gewichtet
		{
			get
			{
				RollOver rollOver = null;
				decimal erg		 = 0;
				
				try
				{
					if (!this.IsEuro)
					{
						erg = this.FWBetrag;
						for (int i=0; i<this.RollOvers.Count;i++)
						{
							rollOver = (RollOver)this.RollOvers[i];
							if (rollOver.FWBetrag > 0)
							{
								erg += rollOver.FWBetrag;
							}
						}
					}
					return erg;
				}
				catch(Exception e)
				{
					throw e;
				}
		}
		}

		/// <summary>
		/// der gewichtete Kurs
		/// </summary>
		public decimal Kurs_Gewichtet
		{
			get
			{
				try
				{
					decimal	 erg		= 0;
					decimal	 kursAlt	= 0;
					decimal	 kurs		= 0;
					RollOver rollOver	= null;
					
					if (!this.IsEuro)
					{
						if (this.RollOvers.Count > 0)
						{
							erg = (this.Kurs_Prozent * this.EKurs) / 100;
							for (int i=0; i<this.RollOvers.Count;i++)
							{
								rollOver = (RollOver)this.RollOvers[i];
								kurs = rollOver.Kurs_Prozent;
								if (kurs > 0)
								{
									kursAlt = (rollOver.Kurs_Prozent * rollOver.Kurs) / 100; 
								}
								else
								{
									kursAlt = 0;
								}
								erg += kursAlt;
							}

							if (erg == 0)
							{
								erg = this.EKurs; 
							}
						}
						else
						{
							erg = this.EKurs;
						}
				}
				else
				{
						erg = 1.0m;
				}
					return Math.Round(erg, 5);
			}
				catch(Exception e)
				{
					throw e;
				}
			}
		}


		#region Zinssatz

		/// <summary>
		/// Uses "K" as the rounding kind when the caller supplies none.
		/// </summary>
		public decimal Zinssatz_gerundet(decimal zinssatz, int zinsRundung)
		{
			return Zinssatz_gerundet(zinssatz, zinsRundung, "K");
		}

		public decimal Zinssatz_gerundet(decimal zinssatz, int zinsRundung, string rundungsArtID)
		{
			// Delegates to the static rounding on Zinsen; this instance's state is not used.
			return Zinsen.Zinssatz_gerundet(zinssatz, zinsRundung, rundungsArtID);
		}

		public decimal Zinssatz_Gerundet_FW
		{
			get 
			{
				// Foreign rate rounded with the running rounding settings RundungID and
				// RundungArtID.
				return this.Zinssatz_gerundet(this.EZins, this.RundungID, this.RundungArtID);
			}
		}

		public Kunde Kunde
		{
			// Direct cast of the parent object; it fails when the parent is not a Kunde.
			get{return (Kunde)ParentObject;}
		}

		public decimal Zinssatz_Gerundet_Eroeffnung
		{
			get
			{
				// Same foreign rate EZins, but rounded with the opening settings ERundungID and
				// ERundungArtID.
				return Zinssatz_gerundet(EZins, this.ERundungID, this.ERundungArtID);
			}
		}

		public decimal Zinssatz_Gerundet_Euro 
		{
			get
			{
				// Euro comparison rate rounded with the opening settings.
				return this.Zinssatz_gerundet(this.EuroZins, this.ERundungID, this.ERundungArtID);
			}
		}
		#endregion

		#endregion

		#region Public-Member-Funktions

		/// <summary>
		/// holt den Kurs vom Datum
		/// </summary>
		public Kurs GetKurs(DateTime datum)
		{
			// Dates after the newest stored rate are clamped to that date, so future dates get the
			// latest rates.
			Kurs kurs = null;
			DateTime maxDate = DateTime.MinValue;

			try
			{
				maxDate = this.Factory.Kurse.Max_Date;
				if (datum > maxDate)
				{
					datum = maxDate;
				}
				kurs = this.Factory.Kurse.GetKurs(datum);
				return kurs;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// holt den Kurs vom Datum
		/// </summary>
		/// <returns>die Instanz des Kurses</returns>
		public Kurs GetKurs()
		{
			// Reads the field, which is the opening date.
			return GetKurs(this.datum);
		}
            
		/// <summary>
		/// holt den Zinssatz vom Datum
		/// </summary>
		public Zins GetZins(DateTime datum)
		{
			Zins value = null;

			try
			{
				// Single-day lookup with no fallback to earlier days.
				value = this.Factory.Zinsen.GetZins(datum);
				return value;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// holt den Zinssatz vom Datum
		/// </summary>
		public Zins GetZins(DateTime datum, string currency, int zinsArt)
		{
			// Walks back one day at a time while the rate for currency and type is zero. If the
			// starting day has no record, the search still steps back once; a missing record on
			// any later day stops it with null. Otherwise it returns the first Zins with a
			// positive rate.
			Zins value = null;
			decimal myValue = 0;

			value = GetZins(datum);
			while (value == null || (myValue = value.GetZins(currency, zinsArt)) == 0)
			{
				datum = datum.AddDays(-1);
				value = GetZins(datum);
				if (value == null)
				{
					break;
				}
				myValue = value.GetZins(currency, zinsArt);
				if (myValue > 0)
				{
					break;
				}
			}
			return value;
		}

		/// <summary>
		/// holt den Zinssatz vom Datum
		/// </summary>
		public Zins GetZins()
		{
			// Uses the opening date.
			return GetZins(this.datum);
		}

		public decimal GetESaldo()
		{
			// Euro balance including every roll-over.
			return GetESaldo(this.RollOvers.Count - 1);
		}


		/// <summary>
		/// Foreign balance up to position divided by the latest positive rate among roll-overs 0
		/// through position, or by EKurs if none has one. For example, 9000 / 1.5 = 6000. The
		/// result is not rounded, and 0 is returned when no positive rate exists.
		/// </summary>
		public decimal GetESaldo(int position)
		{
			decimal erg      = 0;
			decimal fwSaldo  = 0;
			decimal kurs	 = 0;
			RollOver rollOver = null;
			
			try
			{
				fwSaldo = this.GetFWSaldo(position);
				kurs	= this.EKurs;
				
				if (this.RollOvers.Count > 0)
				{
					for (int i=0; i<= position; i++)
					{
						rollOver = (RollOver)this.RollOvers[i];
						if (rollOver.Kurs > 0)
						{
							kurs = rollOver.Kurs;
						}
					}
				}

				if (kurs > 0)
				{
					erg = fwSaldo / kurs;
				}
				else
				{
					erg = 0;
				}
				return erg;
			}
			catch(Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// After the base hook, opens the contact and advisor by their stored keys. It then
		/// subscribes to roll-over add and delete events so DatumRO follows the collection.
		/// </summary>
		public override void OnOpenObject()
		{
			try
			{
				base.OnOpenObject ();
				this.ansprechPartner = (AnsprechPartner)this.ObjectFactory.OpenObject("AnsprechPartner", this.AnsprechID);
				this.betreuer = (Betreuer)this.ObjectFactory.OpenObject("Betreuer", this.BetreuerID);

				this.RollOvers.ItemAdded	+= new XEventHandler(OnRollOverCollectionChanged);
				this.RollOvers.ItemDeleted	+= new XEventHandler(OnRollOverCollectionChanged);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Both related objects must already be stored; a null contact or advisor throws here.
		/// </summary>
		public override bool IsValid
		{
			get
			{
				return 
					(this.AnsprechPartner.IsPersistent && this.betreuer.IsPersistent);
			}
		}

		/// <summary>
		/// Reading ESaldo may recompute it first when the object has deep changes.
		/// </summary>
		public bool IsAlive
		{
			get 
			{
				return (this.ESaldo > 0 && Status == "A");
			}
		}

		/// <summary>
		/// Fills a new account from AppSettings. The order matters: KSpanne, ZinsAgio and
		/// EZinsMarge must be set before the rate lookups that consume them. The RO values start as
		/// copies of the opening values. The spread, DatumRO and the rates are only looked up when
		/// a default currency exists. DatumRO is opening date plus ZinsArtID months, and setting it
		/// raises NextRollOverDateChanged.
		/// </summary>
		public override void OnNewObject()
		{
			try
			{
				base.OnNewObject ();
				this.ansprechPartner	= (AnsprechPartner)this.ObjectFactory.NewObject("AnsprechPartner", this);
				this.betreuer			= (Betreuer)this.ObjectFactory.NewObject("Betreuer", this);
				this.ZinsArtID			= AppSettings.KZinsart;
				this.waehrungID			= AppSettings.Waehrung;
				this.RundungID			= AppSettings.KRundung;
				this.RundungArtID		= AppSettings.RundungArtID;
				this.ERundungArtID		= AppSettings.ERundungArtID;
				this.ERundungID			= AppSettings.EZinsRundung;
				this.EZinsArtID			= AppSettings.EZinsart;
				this.IsFixZinsE			= AppSettings.EuroIsFixZins;
				this.status				= DieKontoStati.DefaultValue;
				this.DKomm				= AppSettings.Devisenkommission;
				this.KGebuehr			= 0;
				this.KGebuehrV			= 0;
				this.ASpesen			= AppSettings.AbschlussspesenFW;
				this.ASpesenV			= AppSettings.AbschlussspesenE;
				this.KWarnO				= AppSettings.KurswarnungO;
				this.KWarnU				= AppSettings.KurswarnungU;
				this.ZWarnO				= AppSettings.Zinswarnung;
				this.ZinsAgio			= AppSettings.Zinsagio;
				this.EZinsMarge			= AppSettings.EZinsMarge;
				if (waehrungID != string.Empty)
				{
					this.KSpanne			= DieKursspannen.GetKSpanne(waehrungID);
				}
				this.laufzeit			= AppSettings.Laufzeit;
				this.DKommRO			= this.DKomm;
				this.ZinsAgioRO			= this.ZinsAgio;
				this.KSpanneRO			= this.KSpanne;

				if (waehrungID != string.Empty)
				{
					this.DatumRO			= Datum.AddMonths(ZinsArtID);
					this.EZins				= GetZinsAsValue(Datum, WaehrungID, ZinsArtID, ZinsAgio);
					this.EuroZins			= GetZinsAsValue(Datum, "EUR", EZinsArtID, EZinsMarge);
					this.EKurs				= this.GetKursAsValue(Datum, WaehrungID, KSpanne);
				}

				this.RollOvers.ItemAdded	+= new XEventHandler(OnRollOverCollectionChanged);
				this.RollOvers.ItemDeleted	+= new XEventHandler(OnRollOverCollectionChanged);
				}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Recomputes the next roll-over date after any roll-over is added or deleted. With none
		/// left, it is the opening date plus ZinsArtID months; otherwise it is the last roll-over's
		/// DatumRO.
		/// </summary>
		public void OnRollOverCollectionChanged(object sender, BriraFen.Framework.Utility.XEventArgs e)
		{
			RollOver rollOver = null;

			rollOver = this.RollOvers.LastRollOver;
			if (rollOver == null)
			{
				this.DatumRO = this.Datum.AddMonths(this.ZinsArtID);
			}
			else
			{
				this.DatumRO = rollOver.DatumRO;
			}
		}



		/// <summary>
		/// Clamps the date to the newest rate date and looks up the rate with the day-by-day
		/// fallback, then adds the margin. For example, 3.25 + 0.50 = 3.75. When no Zins is found,
		/// the result is 0 without the margin.
		/// </summary>
		public decimal GetZinsAsValue(DateTime datum, string currency, int zinsArt, decimal zinsagio)
		{
			Zins zins = null;
			decimal value		= 0;
			DateTime maxDate	= DateTime.MinValue;
			DataTable zinsen	= null;
			DataRow[] rows		= null;

			try
			{
				maxDate = this.Factory.Zinsen.Max_Date;
				if (datum > maxDate)
				{
					datum = maxDate;
				}
				zins = GetZins(datum, currency, zinsArt);
				if (zins != null)
				{
					value = zins.GetZins(currency, zinsArt);
					value += zinsagio;
				}
				return value;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Same search as GetKursAsValue, limited to CHF/SFR, USD, JPY and EUR, but the spread is
		/// subtracted. For example, 1.2500 - 0.0050 = 1.2450. Other currencies throw.
		/// </summary>
		public decimal GetKursAsValueRO(DateTime datum, string currency, decimal kSpanne)
		{
			decimal value		= 0;
			DateTime maxDate	= DateTime.MinValue;
			Kurs kurs			= null;

			try
			{
				maxDate = this.Factory.Kurse.Max_Date;
				if (datum > maxDate)
				{
					datum = maxDate;
				}
				kurs = GetKurs(datum);

				// Repeats the currency switch with the previous day's Kurs until the selected rate
				// is nonzero.
				while (true)
				{
					switch (currency)
					{
						case "SFR":
						case "CHF": 
						{
							value = kurs.Sfr;
							break;
						}
						case "USD":
						{
							value = kurs.Usd;
							break;
						}
						case "JPY":
						{
							value = kurs.Jpy;
							break;
						}
						case "EUR":
						{
							value = kurs.Eur;
							// EUR never carries a spread.
							kSpanne = 0;
							break;
						}
						default :
						{
							// Fehlerbehandlung
							throw new Exception(string.Format("Fehler in Konto.GetKurs( , {0}, )", currency));
						}
					}

					if (value != 0)
					{
						break;
					}

					datum = datum.AddDays(-1);
					kurs = GetKurs(datum);
				}
				value -= kSpanne;
				return value;
			}
			catch(Exception e)
			{
				throw e;
			}
		}


		/// <summary>
		/// Clamps the date, then walks back day by day until the rate for the currency is nonzero,
		/// and adds the spread. For example, 1.1000 + 0.0100 = 1.1100. EUR and SEK zero the spread,
		/// and unlisted currencies throw.
		/// </summary>
		public decimal GetKursAsValue(DateTime datum, string currency, decimal kSpanne)
		{
			decimal value		= 0;
			DateTime maxDate	= DateTime.MinValue;
			Kurs kurs			= null;

			try
			{
				maxDate = this.Factory.Kurse.Max_Date;
				if (datum > maxDate)
				{
					datum = maxDate;
				}
				kurs = GetKurs(datum);

				while (true)
				{
					switch (currency)
					{
						case "SFR":
						case "CHF": 
						{
							value = kurs.Sfr;
							break;
						}
						case "USD":
						{
							value = kurs.Usd;
							break;
						}
						case "JPY":
						{
							value = kurs.Jpy;
							break;
						}
						case "EUR":
						{
							value = kurs.Eur;
							kSpanne = 0;
							break;
						}
						case "CAD":
						{
							value = kurs.Cad;
							break;
						}
						case "CZK":
						{
							value = kurs.Czk;
							break;
						}
						case "GBP":
						{
							value = kurs.Gbp;
							break;
						}
						case "SEK":
						{
							value = kurs.Sek;
							kSpanne = 0;
							break;
						}
							
						default :
						{
							// Fehlerbehandlung
							throw new Exception(string.Format("Fehler in Konto.GetKurs( , {0}, )", currency));
						}
					}

					if (value != 0)
					{
						break;
					}

					datum = datum.AddDays(-1);
					kurs = GetKurs(datum);
				}
				value += kSpanne;
				return value;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		public decimal KursGewinnVerlustGesamt(decimal fiktKursGoV, decimal realKursGoV)
		{
			return fiktKursGoV + realKursGoV;
		}

		/// <summary>
		/// Difference of the two euro balances for foreign accounts; euro accounts always give 0.
		/// </summary>
		public decimal FKursGewinnVerlustAbs(decimal esaldo_KE, decimal esaldo_aktuell)
		{
			decimal	value    = 0;
			
			try
			{
				if (!IsEuro)
				{
					value = esaldo_KE - esaldo_aktuell;
				}
				return value;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		public decimal KursundZinsGesamtGewinn(decimal kursGoV, decimal zinsenVoN)
		{
			return kursGoV + zinsenVoN;
		}

		/// <summary>
		/// True exactly for CAD, GBP, SEK and CZK, the currencies whose switch date is checked
		/// against WaehrungDatumChecker.
		/// </summary>
		private bool IsOneOfNewCurrencys(string curr)
		{
			bool erg = false;
		
			switch (curr)
			{
				case "CAD" :
				{
					erg = true;
					break;
				}
				case "GBP" :
				{
					erg = true;
					break;
				}
				case "SEK" :
				{
					erg = true;
					break;
				}
				case "CZK" :
				{
					erg = true;
					break;
				}
			}
			return erg;
		}

		/// <summary>
		/// Too early only when the target has a positive amount, is one of those currencies, and
		/// the date lies before that currency's minimum date.
		/// </summary>
		private bool IsSwitchDateTooEarly(DateTime datum, decimal wert, string curr)
		{
			return wert > 0 && IsOneOfNewCurrencys(curr) && datum < WaehrungDatumChecker.Instance.GetMinForCurrency(curr);
		}

		/// <summary>
		/// Creates up to seven accounts linked to this one through History and closes this account
		/// with a roll-over on the switch date. Returns false when a target currency is not yet
		/// available on that date. Target 1 is always created; targets 2 to 7 only when their
		/// amount is positive. Each new account is added to the customer and announced to observers
		/// with "OnNewKonto".
		/// </summary>
		public bool Switch(SimpleSwitch simpleSwitch)
		{
			Konto myKonto  = null;
			try
			{
				// setzt den Einstieg des neuen Kontos
				myKonto = this.Kunde.Konten.NewObject();
				myKonto.History = this.ObjectID;

				
				RollOver neu		= null;
				decimal	 saldo    = 0;
				decimal	 fwSaldo  = 0;
	
				saldo = this.ESaldo;
				// Captured before the closing roll-over is created, so the negation below uses the
				// balance before the switch.
				fwSaldo = this.FWSaldo;
				


				// Targets 2 to 7 are checked before any account is added, so an early date for one
				// of them adds nothing.
				if (IsSwitchDateTooEarly(simpleSwitch.Datum, simpleSwitch.Wert2, simpleSwitch.Curr2)
					|| IsSwitchDateTooEarly(simpleSwitch.Datum, simpleSwitch.Wert3, simpleSwitch.Curr3)
					|| IsSwitchDateTooEarly(simpleSwitch.Datum, simpleSwitch.Wert4, simpleSwitch.Curr4)
					|| IsSwitchDateTooEarly(simpleSwitch.Datum, simpleSwitch.Wert5, simpleSwitch.Curr5)
					|| IsSwitchDateTooEarly(simpleSwitch.Datum, simpleSwitch.Wert6, simpleSwitch.Curr6)
					|| IsSwitchDateTooEarly(simpleSwitch.Datum, simpleSwitch.Wert7, simpleSwitch.Curr7))
				{
					return false;
				}

				// Konto 1
				if (IsOneOfNewCurrencys(simpleSwitch.Curr1))
				{
					if (simpleSwitch.Datum < WaehrungDatumChecker.Instance.GetMinForCurrency(simpleSwitch.Curr1))
					{
						return false;
					}
				}

				// Target 1 is filled after its date check and added only after that, unlike the
				// loop targets.
				SetSwitchValues(myKonto, simpleSwitch.Datum, simpleSwitch.Curr1, simpleSwitch.Wert1, simpleSwitch.KtoNr1);

				this.Kunde.Konten.Add(myKonto);
				this.Kunde.Konten.NotifyObservers(new ObserverUpdateEventArgs(myKonto, "OnNewKonto"));
				
				// Konto 2
				if (simpleSwitch.Wert2 > 0)
				{
					if (IsOneOfNewCurrencys(simpleSwitch.Curr2))
					{
						if (simpleSwitch.Datum < WaehrungDatumChecker.Instance.GetMinForCurrency(simpleSwitch.Curr2))
						{
							return false;
						}
					}

					myKonto = this.Kunde.Konten.NewObject();
					myKonto.History = this.ObjectID;

					SetSwitchValues(myKonto, simpleSwitch.Datum, simpleSwitch.Curr2, simpleSwitch.Wert2, simpleSwitch.KtoNr2);

					this.Kunde.Konten.Add(myKonto);
					this.Kunde.Konten.NotifyObservers(new ObserverUpdateEventArgs(myKonto, "OnNewKonto"));
				}

				// Konto 3
				if (simpleSwitch.Wert3 > 0)
				{
					if (IsOneOfNewCurrencys(simpleSwitch.Curr3))
					{
						if (simpleSwitch.Datum < WaehrungDatumChecker.Instance.GetMinForCurrency(simpleSwitch.Curr3))
						{
							return false;
						}
					}

					myKonto = this.Kunde.Konten.NewObject();
					myKonto.History = this.ObjectID;
					SetSwitchValues(myKonto, simpleSwitch.Datum, simpleSwitch.Curr3, simpleSwitch.Wert3, simpleSwitch.KtoNr3);

					this.Kunde.Konten.Add(myKonto);
					this.Kunde.Konten.NotifyObservers(new ObserverUpdateEventArgs(myKonto, "OnNewKonto"));
				}

				// Konto 4
				if (simpleSwitch.Wert4 > 0)
				{
					if (IsOneOfNewCurrencys(simpleSwitch.Curr4))
					{
						if (simpleSwitch.Datum < WaehrungDatumChecker.Instance.GetMinForCurrency(simpleSwitch.Curr4))
						{
							return false;
						}
					}

					myKonto = this.Kunde.Konten.NewObject();
					myKonto.History = this.ObjectID;
					SetSwitchValues(myKonto, simpleSwitch.Datum, simpleSwitch.Curr4, simpleSwitch.Wert4, simpleSwitch.KtoNr4);

					this.Kunde.Konten.Add(myKonto);
					this.Kunde.Konten.NotifyObservers(new ObserverUpdateEventArgs(myKonto, "OnNewKonto"));
				}

				// Konto 5
				if (simpleSwitch.Wert5 > 0)
				{
					if (IsOneOfNewCurrencys(simpleSwitch.Curr5))
					{
						if (simpleSwitch.Datum < WaehrungDatumChecker.Instance.GetMinForCurrency(simpleSwitch.Curr5))
						{
							return false;
						}
					}

					myKonto = this.Kunde.Konten.NewObject();
					myKonto.History = this.ObjectID;
					SetSwitchValues(myKonto, simpleSwitch.Datum, simpleSwitch.Curr5, simpleSwitch.Wert5, simpleSwitch.KtoNr5);

					this.Kunde.Konten.Add(myKonto);
					this.Kunde.Konten.NotifyObservers(new ObserverUpdateEventArgs(myKonto, "OnNewKonto"));
				}

				// Konto 6
				if (simpleSwitch.Wert6 > 0)
				{
					if (IsOneOfNewCurrencys(simpleSwitch.Curr6))
					{
						if (simpleSwitch.Datum < WaehrungDatumChecker.Instance.GetMinForCurrency(simpleSwitch.Curr6))
						{
							return false;
						}
					}

					myKonto = this.Kunde.Konten.NewObject();
					myKonto.History = this.ObjectID;
					SetSwitchValues(myKonto, simpleSwitch.Datum, simpleSwitch.Curr6, simpleSwitch.Wert6, simpleSwitch.KtoNr6);

					this.Kunde.Konten.Add(myKonto);
					this.Kunde.Konten.NotifyObservers(new ObserverUpdateEventArgs(myKonto, "OnNewKonto"));
				}

				// Konto 7
				if (simpleSwitch.Wert7 > 0)
				{
					if (IsOneOfNewCurrencys(simpleSwitch.Curr7))
					{
						if (simpleSwitch.Datum < WaehrungDatumChecker.Instance.GetMinForCurrency(simpleSwitch.Curr7))
						{
							return false;
						}
					}

					myKonto = this.Kunde.Konten.NewObject();
					myKonto.History = this.ObjectID;
					SetSwitchValues(myKonto, simpleSwitch.Datum, simpleSwitch.Curr7, simpleSwitch.Wert7, simpleSwitch.KtoNr7);

					this.Kunde.Konten.Add(myKonto);
					this.Kunde.Konten.NotifyObservers(new ObserverUpdateEventArgs(myKonto, "OnNewKonto"));
				}

				// With a positive rest, only the converted total is booked out at the new
				// roll-over's rate; otherwise the whole foreign balance is booked out.
				if (simpleSwitch.RestSaldo > 0)
				{
					neu			= this.RollOvers.MakeNextRollOver();
					neu.Datum	= simpleSwitch.Datum;
					neu.FWBetrag = simpleSwitch.GesamtBetrag * neu.Kurs * (-1);
				}
				else
				{
					neu			= this.RollOvers.MakeNextRollOver();
					neu.Datum	= simpleSwitch.Datum;
					neu.FWBetrag = fwSaldo * (-1);
				}
				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Fills a switch target. It copies contact and advisor from this account, sets currency
		/// and spread, derives the remaining term, and then looks up rates for the target's own
		/// currency and date.
		/// </summary>
		private void SetSwitchValues(Konto konto, DateTime datum, string currency, decimal wert, string ktonr)
		{
			DateTime ende    = DateTime.MinValue;
			int	     laufzeit = 0;


			konto.Datum				= datum;
			konto.KtoNr				= ktonr;
			// AnsprechID is set before the contact object is replaced, while BetreuerID is set
			// after the advisor is replaced, so each key setter reloads whichever object is
			// current at that moment.
			konto.AnsprechID		= this.AnsprechPartner.ObjectID;
			konto.AnsprechPartner	= this.AnsprechPartner;
			konto.Betreuer			= this.Betreuer;
			konto.BetreuerID		= this.Betreuer.ObjectID;
			konto.WaehrungID		= currency;
			konto.KSpanne			= DieKursspannen.GetKSpanne(konto.WaehrungID);

			// Original end is this account's opening date plus its term; the remaining term is
			// counted in whole months from the switch date, and days of the month are ignored.
			ende   = Datum.AddMonths(this.Laufzeit);

			// For example, opening in month 1 of a year with a term of 36 ends in month 1 three
			// years later. A switch in month 6 of the second year gives 2 * 12 + (1 - 6) = 19. In
			// the same year it is just the month difference.
			if (datum.Year < ende.Year)
			{
				if (datum.Month < ende.Month)
				{
					laufzeit = ((ende.Year - datum.Year) * 12) + (ende.Month - datum.Month);
				}
				else if (datum.Month > ende.Month)
				{
					laufzeit = ((ende.Year - datum.Year) * 12) + (ende.Month - datum.Month);
				}
				else
				{
					laufzeit = (ende.Year - datum.Year) * 12;
				}
			}
			else
			{
				laufzeit = ende.Month - datum.Month;
			}

			konto.Laufzeit			= laufzeit;
			konto.DKommRO			= this.DKomm;
			konto.ZinsAgioRO		= this.ZinsAgio;
			konto.KSpanneRO			= konto.KSpanne;
			// Uses the target's own ZinsArtID as the month count, as OnNewObject does.
			konto.DatumRO			= konto.Datum.AddMonths(konto.ZinsArtID);

			konto.EZins				= GetZinsAsValue(konto.Datum, konto.WaehrungID, konto.ZinsArtID, konto.ZinsAgio);
			konto.EuroZins			= GetZinsAsValue(konto.Datum, "EUR", konto.EZinsArtID, konto.EZinsMarge);
			konto.EKurs				= GetKursAsValue(konto.Datum, konto.WaehrungID, konto.KSpanne);
			// The given value is converted into the target currency at the target's rate. For
			// example, 5000 * 1.1 = 5500.
			konto.FWBetrag			= wert * konto.EKurs;
		}

		
		public bool IsEuro 
		{
			get {return DieWaehrungen.IsEuro(WaehrungID);}
		}

		#endregion



		#region IDokumente Members

		public Dokumentenmanager Dokumentenmanager
		{
			get
			{
				if (this.dokumentenmanager == null)
				{				
					// Bound to this account's connection string and the account document context.
					this.dokumentenmanager = new Dokumentenmanager(this.ObjectFactory.ConnectionString,BriraFen.Dallelio.BusinessObjects.Dokumentenmanager.DokumentKontext.Konto);
				}

				return this.dokumentenmanager;
			}
		}

		public new bool IsNew
		{
			get
			{
				// Re-exposes the base flag as a non-virtual member of this class.
				return base.IsNew;
			}
		}

		public Guid IdContext
		{
			get
			{
				// Documents are keyed by this account's primary key.
				return this.ObjectID;
			}
		}

		#endregion

		/// <summary>
		/// Opening amount converted at the weighted rate, falling back to EKurs when GewKurs is 0,
		/// and 0 when neither is positive.
		/// </summary>
		public decimal EEBetrag_GewKurs
		{
			get
			{
				decimal erg = 0;
				decimal kurs = 0;
				
				kurs = this.GewKurs;
				if (kurs == 0)
				{
					kurs = this.EKurs;
				}

				if (kurs > 0)
				{
					erg = this.FWBetrag / kurs;
				}


				return System.Math.Round(erg, 2);
			}
		}

		public string ViewerName
		{
			get {return "ViewKonto";}
		}

		public string Description
		{
			// Account number without padding, followed by the currency code in brackets.
			get {return KtoNr.Trim() + " (" + this.waehrungID + ")";}
			set {}
		}

		public decimal ZinsenRate_Eroeffnung()
		{
			return ZinsenRate_Eroeffnung(false);
		}

		/// <summary>
		/// One month of interest on the opening euro amount, scaled from a 360-day to a 365-day
		/// year. For example, 12000 * 3 / 1200 * 365 / 360 = 30.4166… → 30.42. With the flag set,
		/// the closing fees are added to the base first.
		/// </summary>
		public decimal ZinsenRate_Eroeffnung(bool nebengebuehr)
		{
			decimal zinssatz = 0;
			decimal basis    = 0;
			decimal erg      = 0;

			zinssatz = this.Zinssatz_Gerundet_FW;
			basis	 = this.EEBetrag_GewKurs;

			if (nebengebuehr)
			{
				basis += this.ASpesen;
			}

			erg = basis * zinssatz/1200 * 365/360;
			erg = Math.Round(erg, 2);
			return erg;
		}

		public decimal ZinsenRate_LetzterRollover()
		{
			return ZinsenRate_LetzterRollover(false);
		}

		/// <summary>
		/// Same formula, using the last roll-over's rounded rate, euro balance and fees. With no
		/// roll-overs it falls back to the opening rate.
		/// </summary>
		public decimal ZinsenRate_LetzterRollover(bool nebengebuehr)
		{
			decimal zinssatz = 0;
			decimal basis	 = 0;
			decimal erg      = 0;
			RollOver rollOver = null;
			
			if (this.RollOvers.Count == 0)
			{
				erg = this.ZinsenRate_Eroeffnung(nebengebuehr);
			}
			else
			{
				rollOver = this.RollOvers.LastRollOver;
				zinssatz = this.Zinssatz_gerundet(rollOver.Zins, rollOver.RundungID, rollOver.RundungArtID);
				basis    = rollOver.GetESaldo();
				if (nebengebuehr)
				{
					basis += rollOver.ASpesen;
				}
				erg = basis * zinssatz/1200 * 365/360;
				erg = Math.Round(erg, 2);
			}
			return erg;
		}


		public decimal ZinsenRate_Stichtag(decimal betrag, decimal zins)
		{
			return ZinsenRate_Stichtag(betrag, zins, false);
		}
		
		/// <summary>
		/// Same monthly formula for a given amount and rate; the fees come from the last roll-over,
		/// or from the account when there is none.
		/// </summary>
		public decimal ZinsenRate_Stichtag(decimal betrag, decimal zins, bool nebengebuehr)
		{
			decimal erg			= 0;
			decimal aspesen		= 0;
			RollOver rollOver	= null;

			if (this.RollOvers.Count == 0)
			{
				aspesen = this.ASpesen;
			}
			else
			{
				rollOver = this.RollOvers.LastRollOver;
				aspesen = rollOver.ASpesen;
			}

			if (nebengebuehr)
			{
				betrag += aspesen;
			}
			erg = betrag * zins/1200 * 365/360;
			erg = Math.Round(erg, 2);
			return erg;
		}

		/// <summary>
		/// Interest for the opening period plus each roll-over's own share. The opening period ends
		/// at the first roll-over's date; only when there are no roll-overs does it end at DatumRO,
		/// capped at the key date.
		/// </summary>
		public decimal Zinsen_Stichtag(DateTime stichtag)
		{
			DateTime von		= DateTime.MinValue;
			DateTime bis		= DateTime.MinValue;
			RollOver rollOver	= null;
			decimal value		= 0;

			von = this.Datum;
			if (this.rollOvers.Count == 0)
			{
				bis = this.DatumRO;
				if (stichtag < bis)
				{
					bis = stichtag;
				}
			}
			else
			{
				bis = this.RollOvers.FirstRollOver.Datum;
			}

			value = GetZinsBetrag(this.EEBetrag, Zinsen.Zinssatz_gerundet(this.EZins, this.RundungID, this.RundungArtID), GetDays(von, bis));

			for (int i=0; i < this.RollOvers.Count; i++)
			{
				rollOver = (RollOver)this.RollOvers[i];
				value = value + rollOver.Zinsen_Stichtag(stichtag);
			}
			return value;
		}

		/// <summary>
		/// Same periods as Zinsen_Stichtag, but priced at the rounded euro comparison rate.
		/// </summary>
		public decimal Zinsen_Euro_Stichtag(DateTime stichtag)
		{
			DateTime von		= DateTime.MinValue;
			DateTime bis		= DateTime.MinValue;
			RollOver rollOver	= null;
			decimal value		= 0;

			von = this.Datum;
			if (this.rollOvers.Count == 0)
			{
				bis = this.DatumRO;
				if (stichtag < bis)
				{
					bis = stichtag;
				}
			}
			else
			{
				bis = this.RollOvers.FirstRollOver.Datum;
			}

			value = GetZinsBetrag(this.EEBetrag, this.Zinssatz_Gerundet_Euro, GetDays(von, bis));

			for (int i=0; i < this.RollOvers.Count; i++)
			{
				rollOver = (RollOver)this.RollOvers[i];
				value = value + rollOver.Zinsen_Euro_Stichtag(stichtag);
			}
			return value;
		}


		public decimal Zinsen_Stichtag(decimal betrag, decimal zins, int tage)
		{
			return GetZinsBetrag(betrag, zins, tage);
		}

		/// <summary>
		/// Simple actual/360 interest with the rate in percent, rounded to cents. For example,
		/// 10000 * 3 * 90 / 36000 = 75.00.
		/// </summary>
		public decimal GetZinsBetrag(decimal esaldo, decimal zins, int tage)
		{
			decimal value = 0;

			value = esaldo * zins * tage / 36000;
			value = Math.Round(value, 2);
			return value;
		}

		/// <summary>
		/// Fees accrue at one thirtieth of ASpesen per day over the opening period, plus each
		/// roll-over's share; the result is not rounded.
		/// </summary>
		public decimal ASpesenFW(DateTime stichtag)
		{
			int tage			= 0;
			decimal value		= 0;
			decimal myValue		= 0;
			RollOver rollOver	= null;
			DateTime von		= DateTime.MinValue;
			DateTime bis		= DateTime.MinValue;

			von = this.Datum;
			if (this.RollOvers.Count == 0)
			{
				bis = this.DatumRO;
				if (stichtag < bis)
				{
					bis = stichtag;
				}
			}
			else if (this.RollOvers.Count > 0)
			{
				bis = this.RollOvers.FirstRollOver.Datum;
			}
			else
			{
				bis = this.DatumRO;
			}

			tage = GetDays(von, bis);
			value = this.ASpesen / 30;
			myValue = value * tage;

			for (int i=0; i < this.RollOvers.Count; i++)
			{
				rollOver = (RollOver)this.RollOvers[i];
				myValue = myValue + rollOver.ASpesenFW(stichtag);
			}
			return myValue;
		}

		/// <summary>
		/// Same accrual as ASpesenFW, based on ASpesenV.
		/// </summary>
		public decimal ASpesenE(DateTime stichtag)
		{
			int tage			= 0;
			decimal value		= 0;
			decimal myValue		= 0;
			RollOver rollOver	= null;
			DateTime von		= DateTime.MinValue;
			DateTime bis		= DateTime.MinValue;

			von = this.Datum;
			if (this.RollOvers.Count == 0)
			{
				bis = this.DatumRO;
				if (stichtag < bis)
				{
					bis = stichtag;
				}
			}
			else if (this.RollOvers.Count > 0)
			{
				bis = this.RollOvers.FirstRollOver.Datum;
			}
			else
			{
				bis = this.DatumRO;
			}

			tage = GetDays(von, bis);
			value = this.ASpesenV / 30;
			myValue = value * tage;

			for (int i=0; i < this.RollOvers.Count; i++)
			{
				rollOver = (RollOver)this.RollOvers[i];
				myValue = myValue + rollOver.ASpesenE(stichtag);
			}
			return myValue;
		}

		/// <summary>
		/// Opening period length up to the first roll-over or DatumRO, without any key-date cap.
		/// </summary>
		public int Days
		{
			get
			{
				int value = 0;
				DateTime von		= DateTime.MinValue;
				DateTime bis		= DateTime.MinValue;

				von = this.datum;
				if (this.rollOvers.Count == 0)
				{
					bis = this.DatumRO;
				}
				else
				{
					bis = this.RollOvers.FirstRollOver.Datum;
				}

				value = GetDays(von, bis);

				return value;
			}
		}

		/// <summary>
		/// Opening interest over Days at the rounded foreign rate, plus each roll-over's interest.
		/// </summary>
		public decimal Zins_Betrag
		{
			get
			{
				int tage			= 0;
				decimal erg			= 0;
				RollOver rollOver	= null;
	
				tage = this.Days;
				erg = this.GetZinsBetrag(this.EEBetrag, Zinsen.Zinssatz_gerundet(this.EZins, this.RundungID, this.RundungArtID), tage);

				for (int i=0; i < this.rollOvers.Count; i++)
				{
					rollOver = (RollOver)this.rollOvers[i];
					erg = erg + rollOver.GetZinsBetrag();
				}
				return Math.Round(erg, 2);
			}
		}

		/// <summary>
		/// Sum of the realised gains and losses of all roll-overs; euro accounts give 0.
		/// </summary>
		public decimal RealGoV
		{
			get
			{
				decimal erg = 0;
				RollOver rollOver = null;

				if (!this.IsEuro)
				{
					try
					{
						for (int i=0; i < this.RollOvers.Count; i++)
						{
							rollOver = (RollOver)this.RollOvers[i];
							erg += rollOver.RealGoV;
						}
					}
					catch(Exception e)
					{
						throw e;
					}
				}
				return Math.Round(erg, 2);
		}
		}

		/// <summary>
		/// Euro comparison interest on the opening amount plus each roll-over's euro amount. With
		/// IsFixZinsE the opening euro rate applies throughout; otherwise each roll-over uses its
		/// own euro rate. Euro accounts give 0.
		/// </summary>
		public decimal Zins_Betrag_Euro
		{
			get
			{
				int tage			= 0;
				decimal erg			= 0;
				decimal esaldo		= 0;
				RollOver rollOver	= null;
	
				if (!IsEuro)
				{
					tage = this.Days;
					esaldo = this.EEBetrag;
					erg = this.GetZinsBetrag(this.EEBetrag, this.Zinssatz_Gerundet_Euro, tage);

					for (int i=0; i < this.rollOvers.Count; i++)
					{
						rollOver = (RollOver)this.rollOvers[i];
						esaldo = rollOver.EuroBetrag;
						if (IsFixZinsE)
						{
							erg = erg + rollOver.GetZinsBetrag(esaldo, this.Zinssatz_Gerundet_Euro);
						}
						else
						{
							erg = erg + rollOver.GetZinsBetrag(esaldo, rollOver.Zinssatz_Gerundet_Euro);
						}
					}
				}
				return Math.Round(erg, 2);
			}
		}

		/// <summary>
		/// Whole days between the dates; negative when bis lies before von.
		/// </summary>
		public int GetDays(DateTime von, DateTime bis)
		{
			int days = 0;
			
			days = (bis - von).Days;
			return days;
		}

		public decimal ZinsenVorNachteilGesamt
		{
			get
			{
				// Positive when the euro comparison interest exceeds the foreign-currency
				// interest.
				return this.Zins_Betrag_Euro - this.Zins_Betrag;
			}
		}

		/// <summary>
		/// Accounts of the same customer whose History points at this account, such as those
		/// created by Switch.
		/// </summary>
		public ArrayList SwitchCollection
		{
			get
			{
				Konto	konto  = null;
				ArrayList list = new ArrayList();
				
				for (int i=0; i<this.Kunde.Konten.Count; i++)
				{
					konto = (Konto)this.Kunde.Konten[i];
					if (konto.History == this.ObjectID)
					{
						list.Add(konto);
					}
				}
				return list;
			}
		}


		public void SaveObject()
		{
			// A new customer is stored before this account, so the parent row exists first.
			if (this.Kunde.IsNew)
			{
				this.Kunde.Save();
			}
			this.Save();
		}

		public void SetDefaultValuesEuro()
		{
			// Overwrites fees, margins and the interest warning with the euro-side defaults; both
			// agio fields take EZinsMarge.
			ASpesen = AppSettings.AbschlussspesenE;
			ZinsAgio = AppSettings.EZinsMarge;
			ZinsAgioRO = AppSettings.EZinsMarge;
			ZWarnO = AppSettings.Zinswarnung;
		}
	}
}
