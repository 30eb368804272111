/*
 * Defines a funding profile labelled "Kärnten". Its constructor fills a floor-area table and an
 * income table. It reads and writes the household figures (floor area, persons, children) through
 * the "Stammdaten" section of Context, and looks up the eligible floor area in the area table by
 * the person count. Context must be assigned before any household property or Beratung is used.
 * Maintenance settings go through Template instead.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
	public class FoerderStichtag_1 : FoerderStichtag
	{				
		
		/// <summary>
		/// Backing field for Context; it stays null until the setter runs, and the getter will not
		/// return it while null.
		/// </summary>
		private IXmlSlave context;
        private NutzflaecheCollection nf = new NutzflaecheCollection();
        /// <summary>
        /// Income table built with 4024 as its constructor argument; FoerderStichtag_2 replaces
        /// this instance wholesale.
        /// </summary>
        private EinkommenCollection ec = new EinkommenCollection(4024);
       
        
		public FoerderStichtag_1()
		{
			Bezeichnung = "Kärnten";
			#region NutzflaechenCollection

            NfCollection.Add(new NutzflaechenItem(1, 70, 35000));
            NfCollection.Add(new NutzflaechenItem(2, 70, 35000));
            NfCollection.Add(new NutzflaechenItem(3, 80, 40000));
            NfCollection.Add(new NutzflaechenItem(4, 95, 47500));
            NfCollection.Add(new NutzflaechenItem(5, 105, 52500));
            NfCollection.Add(new NutzflaechenItem(6, 115, 57500));
            NfCollection.Add(new NutzflaechenItem(7, 125, 62500));

            #endregion

            #region EinkommmenCollection

            EinkommenCollection.Add(new EinkommenItem(1, 28114, 30540));
            EinkommenCollection.Add(new EinkommenItem(2, 44100, 46526));
            EinkommenCollection.Add(new EinkommenItem(3, 48124, 50550));
            EinkommenCollection.Add(new EinkommenItem(4, 52148, 54574));

            #endregion
        }


        /// <summary>
        /// Returns null when Context holds an object that is not a Beratung, and throws like
        /// Context when it is unset.
        /// </summary>
        public Beratung Beratung { get { return this.Context as Beratung; } }

        internal virtual decimal WartungZinssatz
        { 
            // Reads section "Hypothekar", not "Wartung" as WartungLaufzeit does; 4.5 is the
            // fallback handed to Template.
            get{ return Template.GetDecimal("Hypothekar", "Zinssatz", 4.5M); }
            set{ Template.WriteDecimal("Hypothekar", "Zinssatz", value);}
        }
		public virtual decimal WartungLaufzeit
		{  
			get{ return Template.GetDecimal("Wartung", "Laufzeit", 20.0M); }
            set { Template.WriteDecimal("Wartung", "Laufzeit", value); }
        }

        #region FoerderBll

        public override System.Type ViewerWartung {get {return typeof(BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.WartungFoerderStichtag_1);}}

        protected NutzflaecheCollection NfCollection
        {
            get { return nf; }
            set { nf = value; }
        }

        public EinkommenCollection EinkommenCollection
        {
            get { return ec; }
            set { ec = value; }
        }

        public override IXmlSlave Context 
        {
            get
            {
                if (context == null) throw new System.NullReferenceException("FoerderstichtagK_1.Context nicht initialisiert!");
                return context; }
            set {context = value;}
        }
               
        public override Type ViewerType {get{return typeof(BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderStichtag_1);}}

        public virtual decimal FoerderNutzflaeche
        {
            // Each read goes through Personen and therefore through Context, so it throws while
            // Context is unset.
            get { return NfCollection.GetNutzflaeche(Personen); }
        }
        
		public virtual decimal MaxFoerderNutzflaeche
		{  
			// Adds a fixed 100 to the looked-up area, e.g. a lookup of 80 gives 180.
			get{ return FoerderNutzflaeche + 100; }
		}
        
		public decimal Nutzflaeche
		{
			get
			{
				decimal nf = 0.0M;

				// Convert.ToDecimal parses with the current culture, and non-numeric stored text
				// throws FormatException.
				nf = System.Convert.ToDecimal(Context.GetString("Stammdaten", "Nutzflaeche", "0"));
				return nf;
			}
			set 
			{
				// The condition passed is the violating case, here zero or negative; the write
				// below follows the check.
				BrokenRules.Assert("Nutzflaeche", "Die Nutzfläche muss größer 0 sein!", value <= 0);
				Context.WriteString("Stammdaten", "Nutzflaeche", value.ToString());
			}
		}

		
		
		public int Personen
		{
			get
			{
				int p = 0;
				// Convert.ToInt16 throws OverflowException above 32767 and FormatException on
				// non-numeric text; the short result is widened to int.
				p = System.Convert.ToInt16(Context.GetString("Stammdaten", "Personen", "0"));
				return p;
			}
			set 
			{
				BrokenRules.Assert("Personen", "Anzahl Personen muss größer 0 sein!", value <= 0);
				Context.WriteString("Stammdaten", "Personen", value.ToString());
			}
		}


		public int Kinder
		{
			get
			{
				int k = 0;
				k = System.Convert.ToInt16(Context.GetString("Stammdaten", "Kinder", "0"));
				return k;
			}
			set 
			{
				// Compares against the currently stored Personen, so set Personen first; with
				// Personen 3, Kinder 3 meets the violating condition while 2 does not.
				BrokenRules.Assert("Kinder", "Anzahl der Kinder kann nicht größer oder gleich der Personenanzahl sein!", value >= Personen);
				Context.WriteString("Stammdaten", "Kinder", value.ToString());
			}
		}

      #endregion
    }
}
