/*
 * Computes housing-subsidy figures for several template variants: a loan, an income-driven
 * reduction of that loan in tenths, and for the renovation variant cash or monthly grants,
 * repayment rates and a timeline. User inputs are kept as text in Context under a section and key
 * and parsed on every read, so each getter sees the latest write. Most loan methods take NFLZ
 * times an area, remove the reduced tenths, floor at zero and sometimes cap at 40% of Baukosten;
 * subclasses mainly swap the income rule and the viewer control. In FoerderVorlage_9, GetDarlehen
 * writes Bargeldbetrag and CurrentFoerderItem, which the grant methods then read.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Core;

using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_7 : FoerderVorlage_3
	{
		/// <summary>
		/// The Foerdernutzflaeche getter casts this field to FoerderNutzflaeche3, so it must hold
		/// that type or the cast throws InvalidCastException.
		/// </summary>
		public FoerderVorlage_7()
		{
			this.foerdernutzflaeche = new FoerderNutzflaeche3();
		}

		#region ReadOnly Properties

		public override EinkommenCollection EinkommenCol
		{
			get{return this.Stichtag.EinkommenCol;}
		}

		public int Personen
		{
			get{return this.Stichtag.Personen;}
		}

		public decimal Nutzflaeche
		{
			get{return this.Stichtag.Nutzflaeche;}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Kept under section "FoerderVorlage_7", apart from FoerderVorlage_8's value; stored text
		/// that is not a number makes the getter throw FormatException.
		/// </summary>
		public decimal GehaltKinder
		{
			get{ return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_7", "GehaltKinder", "0.0"));}
			set{ this.Context.WriteString("FoerderVorlage_7", "GehaltKinder", value.ToString());}
		}

		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_7);}
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// The as-cast yields null when FoerderStichtag is not a FoerderStichtag_2, and any member
		/// access through it then throws NullReferenceException.
		/// </summary>
		private FoerderStichtag_2 Stichtag
		{
			get{return (FoerderStichtag as FoerderStichtag_2);}
		}

		/// <summary>
		/// Each read copies persons, wheelchair flag and actual area (Stichtag area plus
		/// ZusaetzlicheNutzflaeche) into the shared instance, e.g. area 100 plus 20 gives 120.
		/// </summary>
		public override FoerderNutzflaeche Foerdernutzflaeche
		{
			get
			{
				this.foerdernutzflaeche.Personen = this.Stichtag.Personen;
				((FoerderNutzflaeche3)this.foerdernutzflaeche).Rollstuhlfahrer = this.Stichtag.Rollstuhlfahrer; 					
				this.foerdernutzflaeche.TatsaechlicheNutzflaeche = this.Stichtag.Nutzflaeche + Convert.ToDecimal(this.ZusaetzlicheNutzflaeche);
				return this.foerdernutzflaeche;
			}
		}
		#endregion

		/// <summary>
		/// Funds only the additional area, less the part of the actual area beyond the fundable
		/// area. Example: area 100, additional 20, fundable 110 gives 20 - (120 - 110) = 10 units
		/// times NFLZ, then reduced and capped.
		/// </summary>
		public override decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			decimal zehntel = 0;
			decimal maxpunkte = 0;
			decimal zusaetzlichenutzflaeche = 0;
			decimal anerkanntenutzflaeche = 0;

			anerkanntenutzflaeche = this.Foerdernutzflaeche.GetFoerderbareNutzflache();

			zusaetzlichenutzflaeche = Convert.ToDecimal(this.ZusaetzlicheNutzflaeche);
			zusaetzlichenutzflaeche = zusaetzlichenutzflaeche - (this.Foerdernutzflaeche.TatsaechlicheNutzflaeche - anerkanntenutzflaeche);

			// Tests the raw additional area, not the deducted figure; below 15 no loan is granted.
			if (Convert.ToDecimal(this.ZusaetzlicheNutzflaeche) < 15.0M)
			{
				return 0.0M;
			}
			
			darlehen = NFLZ * zusaetzlichenutzflaeche;
			// A reduction of 3 tenths keeps 7/10 of the amount.
			zehntel = darlehen / 10.0M;
			darlehen -= (Convert.ToDecimal(this.KuerzungInZehntel) * zehntel);
            
			if (darlehen < 0.0M)
			{
				darlehen = 0.0M;
			}

			// Baukosten 100000 caps the loan at 40000.
			maxpunkte = Convert.ToDecimal(this.Baukosten) * 0.4M;
		
			if (darlehen > maxpunkte)
			{
				darlehen = maxpunkte;
			}
			
			return darlehen;
		}

		/// <summary>
		/// Income is the fundable sum plus GehaltKinder / 20; each started 1000 of excess over the
		/// limit for the household size costs two tenths. Example: excess 1000 gives 999/1000
		/// truncated to 0, plus 1, so 2 tenths; excess 1001 gives 4 tenths.
		/// </summary>
		public override int GetDarlehensKuerzungInZehntel()
		{
			decimal kuerzunginzehntel = 0.0M; 
			decimal hoechsteinkommen = 0.0M;
			int KuerzungInZehntel = 0;


			hoechsteinkommen = this.Beratung.Einkommen.FoerderbareSumme;

			if (this.GehaltKinder > 0.0M)
			{
				hoechsteinkommen += decimal.Divide(GehaltKinder, 20.0M);
			}
		
			if (hoechsteinkommen > this.EinkommenCol[this.Stichtag.Personen].Einkommen)
			{
				kuerzunginzehntel = hoechsteinkommen - this.EinkommenCol[this.Stichtag.Personen].Einkommen;
				// Subtracting 1 before truncation keeps an exact multiple of 1000 from counting
				// one step too many.
				KuerzungInZehntel = (int)((kuerzunginzehntel - 1) / 1000.0M) + 1;
				KuerzungInZehntel *= 2;
			}

			// Income above 4000 forces the full reduction whatever the excess, so no loan remains.
			if (hoechsteinkommen > 4000)
			{
				KuerzungInZehntel = 10;
			}

			if (KuerzungInZehntel > 10)
			{
				KuerzungInZehntel = 10;
			}

			return KuerzungInZehntel;
		}
		
	}
	/// <summary>
	/// Replaces the income rule of FoerderVorlage_7; the Stichtag below is seen only by this
	/// class's own code, while inherited members such as EinkommenCol use FoerderVorlage_7's cast.
	/// </summary>
	public class FoerderVorlage_12 : FoerderVorlage_7
	{
		#region Constructor
		public FoerderVorlage_12()
		{
		}
		#endregion

		#region Zuweisungen
		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_12);}
		}
		private FoerderStichtag_3 Stichtag
		{
			get{return (FoerderStichtag as FoerderStichtag_3);}
		}
		#endregion

		#region Berechnungen

		/// <summary>
		/// Adds half of GehaltKinder and charges one tenth per started 50 of excess, with no 4000
		/// override. Example: excess 120 has remainder 20, so 2 + 1 = 3 tenths; excess 100 gives
		/// exactly 2.
		/// </summary>
		public override int GetDarlehensKuerzungInZehntel()
		{
			decimal kuerzunginzehntel = 0.0M; 
			decimal hoechsteinkommen = 0.0M;
			int KuerzungInZehntel = 0;

			hoechsteinkommen = this.Beratung.Einkommen.FoerderbareSumme;

			if (this.GehaltKinder > 0.0M)
			{
				hoechsteinkommen += decimal.Divide(GehaltKinder, 2.0M);
			}
		
			if (hoechsteinkommen > this.EinkommenCol[this.Stichtag.Personen].Einkommen)
			{
				kuerzunginzehntel = hoechsteinkommen - this.EinkommenCol[this.Stichtag.Personen].Einkommen;
				
				if ((kuerzunginzehntel % 50.0M) != 0.0M)
				{
					KuerzungInZehntel = (int)(kuerzunginzehntel / 50.0M) + 1;
				}
				else
				{
					KuerzungInZehntel = (int)(kuerzunginzehntel / 50.0M);
				}
			}

			if (KuerzungInZehntel > 10)
			{
				KuerzungInZehntel = 10;
			}

			return KuerzungInZehntel;
		}
		#endregion
	}
	/// <summary>
	/// Adds Baukosten, kept as text under section "Brimetro", and a loan on the whole fundable
	/// area.
	/// </summary>
	public class FoerderVorlage_4 : FoerderVorlage_1
	{
		#region Constructor
		public FoerderVorlage_4()
		{
		}
		#endregion

		#region Public Properties

		public string Baukosten
		{
			get
			{
				return this.Context.GetString("Brimetro", "Baukosten", "0");
			}
			set
			{
				this.Context.WriteString("Brimetro", "Baukosten", value.ToString());
			}
		}
		#endregion

		#region Berechnungen

		/// <summary>
		/// Example: a gross 50000 with 2 tenths leaves 40000, cut to 36000 when Baukosten is 90000.
		/// </summary>
		public override decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			decimal zehntel = 0;
			decimal maxpunkte = 0;

			darlehen = this.NFLZ * this.Foerdernutzflaeche.GetFoerderbareNutzflache();
			zehntel = darlehen / 10.0M;
			darlehen -= Convert.ToDecimal((this.KuerzungInZehntel * zehntel));
            
			if (darlehen < 0.0M)
			{
				darlehen = 0.0M;
			}

			maxpunkte = Convert.ToDecimal(this.Baukosten) * 0.4M;

			if (darlehen > maxpunkte)
			{
				darlehen = maxpunkte;
			}
			
			return darlehen;
		}
		#endregion

		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_4);}
		}
	}
	/// <summary>
	/// Applies the income rules of FoerderVorlage_7 on top of FoerderVorlage_4's loan.
	/// </summary>
	public class FoerderVorlage_8 : FoerderVorlage_4
	{
		#region Constructor
		public FoerderVorlage_8()
		{
			this.foerdernutzflaeche = new FoerderNutzflaeche3();
		}
		#endregion

		#region ReadOnly Properties

		public override EinkommenCollection EinkommenCol
		{
			get{return this.Stichtag.EinkommenCol;}
		}

		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_8);}
		}

		private FoerderStichtag_2 Stichtag
		{
			get{return (FoerderStichtag as FoerderStichtag_2);}
		}

		public int Personen
		{
			get{return this.Stichtag.Personen;}
		}

		public decimal Nutzflaeche
		{
			get{return this.Stichtag.Nutzflaeche;}
		}

		#endregion

		#region Public Properties

		public decimal GehaltKinder
		{
			get{ return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_8", "GehaltKinder", "0.0"));}
			set{ this.Context.WriteString("FoerderVorlage_8", "GehaltKinder", value.ToString());}
		}
		#endregion

		#region Berechnungen

		/// <summary>
		/// Unlike FoerderVorlage_4, no Baukosten cap; only the zero floor limits the result.
		/// </summary>
		public override decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			decimal zehntel = 0;

			darlehen = this.NFLZ * this.Foerdernutzflaeche.GetFoerderbareNutzflache();
			zehntel = darlehen / 10.0M;
			darlehen -= this.KuerzungInZehntel * zehntel;
            
			if (darlehen < 0.0M)
			{
				darlehen = 0.0M;
			}
			
			return darlehen;
		}

		/// <summary>
		/// Same rule as FoerderVorlage_7: GehaltKinder / 20 added, two tenths per started 1000,
		/// full reduction above 4000, capped at 10.
		/// </summary>
		public override int GetDarlehensKuerzungInZehntel()
		{
			decimal kuerzunginzehntel = 0.0M; 
			decimal hoechsteinkommen = 0.0M;
			int KuerzungInZehntel = 0;


			hoechsteinkommen = this.Beratung.Einkommen.FoerderbareSumme;

			if (this.GehaltKinder > 0.0M)
			{
				hoechsteinkommen += decimal.Divide(GehaltKinder, 20.0M);
			}
		
			if (hoechsteinkommen > this.EinkommenCol[this.Stichtag.Personen].Einkommen)
			{
				kuerzunginzehntel = hoechsteinkommen - this.EinkommenCol[this.Stichtag.Personen].Einkommen;
				KuerzungInZehntel = (int)((kuerzunginzehntel - 1) / 1000.0M) + 1;
				KuerzungInZehntel *= 2;
			}

			if (hoechsteinkommen > 4000)
			{
				KuerzungInZehntel = 10;
			}

			if (KuerzungInZehntel > 10)
			{
				KuerzungInZehntel = 10;
			}

			return KuerzungInZehntel;
		}
		#endregion
	}

	public class FoerderVorlage_13 : FoerderVorlage_8
	{
		#region Constructor
		public FoerderVorlage_13()
		{
		}
		#endregion

		#region Zuweisungen

		private FoerderStichtag_3 Stichtag
		{
			get{return (FoerderStichtag as FoerderStichtag_3);}
		}

		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_13);}
		}

		/// <summary>
		/// Tenths are the excess over 50 rounded up: 49 and 50 give 1, 51 gives 2; excess above 500
		/// hits the cap of 10.
		/// </summary>
		public override int GetDarlehensKuerzungInZehntel()
		{
			decimal kuerzunginzehntel = 0.0M; 
			decimal hoechsteinkommen = 0.0M;
			int KuerzungInZehntel = 0;

			hoechsteinkommen = this.Beratung.Einkommen.FoerderbareSumme;

			if (this.GehaltKinder > 0.0M)
			{
				hoechsteinkommen += decimal.Divide(GehaltKinder, 2.0M);
			}
		

			if (hoechsteinkommen > this.EinkommenCol[this.Stichtag.Personen].Einkommen)
			{
				kuerzunginzehntel = hoechsteinkommen - this.EinkommenCol[this.Stichtag.Personen].Einkommen;
				
				if ((kuerzunginzehntel % 50.0M) != 0.0M)
				{
					KuerzungInZehntel = (int)(kuerzunginzehntel / 50.0M) + 1;
				}
				else
				{
					KuerzungInZehntel = (int)(kuerzunginzehntel / 50.0M);
				}
			}

			if (KuerzungInZehntel > 10)
			{
				KuerzungInZehntel = 10;
			}

			return KuerzungInZehntel;
		}
		#endregion
	}
	/// <summary>
	/// Recognized renovation costs yield a loan at 30%; below 4000 it switches to a one-off cash
	/// grant. Results are exposed as printable items and as a timeline.
	/// </summary>
	public class FoerderVorlage_9 : FoerderVorlage, IZeitlinie, IPrintableDarlehen, IPrintableZuschuesseEinmalig, IPrintableZuschuesse, IPrintableRaten
	{
		#region Private Members

		private FoerderItem[] zuschuesseItems;
		private FoerderItem[] bargeldItems;
		private FoerderNutzflaeche3 foerdernutzflaeche;

		#endregion

		#region Constructor

		public FoerderVorlage_9()
		{
			this.foerdernutzflaeche = new FoerderNutzflaeche3();
		}

		#endregion


		#region Zuweisungen
		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_9);}
		}
		public FoerderStichtag_2 Stichtag
		{
			get{return (FoerderStichtag as FoerderStichtag_2);}
		}

		/// <summary>
		/// Built once; positions equal Ids and values are annual rates divided by 12 in
		/// GetZuschuesse. With only three entries, a CurrentFoerderItem of 3 throws
		/// IndexOutOfRangeException here.
		/// </summary>
		public FoerderItem[] ZuschuesseItems
		{
			get
			{
				if (this.zuschuesseItems == null)
				{
					this.zuschuesseItems = new FoerderItem[3];
					this.zuschuesseItems[0] = new FoerderItem(0, "Öko 1", 400.0M);
					this.zuschuesseItems[1] = new FoerderItem(1, "Öko 2", 500.0M);
					this.zuschuesseItems[2] = new FoerderItem(2, "Niedrigenergiehaus", 600.0M);
				}
				return this.zuschuesseItems;
			}
		}
		/// <summary>
		/// One item when GetRate is positive, otherwise an empty array, never null.
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] ratenArray = null;

				if (this.GetRate() > 0.0M)
				{
					ratenArray = new IPrintableItem[1];
					ratenArray[0] = new PrintableItem(this.Bezeichnung, "\t20 Jahre Laufzeit, Verzinsung 0,5%", this.GetRate());
				}
				else
				{
					ratenArray = new IPrintableItem[0];
				}

				return ratenArray;
			}
		}
		/// <summary>
		/// Built once; entry 0, "Regelförderung", is the one GetDarlehen selects for small loans.
		/// </summary>
		public FoerderItem[] BargeldItems
		{
			get
			{
				if (this.bargeldItems == null)
				{
					this.bargeldItems = new FoerderItem[4];
					this.bargeldItems[0] = new FoerderItem(0, "Regelförderung", 1000.0M);
					this.bargeldItems[1] = new FoerderItem(1, "Öko 1", 2000.0M);
					this.bargeldItems[2] = new FoerderItem(2, "Öko 2", 2500.0M);
					this.bargeldItems[3] = new FoerderItem(3, "Niedrigenergiehaus", 3000.0M);

				}
				return this.bargeldItems;
			}
		}

		public bool Energieausweis
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage", "Energieausweis", "false"));}
			set{this.Context.WriteString("FoerderVorlage", "Energieausweis", value.ToString());}
		}
		public decimal EnergieausweisBetrag
		{
			get{return 300.0M;}
		}
		public decimal Zinssatz
		{
			get{return .5M;}
		}
		/// <summary>
		/// Getter and setter both pass the condition "costs equal 0" to BrokenRules; the setter
		/// reads back through the getter, so the check runs on the stored value.
		/// </summary>
		public decimal Sanierungskosten
		{
			get
			{ 
				decimal sanierungskosten = 0.0M;
				sanierungskosten = Convert.ToDecimal(this.Context.GetString("FoerderVorlage", "Sanierungskosten", "0"));
				this.BrokenRules.Assert("Sanierungskosten", "Sanierungskosten dürfen nicht 0 sein!", sanierungskosten == 0.0M); 
				return sanierungskosten;
			}
			set
			{
				this.Context.WriteString("FoerderVorlage", "Sanierungskosten", value.ToString());
				this.BrokenRules.Assert("Sanierungskosten", "Sanierungskosten dürfen nicht 0 sein!", this.Sanierungskosten == 0.0M); 
			}
		}

		private decimal MaxBetragSanierung
		{
			get{return 800.0M;}
		}
		/// <summary>
		/// Loan months, default 240; GetRate divides by it, so a stored 0 throws
		/// DivideByZeroException.
		/// </summary>
		public decimal LaufzeitDarlehen
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage", "LaufzeitDarlehen", "240"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage", "LaufzeitDarlehen", value.ToString());
			}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] items = new IPrintableItem[1];
				items[0] = new PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());
				return items;
			}
		}
		/// <summary>
		/// When Energieausweis and cash both hold, GetZuschuesse already contains the 300, so it is
		/// subtracted from the first item and listed separately; certificate alone gives only the
		/// 300 item, cash alone one item, neither an empty array.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] items = null;
				StringBuilder sb = null;
				PrintableItem pItem = null;

				sb = new StringBuilder();

				if (this.Energieausweis == true)
				{
					pItem = new PrintableItem(this.Bezeichnung + " Energieausweis", string.Empty, this.EnergieausweisBetrag);
					if (this.Bargeldbetrag == true)
					{
						items = new IPrintableItem[2];
						sb.Append("\tEinmaliger Bargeldbetrag für Althaussanierung");
						items[0] = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetZuschuesse() - this.EnergieausweisBetrag);
						items[1] = pItem;
					}
					else
					{
						items = new IPrintableItem[1];
						items[0] = pItem;
					}
				}
				else
				{
					if (this.Bargeldbetrag == true)
					{
						items = new IPrintableItem[1];
						sb.Append("\tEinmaliger Bargeldbetrag für Althaussanierung");
						items[0] = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetZuschuesse());
					}
					else
					{
						items = new IPrintableItem[0];
					}
				}
				return items;
			}
		}
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] items = null;

				if (this.Bargeldbetrag == false)
				{
					items = new IPrintableItem[1];
					items[0] = new PrintableItem(this.Bezeichnung, "\tMonatlicher Zuschuss über 20 Jahre", this.GetZuschuesse());
				}
				else
				{
					items = new IPrintableItem[0];
				}
				return items;
			}
		}

		public decimal LaufzeitZuschuss
		{
			get
			{
				return 240.0M;
			}
		}
		/// <summary>
		/// Parsed with Convert.ToInt16, so values outside -32768 to 32767 throw OverflowException.
		/// </summary>
		public int CurrentFoerderItem
		{
			get{return Convert.ToInt16(this.Context.GetString("FoerderVorlage", "CurrentFoerderItem", "0"));}
			set{this.Context.WriteString("FoerderVorlage", "CurrentFoerderItem", value.ToString());}
		}


		/// <summary>
		/// The lesser of actual area and MaxNutzflaeche, times 800, capped at Sanierungskosten.
		/// Example: area 90, maximum 100 gives 72000; costs of 50000 lower it to 50000.
		/// </summary>
		public decimal AnerkannteSanierungskosten
		{
			get
			{
				decimal anerkanntesanierungskosten = 0.0M;
				
				this.foerdernutzflaeche.Personen = this.Stichtag.Personen;
				this.foerdernutzflaeche.Rollstuhlfahrer = this.Stichtag.Rollstuhlfahrer; 
				
				if (this.Stichtag.Nutzflaeche < this.foerdernutzflaeche.MaxNutzflaeche) 
				{
					anerkanntesanierungskosten = this.Stichtag.Nutzflaeche * this.MaxBetragSanierung;
				}
				else
				{
					anerkanntesanierungskosten = this.foerdernutzflaeche.MaxNutzflaeche * this.MaxBetragSanierung;
				}

				if (anerkanntesanierungskosten > this.Sanierungskosten)
				{
					anerkanntesanierungskosten = this.Sanierungskosten;
				}

				return anerkanntesanierungskosten;
			}
		}

		/// <summary>
		/// Set to true by GetDarlehen for small loans; nothing in this class resets it to false.
		/// </summary>
		public bool Bargeldbetrag
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage", "Bargeldbetrag", "false"));}
			set{this.Context.WriteString("FoerderVorlage", "Bargeldbetrag", value.ToString());}
		}
		#endregion

		#region "Berechnungen"
		/// <summary>
		/// As a side effect, a loan below 4000 stores Bargeldbetrag = true and the Id of
		/// "Regelförderung", so GetZuschuesse takes the cash path only after this runs. Example:
		/// recognized 10000 gives 3000, cash is chosen and 3000 is still returned.
		/// </summary>
		public decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			FoerderItem foeritem = null;

			if (this.Sanierungskosten > 0.0M)
			{
				darlehen = this.AnerkannteSanierungskosten * 0.3M;

				if (darlehen < 4000.0M)
				{
					this.Bargeldbetrag = true;

					foreach (FoerderItem item in this.BargeldItems)
					{
						if (item.Bezeichnung == "Regelförderung")
						{
							foeritem = item;
							break;
						}
					}
					if (foeritem != null)
					{
						this.CurrentFoerderItem = foeritem.Id;
					}
				}

			}
			else
			{
				darlehen = 0.0M;
			}

			return darlehen;
		}
		/// <summary>
		/// Multiplier is recognized costs per 10000. Example: 50000 gives 5; cash "Öko 1" gives 5 *
		/// 2000 = 10000, monthly "Öko 1" gives 5 * 400 / 12 ≈ 166.67. The 300 is added only for
		/// cash.
		/// </summary>
		public decimal GetZuschuesse()
		{
			decimal zuschuesse = 0.0M;
			decimal multiplikator = 0.0M;
			decimal cent = 0.0M;

			multiplikator = this.AnerkannteSanierungskosten / 10000.0M;

			if (this.Bargeldbetrag == true)
			{
				cent = this.BargeldItems[this.CurrentFoerderItem].Wert;
			}
			else
			{
				cent = this.ZuschuesseItems[this.CurrentFoerderItem].Wert;
				cent = cent / 12.0M;
			}
			zuschuesse = multiplikator * cent;
			
			if (this.Energieausweis == true && this.Bargeldbetrag == true)
			{
				zuschuesse = zuschuesse + this.EnergieausweisBetrag;
			}
			return zuschuesse;
		}
		/// <summary>
		/// Monthly interest plus principal over LaufzeitDarlehen: 30000 gives 30000 * 0.5 / 100 /
		/// 12 = 12.5 plus 30000 / 240 = 125, so 137.5. GetDarlehen runs up to three times, each
		/// with its side effects.
		/// </summary>
		public decimal GetRate()
		{
			decimal rate = 0.0M;

			if (this.GetDarlehen() >= 4000.0M)
			{
				rate = (this.GetDarlehen() * this.Zinssatz / 100.0M) / 12.0M;
				rate += this.GetDarlehen() / this.LaufzeitDarlehen;
			}

			return rate;
		}

		#endregion

		#region IZeitlinie Member

		/// <summary>
		/// Entries start at the Beratung's Fertigstellungsdatum and end duration minus 1 months
		/// later, so 240 months inclusive; the rate is entered as negative. The cast throws
		/// InvalidCastException if Context is not a Beratung.
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie timeline = new Zeitlinie(this.Bezeichnung);
			Zeitlinie.Monat startdate = null;
			Zeitlinie.Monat enddate = null;
			
			startdate = new Zeitlinie.Monat(((Beratung)this.Stichtag.Context).Fertigstellungsdatum);
			enddate = startdate.AddMonths((int)LaufzeitDarlehen - 1);
			timeline.AddParameter(new Zeitlinie.Parameter("monatliche Rate", startdate, enddate, -GetRate()));
			// GetRate above already ran GetDarlehen, so Bargeldbetrag is current here.
			if (this.Bargeldbetrag == false)
			{
				enddate = startdate.AddMonths((int)LaufzeitZuschuss - 1);
				timeline.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", startdate, enddate, GetZuschuesse()));
			}

			return timeline;
		}

		#endregion

		#region FoerderItem

		public class FoerderItem
		{
			int id;
			string bezeichnung = string.Empty;
			decimal wert = 0.0M;
			
			public FoerderItem(int id, string bezeichnung, decimal wert)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.wert = wert;
			}

			public int Id
			{
				get{return this.id;}
			}

			public string Bezeichnung
			{
				get{return this.bezeichnung;}
			}

			public decimal Wert
			{
				get{return this.wert;}
			}
		}

		#endregion
	}

	#region NFLZ
	/// <summary>
	/// Acts both as a single entry and as a container of entries in List; the parameterless
	/// constructor serves the container.
	/// </summary>
	public class NFLZ : IEnumerable
	{
		#region Private Members

		private int id;	
		private int punkte;
		private int foerderung;
		private string bezeichnung = "";
		private ArrayList list = new ArrayList();
		#endregion

		#region Constructor
		public NFLZ(int id, int punkte, int foerderung, string bezeichnung)
		{
			this.id = id;
			this.foerderung = foerderung;
			this.punkte = punkte;
			this.bezeichnung = bezeichnung;
		}

		public NFLZ()
		{
		}
		#endregion

		#region Custom Indexer
		/// <summary>
		/// Linear search returning the first match, so later duplicates are unreachable; a missing
		/// Id throws NullReferenceException naming it, and a non-NFLZ element throws
		/// InvalidCastException.
		/// </summary>
		public NFLZ this[int id]
		{				
			get
			{			
				NFLZ item = null;

				foreach (NFLZ zItem in this.List)
				{
					if (zItem.Id == id)
					{
						item = zItem;
						break;
					}
				}
				if (item == null)
				{
					throw new NullReferenceException(string.Format("Kein NFLZ mit Id {0} vorhanden", id.ToString()));
				}
				return item;
			}
		}
		#endregion

		#region Public Properties
		public int Id
		{
			get{return id;}
			set{id = value;}
		}

		public int Punkte
		{
			get{return punkte;}
		}

		public int Foerderung
		{
			get{return foerderung;}
		}

		public string Bezeichnung
		{
			get{return bezeichnung;}
		}

		public ArrayList List
		{
			get{return list;}
		}
		#endregion

		#region IEnumerable
		public IEnumerator GetEnumerator()
		{
			return this.List.GetEnumerator();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Appends without checking for an existing Id; List also allows adding directly.
		/// </summary>
		public void Add(NFLZ item)
		{
			this.List.Add(item);
		}

		public override string ToString()
		{
			return this.Bezeichnung;
		}
		#endregion
	}
	#endregion
}
