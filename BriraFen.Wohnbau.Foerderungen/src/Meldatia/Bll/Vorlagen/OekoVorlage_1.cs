/*
 * Keeps a set of yes/no eco-measure choices and two class numbers as strings in the shared Context
 * under the section "FoerderVorlage_1", and turns them into an eco point total. Each property
 * reads its key on every access, so values are never cached here. CalculateOekoPunkte sums points
 * for six energy measures from the Stichtag's energy table at row CurrentLek.
 * CalculateOekoPunkteSonstiges sums seven further measures from a second table at row
 * CurrentOekokennzahl, and OekoPunkte combines the two sums.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	// *************************************************************************************
	public class OekoVorlage_1 : OekoVorlage
	{
		public OekoVorlage_1()
		{
		}
		// ---------------------------------------------------------------
		new public FoerderStichtag_1 Stichtag
		{
			// The `as` cast gives null when the base stichtag is not a FoerderStichtag_1, and the
			// point methods then throw on the first selected measure.
			get{return this.FoerderStichtag as FoerderStichtag_1;}
		}
		// ---------------------------------------------------------------
		public bool GebaeudeLEK
		{
			// bool.ToString writes "True" or "False", which Convert.ToBoolean reads back
			// case-insensitively, so values round-trip; the default "false" makes an unset key
			// read as not selected, and any other stored text throws FormatException.
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "GebaeudeLEK", "false"));}
			set{Context.WriteString("FoerderVorlage_1","GebaeudeLEK", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Biomasse
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Biomasse", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Biomasse", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Fernwaerme
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Fernwaerme", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Fernwaerme", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Waermepumpe
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Waermepumpe", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Waermepumpe", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Solaranlage
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Solaranlage", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Solaranlage", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Wohnraumlueftung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Wohnraumlueftung", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Wohnraumlueftung", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool GebaeudeOl3l
		{
			// This flag is stored under the key "Gebaeude", not under its property name, so other
			// code that reads the key directly must use that spelling.
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Gebaeude", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Gebaeude", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Regenwasser
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Regenwasser", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Regenwasser", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Bodenversiegelung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Bodenversiegelung", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Bodenversiegelung", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Wassereinsparung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Wassereinsparung", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Wassereinsparung", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Dachbegruenung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Dachbegruenung", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Dachbegruenung", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool Buchhaltung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Buchhaltung", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "Buchhaltung", value.ToString());}
		}
		// ---------------------------------------------------------------
		public bool InnovativeTechnologien
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "InnovativeTechnologien", "false"));}
			set{Context.WriteString("FoerderVorlage_1", "InnovativeTechnologien", value.ToString());}
		}

		// ---------------------------------------------------------------
		public override decimal OekoZuschlag
		{
			// The surcharge is fixed at 15 for this template and does not depend on any selection.
			get{return 15.0m;}
		}
		// ---------------------------------------------------------------
		public override int OekoPunkte
		{
			get
			{
				// The second sum is divided as a whole with integer division, so remainders are
				// dropped: energy 10 and other 8 give 10 + 8/3 = 10 + 2 = 12, and an other sum
				// below 3 adds nothing.
				return CalculateOekoPunkte() + (CalculateOekoPunkteSonstiges() / 3);
			}
		}
		// ---------------------------------------------------------------
		public int CurrentLek
		{
			// Defaults to class 1 when nothing is stored; non-numeric stored text makes
			// Convert.ToInt32 throw FormatException.
			get{return Convert.ToInt32(base.Context.GetString("FoerderVorlage_1", "CurrentLek", "1"));}
			set{base.Context.WriteString("FoerderVorlage_1", "CurrentLek", value.ToString());}
		}
		// ---------------------------------------------------------------
		public int CurrentOekokennzahl
		{
			// Same storage rule as CurrentLek, but it picks the row in the second point table used
			// by CalculateOekoPunkteSonstiges.
			get{return Convert.ToInt32(base.Context.GetString("FoerderVorlage_1", "CurrentOekokennzahl", "1"));}
			set{base.Context.WriteString("FoerderVorlage_1", "CurrentOekokennzahl", value.ToString());}
		}
		// ---------------------------------------------------------------
		public int CalculateOekoPunkte()
		{
			// Each selected measure adds the points of its own id at the same class row
			// CurrentLek; unselected measures add nothing, and with none selected the result is 0
			// without touching Stichtag.
			int ret = 0;

			if(GebaeudeLEK == true)
				ret += Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(CurrentLek, Stichtag.IdGebaeudeLEK);
			if(Biomasse == true)
				ret += Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(CurrentLek, Stichtag.IdBiomasse);
			if(Fernwaerme == true)
				ret += Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(CurrentLek, Stichtag.IdFernwaerme);
			if(Waermepumpe == true)
				ret += Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(CurrentLek, Stichtag.IdWaermepumpe);
			if(Solaranlage == true)
				ret += Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(CurrentLek, Stichtag.IdSolaranlage);
			if(Wohnraumlueftung == true)
				ret += Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(CurrentLek, Stichtag.IdWohnraumlueftung);
			
			return ret;
		}
		// ---------------------------------------------------------------
		public int CalculateOekoPunkteSonstiges()
		{
			// Works like CalculateOekoPunkte but over FoerderKlasseEnergieItemsSonstig and row
			// CurrentOekokennzahl; OekoPunkte later counts only a third of this sum.
			int ret = 0;

			// The flag read from the "Gebaeude" key is paired with the table id IdGebaeudeOl3lc.
			if(this.GebaeudeOl3l == true)
				ret += Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(CurrentOekokennzahl, Stichtag.IdGebaeudeOl3lc);
			if(this.Regenwasser == true)
				ret += Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(CurrentOekokennzahl, Stichtag.IdRegenwasser);
			if(this.Bodenversiegelung == true)
				ret += Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(CurrentOekokennzahl, Stichtag.IdBodenversiegelung);
			if(this.Wassereinsparung == true)
				ret += Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(CurrentOekokennzahl, Stichtag.IdWassereinsparung);
			if(this.Dachbegruenung == true)
				ret += Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(CurrentOekokennzahl, Stichtag.IdDachbegruenung);
			if(this.Buchhaltung == true)
				ret += Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(CurrentOekokennzahl, Stichtag.IdBuchhaltung);
			if(this.InnovativeTechnologien == true)
				ret += Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(CurrentOekokennzahl, Stichtag.IdInnovativeTechnologien);
			return ret;
		}
		// ---------------------------------------------------------------
	}
	// *************************************************************************************
}
