/*
 * Models one rollover period of a foreign-currency account as a row of tdRollover, plus the
 * ordered collection holding an account's rollovers and a small key/text pair class. A RollOver
 * gets most of its figures from its parent Konto: balances by position, rates, day counts and
 * interest amounts are all computed there. The end of a period comes from the next rollover in the
 * collection or, for the last one, from DatumRO or a caller's cut-off date. OnNewObject seeds a
 * new rollover from the previous one's DatumRO and the account's defaults. The collection's
 * IsLastDay, IsInLastDays and Tag flags, set by checkDate, carry a month-end rule into setDate for
 * later rollovers.
 */
using System;

using BriraFen.Framework.Persistence;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.BusinessObjects
{
	[SqlTable("tdRollover")]
	public class RollOver : PersistentObject
	{
		Guid objectID = Guid.Empty;
		/// <summary>
		/// Defaults to 1 but OnNewObject overwrites it with the account's ZinsArtID.
		/// </summary>
		int zinsartID = 1;
		int rundungID = 1;
		DateTime datum = DateTime.Today;
		DateTime datumRO = DateTime.Today;
		decimal fwBetrag = 0;
		decimal kurs = 0, kspanne = 0, dkomm = 0;
		decimal zins = 0;
		decimal zinsagio = 0;
		decimal aspesen = 0, aspesenV = 0;
		string rundungArtID = string.Empty;

		int erundungID = 0;
		string erundungArtID = string.Empty;
		int ezinsArtID = 0;
		decimal euroZins = 0;
		decimal ezinsMarge = 0;
		 
		public RollOver() 
		{
		}

		/// <summary>
		/// Reading or setting true also marks the parent account changed, so saving the account
		/// picks up edits made only to a rollover; setting false leaves the parent's flag as it is,
		/// and a true value needs a parent.
		/// </summary>
		public override bool IsChanged 
		{ 
			get
			{
				bool result = base.IsChanged;
				if (result)
				{
					ParentObject.IsChanged = true;
				}
				return result; 
			}
			set 
			{
				base.IsChanged = value;
				if (value)
				{
					ParentObject.IsChanged = value;
				}
			}
		}

		[SqlField("PK", PrimaryKey=true)]
		public Guid ObjectID 
		{	get { return objectID; } 
			set { objectID = value; } }

		[SqlField("FK_Konto")]
		public Guid KontoID 
		{
			get 
			{
				// the key of this rollover's own account: the persister's key item is shared by all accounts
				// and holds the key of the account stored last
				if (ParentObject == null)
					return Guid.Empty;
				else
					return Konto.ObjectID;
			}
			// Loaded values are ignored because the key always comes from the parent account.
			set { } 
		}

		[SqlField("EuroZins")]
		public decimal EuroZins
		{
			get {return euroZins;}
			set {euroZins = value;}
		}
		[SqlField("EZinsMarge")]
		public decimal EZinsMarge
		{
			get {return ezinsMarge;}
			set {ezinsMarge = value;}
		}
		[SqlField("ERundungArtID")]
		public string ERundungArtID
		{
			get {return erundungArtID;}
			set {erundungArtID = value;}
		}
		[SqlField("ItemPos", Verify = false)]
		public int ItemPos 
		{
			// The stored position is the index in the collection; the setter ignores the loaded
			// value, so the collection order decides the position.
			get { return MyPosition; }
			set { }
		}

		[SqlField("Datum")]
		public DateTime Datum{get{return datum;} set{datum = value;}}

		[SqlField("DatumRO")]
		public DateTime DatumRO{get{return datumRO;} set{datumRO = value;}}

		[SqlField("RundungArtID")]
		public string RundungArtID{get{return rundungArtID;} set{rundungArtID = value;}}

		[SqlField("FWBetrag")]
		public decimal FWBetrag{get{return fwBetrag;} set{fwBetrag = value;}}

		[SqlField("DKomm")]
		public decimal DKomm{get{return dkomm;} set{dkomm = value;}}

		[SqlField("KSpanne")]
		public decimal KSpanne{get{return kspanne;} set{kspanne = value;}}

		[SqlField("Kurs")]
		public decimal Kurs
		{
			get 
			{
				// On a euro account the rate is pinned to 1 on both read and write, so FWBetrag /
				// Kurs leaves euro amounts unchanged; a parent account is required.
				if (Konto.IsEuro)
					return 1; 
				return kurs;
			}
			set
			{
				kurs=(Konto.IsEuro)?1:value;
			}
		}

		[SqlField("Zins")]
		public decimal Zins{get{return zins;} set{zins = value;}}

		[SqlField("Zinsagio")]
		public decimal Zinsagio{get{return zinsagio;} set{zinsagio = value;}}

		[SqlField("FK_ZinsArt")]
		public int ZinsartID{get{return zinsartID;} set{zinsartID = value;}}

		[SqlField("FK_EZinsArt")]
		public int EZinsArtID{get{return ezinsArtID;} set{ezinsArtID = value;}}

		[SqlField("FK_Rundung")]
		public int RundungID{get{return rundungID;} set{rundungID = value;}}

		[SqlField("FK_ERundung")]
		public int ERundungID{get{return erundungID;} set{erundungID = value;}}


		[SqlField("ASpesen")]
		public decimal ASpesen{get{return aspesen;} set{aspesen = value;}}

		[SqlField("ASpesenV")]
		public decimal ASpesenV{get{return aspesenV;} set{aspesenV = value;}}

		public Konto Konto { get { return (Konto)ParentObject; } }

		public DallelioFactory Factory
		{
			get {return (DallelioFactory)this.ObjectFactory;}
		}

		public Kurs GetKurs()
		{
			return Konto.GetKurs(datum);
		}
		public Kurs GetKurs(DateTime datum)
		{
			return Konto.GetKurs(datum);
		}

		/// <summary>
		/// Previews a balance with an amount not yet stored: the account balance up to the previous
		/// position plus guiValue, e.g. previous balance 5000 and guiValue -1000 give 4000.
		/// </summary>
		public decimal GetFWSaldo(Decimal guiValue)
		{
			decimal result=0;
			result = GetFWSaldo(this.MyPosition-1);
			result += guiValue;
			return result;
		}
		public decimal GetFWSaldo()
		{
			return GetFWSaldo(MyPosition);
		}
		public decimal GetFWSaldo(int position)
		{
			decimal result=0;
			result = Konto.GetFWSaldo(position);
			return result;
		}

		public decimal Kursschwankung
		{
			get
			{
				// Percent deviation of this rate from the account's EKurs; the ratio is rounded to
				// two decimals before 100 is subtracted, e.g. EKurs 1.60 and Kurs 1.68 give
				// 105.00, so 5.00, and euro accounts or a non-positive EKurs give 0.
				decimal result = 0, hilf = 0;
				decimal ekurs = Konto.EKurs; 
				if(ekurs > 0 && !Konto.IsEuro)
				{
					result = Math.Round((100 / ekurs * Kurs), 2); 
					hilf = result - 100; 
				}
				return hilf; 
			}
		}

		public decimal EuroBetrag
		{
			get
			{
				// Running euro amount up to and including this position: starts at EEBetrag and
				// adds each rollover's FWBetrag at its own Kurs, skipping zero amounts and
				// non-positive rates, e.g. EEBetrag 10000 with -1600 at 1.60 and -800 at 1.60
				// gives 8500.00.
				RollOver ro = null;
				RollOver row = this;
				decimal result = 0;					
				result = Konto.EEBetrag;
				for(int i=0; i <= row.MyPosition; i++)
				{	
					ro = (RollOver)this.MyCollection[i];
					if(ro.FWBetrag != 0  && ro.Kurs > 0)
					{
						result += ro.FWBetrag/ro.Kurs;
					}
				}
				return Math.Round(result, 2);
			}
		}

		public decimal Kurs_Prozent
		{
			get 
			{
				decimal result=0;
				decimal basis_kurs = Konto.Basis_Kurs_Gewichtet;
				// Negative amounts, as OnNewObject sets for a repayment, and a non-positive
				// weighted base rate both give 0.
				if(basis_kurs > 0 && FWBetrag > 0)
				{
					result = Math.Round(100/basis_kurs*FWBetrag,2);
				}
				return result;
			}
		}

		//Eurobetrag in bezug auf die vorgelegte RollOver Position
		public decimal GetESaldo(decimal betrag, decimal kurs)
		{
			decimal result=0;
			decimal fwsaldo = 0;
			// A non-positive rate returns 0 before any division, e.g. previous balance 5000,
			// betrag 1000 and kurs 1.25 give 4800.
			if(kurs > 0)
			{
				fwsaldo = GetFWSaldo(this.MyPosition-1);
				fwsaldo += betrag;
				result = fwsaldo / kurs; 
			}
			return result;
		}
		//Euroaufsummenbetrag in bezug auf die this-Position
		public decimal GetESaldo()
		{
			return GetESaldo(MyPosition);
		}
		//Euroaufsummenbetrag in bezug auf die Position 
		public decimal GetESaldo(int position)
		{
			decimal result=0;
			result = Konto.GetESaldo(position);
			return result;
		}

		public override void OnOpenObject()
		{
			base.OnOpenObject ();
		}

		public decimal GetZinsBetrag()
		{
			// Feeds the euro balance at this position, the foreign rate rounded by this rollover's
			// rounding settings and Zinstage into the account's interest calculation.
			return GetZinsBetrag(GetESaldo(),Zinsen.Zinssatz_gerundet(zins, RundungID, RundungArtID),Zinstage);
		}

		public decimal GetZinsBetrag(decimal betrag, decimal zins)
		{
			return GetZinsBetrag(betrag,zins,Days);
		}
		public decimal GetZinsBetrag(decimal esaldo, decimal zins, int tage)
		{
			return Konto.GetZinsBetrag(esaldo, zins, tage);
		}
		public decimal ZinsenRate
		{
			get
			{
				decimal result = 0;

				// Rate / 1200 is a twelfth of the percentage, scaled by 365/360, then the fee
				// ASpesen is added, e.g. balance 12000 at 3 gives 30, then 30.4167, plus fee 5
				// gives 35.42.
				result = GetESaldo() * Zinsen.Zinssatz_gerundet(this.Zins,RundungID,RundungArtID)/1200*365/360;
				result += ASpesen;
				result = Math.Round(result, 2);

				return result;
			}
		}
		public decimal RealGoV
		{
			get
			{
				decimal result=0;
				decimal ekurs = 0, kurs = 0;
				ekurs = Konto.EKurs;
				kurs = Kurs;
				// Only negative amounts count: the amount converted at EKurs minus the same amount
				// at Kurs, e.g. -1600 with EKurs 1.50 and Kurs 1.60 gives 1066.67 - 1000 = 66.67.
				if(this.FWBetrag < 0 && ekurs != 0 && kurs != 0)
				{
					result = Math.Abs(FWBetrag)/ekurs-Math.Abs(fwBetrag)/kurs;
				}
				return Math.Round(result, 2);
			}
		}

		//Die Anteilige Bankspesen bis zur this-Position in Fremdwährung
		public decimal ASpesenFW(DateTime stichtag)
		{
			decimal result=0, tSpesen=0;
			DateTime dtSys = DateTime.MinValue, dtVSys = DateTime.MinValue;
			int days = 0;
            RollOvers rlist = null;
			RollOver lro = null, ro = null;
			
			rlist = (RollOvers)this.MyCollection;
			lro = rlist.LastRollOver;
			ro = rlist.GetNextRollOver(this);
			

			dtSys = Datum;
			// The period ends at the next rollover's Datum, or at stichtag for the last rollover;
			// ASpesen is spread over 30 days, e.g. 30 over 45 days gives 45.
			if(this == lro)
			{
				dtVSys = stichtag;
			}
			else
			{
				dtVSys = ro.Datum;
			}
			//Anzahl Tage
			days = Konto.GetDays(dtSys, dtVSys);
			//Spesen pro Tag Umrechnen
			tSpesen =  ASpesen/30;

			result = days*tSpesen;

			return result;
		}
		//Zinsen bis zum Stichtag
		public decimal Zinsen_Stichtag(DateTime stichtag)
		{
			DateTime dtSys = DateTime.MinValue, dtVSys = DateTime.MinValue;
            RollOvers rlist = null;
			RollOver lro = null, ro = null;
			decimal result = 0;

			rlist = (RollOvers)this.MyCollection;
			lro = rlist.LastRollOver;
			ro = rlist.GetNextRollOver(this);
			

			dtSys = Datum;
			if(this == lro)
			{
				dtVSys = stichtag;
			}
			else
			{
				dtVSys = ro.Datum;
			}

			// Uses the same period end as ASpesenFW, but the balance is the euro balance at this
			// position, taken from the account's position balance.
			result = Konto.GetZinsBetrag(
				GetESaldo(), 
				Zinsen.Zinssatz_gerundet(this.Zins,RundungID,RundungArtID),
				Konto.GetDays(dtSys, dtVSys));
			return result;
		}
		public decimal Zinssatz_Gerundet_Euro
		{
			get
			{
				return Konto.Zinssatz_gerundet(EuroZins,ERundungID, ERundungArtID);
			}
		}
		public decimal Zinssatz_Gerundet_FW
		{
			get
			{
				return Konto.Zinssatz_gerundet(this.Zins,RundungID,RundungArtID);
			}
		}
		//Zinsen Euro bis zum Stichtag
		public decimal Zinsen_Euro_Stichtag(DateTime stichtag)
		{
			DateTime dtSys = DateTime.MinValue, dtVSys = DateTime.MinValue;
			RollOvers rlist = null;
			RollOver lro = null, ro = null;
			decimal result = 0;

			rlist = (RollOvers)this.MyCollection;
			lro = rlist.LastRollOver;
			ro = rlist.GetNextRollOver(this);

			dtSys = Datum;
			if(this == lro)
			{
				dtVSys = stichtag;
			}
			else
			{
				dtVSys = ro.Datum;
			}
			// A floating euro rate uses this rollover's EuroZins rounded by its E rounding
			// settings; a fixed one uses the account's rounded euro rate, both applied to
			// EuroBetrag.
			if(!Konto.IsFixZinsE)
			{
				result = Konto.GetZinsBetrag(
					EuroBetrag,
					Zinssatz_Gerundet_Euro,
					Konto.GetDays(dtSys, dtVSys));
			}
			else
			{
				result = Konto.GetZinsBetrag	(
					EuroBetrag,
					Konto.Zinssatz_Gerundet_Euro,
						Konto.GetDays(dtSys, dtVSys));
			}
			return result;
		}
		//Die Anteilige Bankspesen bis zur this-Position in Euro
		public decimal ASpesenE(DateTime stichtag)
		{
			decimal result=0, tSpesen=0;
			DateTime dtSys = DateTime.MinValue, dtVSys = DateTime.MinValue;
			int days = 0;
			RollOvers rlist = null;
			RollOver lro = null, ro = null;

			rlist = (RollOvers)this.MyCollection;
			lro = rlist.LastRollOver;
			ro = rlist.GetNextRollOver(this);

			dtSys = Datum;
			if(this == lro)
			{
				dtVSys = stichtag;
			}
			else
			{
				dtVSys = ro.Datum;
			}
			//Anzahl Tage
			days = Konto.GetDays(dtSys, dtVSys);
			//Spesen pro Tag Umrechnen
			tSpesen =  ASpesenV/30;

			result = days*tSpesen;

			return result;
		}
		public int Zinstage
		{
			get
			{
				return Days;
			}
		}
		public int Days
		{
			get
			{
				// Plain calendar-day difference, unlike the Stichtag methods that use
				// Konto.GetDays; the last rollover ends at DatumRO, e.g. 15 Jan to 15 Feb gives
				// 31.
				int result=0;
				RollOver ro = null;
				RollOvers ROs = null;
				
                ROs=(RollOvers)this.MyCollection;
				ro = ROs.GetNextRollOver(this);
				DateTime tmpDate = Datum;
				DateTime tmpDate2;
				if(ro!=null)
				{
					tmpDate2 = ro.Datum;
				}
				else
				{
                    tmpDate2 = DatumRO;
				}
				result = (tmpDate2 - tmpDate).Days;
				return result;
			}

		}
		#region Objekt eingefügt/Neu
		public override void OnNewObject()
		{
			base.OnNewObject(); 
			
            // A new rollover starts where the previous one ends, and the first starts at the
            // account's DatumRO.
            if (Konto.RollOvers.LastRollOver != null)
            {
                Datum = Konto.RollOvers.LastRollOver.DatumRO;
            }
            else
            {
                Datum = Konto.DatumRO;
            }
			// The month-end flags are cleared and derived again from this start date, so this
			// setDate call and later ones follow the rule found here.
			if(Konto.RollOvers.Isfirstofmore)
			{
				Konto.RollOvers.IsInLastDays = false;
				Konto.RollOvers.IsLastDay = false;
				checkDate(Datum);
			}
			// Must come after Datum and the flags are set, because setDate reads both.
			DatumRO = setDate();
			ZinsartID = Konto.ZinsArtID;
			RundungID = Konto.RundungID;
			KSpanne = Konto.KSpanneRO;
			DKomm = Konto.DKommRO;
			Zinsagio = Konto.ZinsAgioRO;
			ASpesen = Konto.ASpesen;
			ASpesenV = Konto.ASpesenV;
			RundungArtID = Konto.RundungArtID;
			ERundungID = Konto.ERundungID;
			EZinsMarge = Konto.EZinsMarge;
			EZinsArtID = Konto.EZinsArtID;
			ERundungArtID = Konto.ERundungArtID;
			// Set after KSpanne because the spread goes negated into the rate lookup; on a euro
			// account the setter forces 1 anyway.
			Kurs = Konto.GetKursAsValue(Datum, Konto.WaehrungID,-KSpanne);
			if(Konto.IsEuro && Konto.IsFixZinsE)
			{
				EuroZins = Konto.Zinssatz_Gerundet_Euro;
				Zins = Konto.EZins;
			}
			else 
			{
				Zins = Konto.GetZinsAsValue(Datum, Konto.WaehrungID, ZinsartID, Zinsagio);
				EuroZins = Konto.GetZinsAsValue(Datum, "EUR", EZinsArtID, EZinsMarge);
			}
			//Wenn Tilgung vorhanden, die Fremdwährung hierauf berechnen
			if(Konto.ETilgungRO > 0 && Kurs > 0)
			{
				// E.g. ETilgungRO 1000 at Kurs 1.60 gives FWBetrag -1600, which EuroBetrag
				// converts back to -1000.
				FWBetrag = Konto.ETilgungRO * Kurs * -1; 
			}

		}

		private DateTime setDate()
		{
			int d=0, m=0, y=0;
			DateTime tmpDate=DateTime.MinValue;

			// The end date is Datum plus the account's ZinsArtID months; with IsLastDay it snaps
			// to the last day of the target month, e.g. 30 Apr plus 1 gives 31 May.
			if(Konto.RollOvers.IsLastDay)
			{
				tmpDate = Datum.AddMonths(Konto.ZinsArtID);
				m = tmpDate.Month;
				y = tmpDate.Year;
				d = DateTime.DaysInMonth(y, m);
				tmpDate = new DateTime(y,m,d); 
			}
			else if(Konto.RollOvers.IsInLastDays)
			{
				// Writes DatumRO as a scratch value, which OnNewObject then replaces with the
				// return value.
				DatumRO = Datum.AddMonths(Konto.ZinsArtID);
				if(DatumRO.Month == 2)
				{
					tmpDate = new DateTime(DatumRO.Year, DatumRO.Month, DateTime.DaysInMonth(DatumRO.Year, DatumRO.Month));
				}
				else
				{
					// Tag is only 29 or 30, since a 31st or a 30th in a 30-day month counts as a
					// last day, so every month but February can hold it, e.g. Tag 30 turns 28 Feb
					// plus 1 into 30 Mar.
					tmpDate = new DateTime(DatumRO.Year, DatumRO.Month, Konto.RollOvers.Tag);
				}
				
			}
			else
			{
				tmpDate = Datum.AddMonths(Konto.ZinsArtID);
			}
			return tmpDate;
		}

		private void checkDate(DateTime datum)
		{
			// A last day of the month wins over the day-above-28 rule; a day of 28 or less sets no
			// flag.
			if(datum.Day == DateTime.DaysInMonth(datum.Year,datum.Month))
			{
				Konto.RollOvers.IsLastDay = true;
			}
			else if(datum.Day > 28)
			{
				Konto.RollOvers.IsInLastDays = true;
				Konto.RollOvers.Tag = datum.Day;
			}
		}

		#endregion
	}

	/// <summary>
	/// Order in the list is what balances, periods and the next or previous lookups use; rows are
	/// read from tdRollover by FK_Konto.
	/// </summary>
	public class RollOvers : PersistentObjectCollection
	{
		// Variablen für die Verwaltung der Kollektion
		bool isfirstofmore = false;
		/// <summary>
		/// These flags and Tag form the month-end rule shared by all rollovers created for this
		/// account.
		/// </summary>
		bool islastday = false;
		bool isinlastdays = false;
		int tag = 0;

		public RollOvers(PersistentObject parentObject) : base(parentObject)
		{
			base.TableName = "tdRollover";
			base.ForeignKeyName = "FK_Konto";
		}

		//Eigenschaften
		public bool Isfirstofmore
		{
			get {return isfirstofmore;}
			set {isfirstofmore = value;}
		}
		public bool IsLastDay
		{
			get {return islastday;}
			set {islastday = value;}
		}
		public bool IsInLastDays
		{
			get {return isinlastdays;}
			set {isinlastdays = value;}
		}
		public int Tag
		{
			get {return tag;}
			set {tag = value;}
		}
		public RollOver LastRollOver
		{
			get 
			{
				RollOver ro = null;
				int rocount = 0;
				rocount = this.Count; 
				if(rocount > 0)
				{
					ro = (RollOver)this[rocount - 1];
				}
				return ro;
			}
		}

		public RollOver FirstRollOver
		{
			get 
			{
				RollOver ro = null;
				
				if(this.Count > 0)
				{
					ro = (RollOver)this[0];
				}
				return ro;
			}
		}

		public RollOver NewObject()
		{
			return (RollOver)base.ObjectFactory.NewObject("RollOver", base.ParentObject);
		}

		public RollOver GetNextRollOver(RollOver rollover)
		{
			RollOver ro = null;
			int rpos = -1;
			if(rollover != null)
			{
				rpos = rollover.MyPosition;
			}

			// Returns null for a null argument, an empty list or the last element.
			if(rpos != -1 && this.Count > 0 && rpos < (this.Count-1))
			{
				ro = (RollOver)this[rpos+1];
			}
			return ro;

		}

		public RollOver GetPreviousRollOver(RollOver rollover)
		{
			RollOver ro = null;
			int rpos = -1;
			if(rollover != null)
			{
				rpos = rollover.MyPosition;
			}
			// A null argument returns the last element, acting as the position after the end; the
			// first element yields null.
			if(rpos == -1)
			{
				if(this.Count > 0)
				{
					ro = (RollOver)this[this.Count-1];
				}
			}
			else if(rpos != 0)
			{
				ro = (RollOver)this[rpos-1];
			}
			return ro;
		}

		public RollOver MakeNextRollOver()
		{
			RollOver ro = null;
			DallelioFactory factory = null;
			factory = (DallelioFactory)this.ParentObject.ObjectFactory;
			// The account's factory creates the rollover, then Add appends it, so it becomes
			// LastRollOver.
			ro = (RollOver)factory.NewObject("RollOver", base.ParentObject);
			base.Add(ro);
			return ro;
		}
	}

	public class Rundung
	{
		private string rundungKey;
		private string rundungString;

		public string RundungKey
		{
			get { return rundungKey; }
			set { rundungKey = value; }
		}

		public string RundungString
		{
			get { return rundungString; }
			set { rundungString = value; }
		}

		public Rundung()
		{
		}
	}
}
