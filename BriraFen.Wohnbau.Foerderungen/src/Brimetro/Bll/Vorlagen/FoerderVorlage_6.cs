/*
 * Loan template that reads the person count, usable area and income table from a FoerderStichtag_2
 * and stores GehaltKinder in the Context under section FoerderVorlage_6. Income counts as fundable
 * sum plus half of GehaltKinder and is checked against the table's limit for the person count.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_6: FoerderVorlage_1
	{
		public FoerderVorlage_6():base()
		{
			this.foerdernutzflaeche= new FoerderNutzflaeche();
		}

		FoerderStichtag_2 Stichtag{get {return this.FoerderStichtag as FoerderStichtag_2;}}

		public override Type ViewerType		{			get {return typeof(ctlFoerderVorlage_6);}		}

		public decimal GehaltKinder
		{
			get {return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_6","GehaltKinder","0.0"));}
			set {this.Context.WriteString("FoerderVorlage_6","GehaltKinder",value.ToString());}
		}
		public override EinkommenCollection EinkommenCol
		{
			get {return Stichtag.EinkommenCol;}
		}
		public decimal Nutzflaeche
		{
			get {return Stichtag.Nutzflaeche;}
		}
		public decimal Personen
		{
			get {return Stichtag.Personen;}
		}

		public override int GetDarlehensKuerzungInZehntel()
		{

			decimal diff=0;
			int anzahl=0;
			decimal fs=0;
			fs=this.Beratung.Einkommen.FoerderbareSumme;
			if (GehaltKinder>0)
			{
				fs=fs+(decimal.Divide(GehaltKinder,2.0M));
			}
			if (fs>this.EinkommenCol[Stichtag.Personen].Einkommen)
			{
				diff=fs-this.EinkommenCol[this.Stichtag.Personen].Einkommen;
                // Decrementing first turns each started 100 into one step: an excess of 100 gives
                // 99/100 → 0+1 = 1 step, while 101 gives 2 steps, and each step costs two tenths.
                anzahl=((int)(--diff/100.0M)+1);
				anzahl=anzahl*2;
			}
			
			// A monthly income above 4300 always means the full ten tenths, whatever the excess.
			if (fs/12.0M>4300.0M)
			{
				anzahl=10;
			}
			if (anzahl>10)
			{
				anzahl=10;
			}
			return anzahl;

		}

		public override bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				decimal fs=0;
				fs=this.Beratung.Einkommen.FoerderbareSumme;
				if (GehaltKinder>0)
				{
					fs=fs+(decimal.Divide(GehaltKinder,2.0M));
				}
				// An income equal to the limit still counts as under it.
				if (fs>this.EinkommenCol[this.FoerderStichtag_1.Personen].Einkommen)
				{
					return false;
				}
				return true;
			}
		}
	}
}
