/*
 * Computes a photovoltaic subsidy that scales linearly with the stored credit amount: for each
 * 10000 of credit it grants 2000 plus 1000 per child, paid over ten years. GetZuschussGesamt gives
 * the total. GetZuschussHJ splits that total into 20 half-yearly amounts, and GetZuschussMtl
 * splits each half-year into 6 monthly amounts. Zuschuesse prints the monthly figure.
 */
using System;
using System.Windows.Forms;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen {

	/// <summary>
	/// 2.3 Photovoltaikanlage
	/// </summary>
	public class FoerderVorlage_23 : FoerderVorlage, IPrintableZuschuesse
	{
		//Basis
		public decimal Basis {get {return 10000.0M;}}
		//Max. Zuschuss, je Basis 
		public decimal MaxZuschuss {get {return 2000.0M;}}
		//Max. Zuschuss pro Kind, je Basis
		public decimal MaxZuschussKinder {get {return 1000.0M;}}

		#region Properties

		/// <summary>
		/// Persisted as text in Context; an absent entry reads as 0.0, which makes every subsidy
		/// amount 0.
		/// </summary>
		public decimal Kredithoehe
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_23).Name, "Kredithoehe", value.ToString());
			}
			get
			{
				return System.Convert.ToDecimal(base.Context.GetString(typeof(FoerderVorlage_23).Name, "Kredithoehe", "0.0"));
			}
		}

		public FoerderStichtag_4 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		public Beratung Beratung
		{
			get
			{
				return this.Stichtag.Context as Beratung;
			}
		}
		#endregion

		#region Overrides

		public override Type ViewerType {
			get {
				return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_23_100101);
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Zuschuss f. 10 Jahre ausrechnen
		/// </summary>
		/// <returns>Gesamt-Zuschuss f. 10 Jahre</returns>
		public decimal GetZuschussGesamt()
		{
			decimal faktor = 0.0M;
			decimal zuschuss = 0.0M;

			// Example: Kredithoehe 30000 with 2 children gives factor 3 and 2000×3 + 1000×2×3 =
			// 12000 in total, which is 600 per half-year and 100 per month.
			faktor = this.Kredithoehe / this.Basis;
			zuschuss = this.MaxZuschuss * faktor;
			if(this.Stichtag.Kinder > 0)
			{
				zuschuss += this.MaxZuschussKinder * this.Stichtag.Kinder * faktor;
			}
			
			return zuschuss;
		}

		/// <summary>
		/// Zuschuss je Halbjahr
		/// </summary>
		/// <returns></returns>
		public decimal GetZuschussHJ()
		{
			decimal zuschussHJ = 0.0M;
			decimal zuschussGesamt = this.GetZuschussGesamt();
			
			//10 Jahre Auszahlung pro Jahr in 2 Raten a 6 Monate
			zuschussHJ = zuschussGesamt / 20;

			return zuschussHJ;
		}

		/// <summary>
		/// Zuschuss je Monat
		/// </summary>
		/// <returns></returns>
		public decimal GetZuschussMtl()
		{
			decimal zuschussMtl = 0.0M;
			decimal zuschussHJ = this.GetZuschussHJ();

			zuschussMtl = zuschussHJ / 6;

			return zuschussMtl;
		}

		#endregion

		#region IPrintableZuschuesse Members

		/// <summary>
		/// Reports the monthly amount with an empty description, even when that amount is 0.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] retVal=null;
				PrintableItem printableItem=null;
				
				printableItem = new PrintableItem(
					Bezeichnung, 
					string.Empty, 
					GetZuschussMtl()
					);

				retVal = new IPrintableItem[]{printableItem};
				return retVal;
			}
		}

		#endregion

	}
}
