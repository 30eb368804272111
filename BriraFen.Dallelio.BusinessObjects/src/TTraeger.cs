/*
 * Maps one row of table tdTTraeger through the SqlField attributes, each mapped property reading
 * and writing a private field. The customer key and sort position are derived, from the parent
 * object and the base-class position, and their setters discard input. OnNewObject fills defaults
 * for a new record, and the static AktuellerWert computes a value without any instance.
 */
using System;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects
{
	
	[SqlTable("tdTTraeger")]
	public class TTraeger : PersistentObject
	{

    private string bezeichnung = string.Empty;

    private decimal betrag = 0;

    private DateTime stichtag = DateTime.MinValue;
		
		private int ttraegerID			= 0;
		private string berechnung		= "P";
		private DateTime edatum			= DateTime.MinValue;
		private decimal erlag			= 0;
		private decimal arate			= 0;
		private decimal rendite			= 0;
		private string beschreibung 	= string.Empty;

		private Guid objectID 			= Guid.Empty;
		
		public TTraeger()
		{
		}

		#region public propertys
		
		
		[SqlField("Erlag")]
		public decimal Erlag
		{
			get { return erlag; }
			set { erlag = value; }
		}

		[SqlField("ARate")]
		public decimal ARate
		{
			get { return arate; }
			set { arate = value; }
		}

		[SqlField("Rendite")]
		public decimal Rendite
		{
			get { return rendite; }
			set { rendite = value; }
		}

		[SqlField("Berechnung")]
		public string Berechnung
		{
			get { return berechnung; }
			set { berechnung = value; }
		}


		[SqlField("EDatum")]
		public DateTime EDatum
		{
			get { return edatum; }
			set { edatum = value; }
		}

		/// <summary>
		///  FK
		/// </summary>
		[SqlField("FK_Kunde")]
		public Guid KundenID
		{
			// Read from the parent's primary key on every access and cast to Guid; the setter
			// ignores the value, so assigning it has no effect.
			get { return (Guid)ParentObject.PrimaryKeyItem.PropertyValue ; }
			set { return; }   
		}

    /// <summary>
    ///  FK
    /// </summary>
    [SqlField("FK_TTraeger")]
    public int TTraegerID
    {
      get { try { return ttraegerID; } catch { return 0; } }
      set { ttraegerID = value; }
    }

    /// <summary>
    ///  SortierRegister
    /// </summary>
    [SqlField("ItemPos", Verify = false)]
    public int ItemPos
    {
      // Reports the position kept by the base class, and the assigned value is dropped.
      get { return MyPosition; }
      set { return; }
    }

		/// <summary>
		///  PK
		/// </summary>
		[SqlField("PK", PrimaryKey=true)]
		public Guid ObjectID
		{
			get { return objectID; }
			set { objectID = value; }
		}

    [SqlField("Betrag")]
    public decimal Betrag
    {
      get { return betrag; }
      set { betrag = value; }
    }

    [SqlField("Bezeichnung")]
    public string Bezeichnung
    {
        get { return bezeichnung; }
        set { bezeichnung = value; }
    }

    [SqlField("Stichtag")]
    public DateTime Stichtag
    {
        get { return stichtag; }
        set { stichtag = value; }
    }

    [SqlField("Beschreibung")]
    public string Beschreibung
    {
      get { return beschreibung; }
      set { beschreibung = value; }
    }

    public string Art
    {
      // Looks up the display name for the current TTraegerID.
      get {	return BriraFen.Dallelio.BusinessObjects.Initializers.DieTilgungstraeger.GetBezeichnung(TTraegerID);	}
    }



    public bool IsPauschal
    {
      // Only an exact, case-sensitive "P" counts.
      get {return berechnung == "P";}
    }
		#endregion

		public override void OnOpenObject()
		{
			base.OnOpenObject ();
		}

		#region static helper methods
		public static decimal AktuellerWert(decimal erlag, decimal arate, decimal rendite, decimal jahre)
		{
			decimal aktuellerWert	= 0;
			decimal k1				= 0;
			decimal k2				= 0;

			decimal mnth			= 12;	// zahl der monate im jahr

			decimal f1				= 0;	// 1 + i
			decimal f2				= 0;	// endwertfaktor
			decimal f3				= 0;	// rentenendwertfaktor

			try
			{
				// Example: rendite 4, jahre 10, arate 100, erlag 1000 give f1 1.04, f2 about
				// 1.4802, f3 12.26, k1 about 1200.61, k2 about 1480.24, result 16199.73.
				f1 = 1 + rendite / 100;
				// Math.Pow works in double; a result too large for decimal throws on conversion
				// and ends in the catch.
				f2 = (decimal)Math.Pow( (double)f1, (double) jahre);
				f3 = mnth + (mnth + 1) * rendite / 200;


				// With a yield of 0, f1 is 1 and the geometric sum would divide by zero, so it
				// falls back to years times rate.
				k1	= (f1 == 1) ? jahre * arate : ( ( f2 - 1)/(f1 - 1) )*arate;
				k2	= erlag * f2;

				aktuellerWert = f3 * k1 + k2;

				aktuellerWert = Math.Round(aktuellerWert, 2);
				return aktuellerWert;
			}
			catch (Exception ex)
			{
				// Failures are logged and return 0, indistinguishable from a real zero.
				XLog.WriteLine("TTraeger.AktuellerWert(..) " + ex.Message);
				return 0;
			}
		}
		#endregion

		 
		public override void  OnNewObject()
		{
			base.OnNewObject();

			// The yield default comes from the application-wide AppSettings.TTRendite.
			TTraegerID = Initializers.DieTilgungstraeger.DefaultValue;

      Stichtag = DateTime.Today;

      Bezeichnung = "<neuer Tilgungsträger>";
      Betrag = 0;
      ARate = 0;
      Berechnung = "P";
			EDatum = DateTime.Today;
			Erlag = 0;
			Rendite= AppSettings.TTRendite;
      beschreibung = string.Empty;
		}

	}
}
