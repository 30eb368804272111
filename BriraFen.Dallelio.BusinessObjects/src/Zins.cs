/*
 * Stores one date together with decimal rates for eight currencies at five periods each (1, 3, 6,
 * 9 and 12). The rates sit in a Hashtable whose key is the currency code joined to the period as
 * text, such as "EUR6". The constructor fills all forty entries, and GetZins and SetZins build the
 * same key after normalising the currency. CopyFrom moves another instance's date and forty values
 * across through those two methods.
 */
using System;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class Zins
	{
		/// <summary>
		/// Values are boxed decimals, and each key is the upper-case currency code followed by the
		/// period digits, with CHF stored under SFR.
		/// </summary>
		private System.Collections.Hashtable list = new System.Collections.Hashtable();
		private DateTime datum = DateTime.MinValue;
		
		/// <summary>
		/// Every parameter maps to its own key, so none of the forty Add calls collide; Add would
		/// throw on a repeated key.
		/// </summary>
		public Zins(System.DateTime datum, System.Decimal sfr_1, System.Decimal sfr_3, System.Decimal sfr_6, System.Decimal sfr_9, System.Decimal sfr_12, System.Decimal jpy_1, System.Decimal jpy_3, System.Decimal jpy_6, System.Decimal jpy_9, System.Decimal jpy_12, System.Decimal usd_1, System.Decimal usd_3, System.Decimal usd_6, System.Decimal usd_9, System.Decimal usd_12, System.Decimal eur_1, System.Decimal eur_3, System.Decimal eur_6, System.Decimal eur_9, System.Decimal eur_12, System.Decimal czk_1, System.Decimal czk_3, System.Decimal czk_6, System.Decimal czk_9, System.Decimal czk_12, System.Decimal gbp_1, System.Decimal gbp_3, System.Decimal gbp_6, System.Decimal gbp_9, System.Decimal gbp_12, System.Decimal cad_1, System.Decimal cad_3, System.Decimal cad_6, System.Decimal cad_9, System.Decimal cad_12, System.Decimal sek_1, System.Decimal sek_3, System.Decimal sek_6, System.Decimal sek_9, System.Decimal sek_12)
		{
			this.list.Add("SFR1", sfr_1);
			this.list.Add("SFR3", sfr_3);
			this.list.Add("SFR6", sfr_6);
			this.list.Add("SFR9", sfr_9);
			this.list.Add("SFR12",sfr_12);
			this.list.Add("JPY1", jpy_1);
			this.list.Add("JPY3", jpy_3);
			this.list.Add("JPY6", jpy_6);
			this.list.Add("JPY9", jpy_9);
			this.list.Add("JPY12",jpy_12);
			this.list.Add("USD1", usd_1);
			this.list.Add("USD3", usd_3);
			this.list.Add("USD6", usd_6);
			this.list.Add("USD9", usd_9);
			this.list.Add("USD12",usd_12);
			this.list.Add("EUR1", eur_1);
			this.list.Add("EUR3", eur_3);
			this.list.Add("EUR6", eur_6);
			this.list.Add("EUR9", eur_9);
			this.list.Add("EUR12",eur_12);
			this.list.Add("CZK1", czk_1);
			this.list.Add("CZK3", czk_3);
			this.list.Add("CZK6", czk_6);
			this.list.Add("CZK9", czk_9);
			this.list.Add("CZK12",czk_12);
			this.list.Add("GBP1", gbp_1);
			this.list.Add("GBP3", gbp_3);
			this.list.Add("GBP6", gbp_6);
			this.list.Add("GBP9", gbp_9);
			this.list.Add("GBP12",gbp_12);
			this.list.Add("CAD1", cad_1);
			this.list.Add("CAD3", cad_3);
			this.list.Add("CAD6", cad_6);
			this.list.Add("CAD9", cad_9);
			this.list.Add("CAD12",cad_12);
			this.list.Add("SEK1", sek_1);
			this.list.Add("SEK3", sek_3);
			this.list.Add("SEK6", sek_6);
			this.list.Add("SEK9", sek_9);
			this.list.Add("SEK12",sek_12);
			this.datum = datum;
		}

		/// <summary>
		/// Copies only the date and the forty standard keys, so any extra key a caller added to the
		/// source through SetZins is not carried over. A null argument throws on the first line.
		/// </summary>
		public void CopyFrom(Zins zins)
		{
			this.Datum = zins.Datum;
			this.SetZins("SFR",1,zins.GetZins("SFR",1));
			this.SetZins("SFR",3,zins.GetZins("SFR",3));
			this.SetZins("SFR",6,zins.GetZins("SFR",6));
			this.SetZins("SFR",9,zins.GetZins("SFR",9));
			this.SetZins("SFR",12,zins.GetZins("SFR",12));
			this.SetZins("JPY",1,zins.GetZins("JPY",1));
			this.SetZins("JPY",3,zins.GetZins("JPY",3));
			this.SetZins("JPY",6,zins.GetZins("JPY",6));
			this.SetZins("JPY",9,zins.GetZins("JPY",9));
			this.SetZins("JPY",12,zins.GetZins("JPY",12));
			this.SetZins("USD",1,zins.GetZins("USD",1));
			this.SetZins("USD",3,zins.GetZins("USD",3));
			this.SetZins("USD",6,zins.GetZins("USD",6));
			this.SetZins("USD",9,zins.GetZins("USD",9));
			this.SetZins("USD",12,zins.GetZins("USD",12));
			this.SetZins("EUR",1,zins.GetZins("EUR",1));
			this.SetZins("EUR",3,zins.GetZins("EUR",3));
			this.SetZins("EUR",6,zins.GetZins("EUR",6));
			this.SetZins("EUR",9,zins.GetZins("EUR",9));
			this.SetZins("EUR",12,zins.GetZins("EUR",12));
			this.SetZins("CZK",1,zins.GetZins("CZK",1));
			this.SetZins("CZK",3,zins.GetZins("CZK",3));
			this.SetZins("CZK",6,zins.GetZins("CZK",6));
			this.SetZins("CZK",9,zins.GetZins("CZK",9));
			this.SetZins("CZK",12,zins.GetZins("CZK",12));
			this.SetZins("GBP",1,zins.GetZins("GBP",1));
			this.SetZins("GBP",3,zins.GetZins("GBP",3));
			this.SetZins("GBP",6,zins.GetZins("GBP",6));
			this.SetZins("GBP",9,zins.GetZins("GBP",9));
			this.SetZins("GBP",12,zins.GetZins("GBP",12));
			this.SetZins("CAD",1,zins.GetZins("CAD",1));
			this.SetZins("CAD",3,zins.GetZins("CAD",3));
			this.SetZins("CAD",6,zins.GetZins("CAD",6));
			this.SetZins("CAD",9,zins.GetZins("CAD",9));
			this.SetZins("CAD",12,zins.GetZins("CAD",12));
			this.SetZins("SEK",1,zins.GetZins("SEK",1));
			this.SetZins("SEK",3,zins.GetZins("SEK",3));
			this.SetZins("SEK",6,zins.GetZins("SEK",6));
			this.SetZins("SEK",9,zins.GetZins("SEK",9));
			this.SetZins("SEK",12,zins.GetZins("SEK",12));
		}
		
		
		public DateTime Datum
		{
			get{return this.datum;}
			set{this.datum = value;}
		}

		/// <summary>
		/// Uppercases the code and treats CHF as SFR, so GetZins("chf", 3) builds "SFR3" and
		/// returns the value passed as sfr_3. A missing key, such as period 2 or an unknown code,
		/// gives null from the Hashtable, and the unboxing cast then throws; a null currencyID
		/// throws at ToUpper.
		/// </summary>
		public decimal GetZins(string currencyID, int periode)
		{
			System.Decimal zins = new decimal(0);
			currencyID = currencyID.ToUpper();
			if(currencyID == "CHF")
				currencyID = "SFR";
			zins = (System.Decimal)this.list[currencyID + periode.ToString()];
			return zins;
		}

		public void SetZins(string currencyID, int periode, System.Decimal zins)
		{
			currencyID = currencyID.ToUpper();
			if(currencyID == "CHF")
				currencyID = "SFR";
			// The indexer replaces an existing value or adds a new key, so unlike GetZins an
			// unknown currency or period does not throw but creates a new entry.
			this.list[currencyID + periode.ToString()] = zins;
		}
	}
}
