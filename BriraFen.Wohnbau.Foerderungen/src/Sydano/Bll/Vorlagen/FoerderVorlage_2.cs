/*
 * Funding template for a new building that stores its inputs in Context under the section
 * "FoerderVorlage_2" and reads them back on every access, so only the lookup table is held in
 * memory. GetPunkte adds up table points for each checked measure, using Ekz as the second lookup
 * key. GetDarlehen turns those points into a loan amount, and GetRate turns the loan into a
 * monthly payment. Raten, Darlehen and GetZeitlinie all derive their values from that chain, so
 * they always reflect the latest stored inputs.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class FoerderVorlage_2 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie
	{
		/// <summary>
		/// Backing field for Tabelle, created on first access and then reused for the lifetime of
		/// this instance.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.OekoTabelleNeubau tabelle;

		public BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.OekoTabelleNeubau Tabelle
		{
			get
			{
				if (tabelle == null)
				{
					tabelle = new BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.OekoTabelleNeubau();
				}
				return tabelle;
			}
		}

		/// <summary>
		/// The as-cast yields null when FoerderStichtag is of another type; Beratung and
		/// GetZeitlinie then throw a NullReferenceException.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_1 Stichtag
		{
			get
			{
				return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_1;
			}
		}

		public Beratung Beratung
		{
			get { return this.Stichtag.Context as Beratung; }
		}

		#region Properties

		#region Interne Props

		public int Gebaeude
		{
			// Stored text is parsed with Convert.ToInt16, so a stored value outside -32768..32767
			// throws when read, even though the setter takes any int.
			get { return Convert.ToInt16(Context.GetString("FoerderVorlage_2", "Gebaeude", "0")); }
			set { Context.WriteString("FoerderVorlage_2", "Gebaeude", value.ToString()); }
		}

		#endregion

		#region Gebäudeumschließung

		/// <summary>
		/// Passed with every item id to GetPunktFromItem, so changing it can change the points of
		/// all checked measures at once.
		/// </summary>
		public int Ekz
		{
			get { return Convert.ToInt16(Context.GetString("FoerderVorlage_2", "Ekz", "0")); }
			set { Context.WriteString("FoerderVorlage_2", "Ekz", value.ToString()); }
		}

		#endregion

		#region Gebäudehülle

		public bool Gebaeudehuelle
		{
			// The setter writes bool.ToString ("True"/"False"), and Convert.ToBoolean parses that
			// text regardless of case.
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Gebaeudehuelle", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Gebaeudehuelle", value.ToString()); }
		}

		#endregion

		#region Wärmerückgewinnung

		public bool Waermerueckgewinnung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Waermerueckgewinnung", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Waermerueckgewinnung", value.ToString()); }
		}

		#endregion

		#region SolarAktiv

		public bool Solar
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Solar", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Solar", value.ToString()); }
		}

		#endregion

		#region standort "Brennwert"

		public bool Brennwert
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Brennwert", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Brennwert", value.ToString()); }
		}

		#endregion

		#region Wärmepumpe

		public bool Waermepumpe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Waermepumpe", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Waermepumpe", value.ToString()); }
		}

		#endregion

		#region Zentralheizung

		public bool Zentralheizung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Zentralheizung", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Zentralheizung", value.ToString()); }
		}

		#endregion

		#region Fernwärme

		public bool Fernwaerme
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Fernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Fernwaerme", value.ToString()); }
		}

		#endregion

		#region Solar für Warmwasseraufbereitung

		public bool SolarWasser
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "SolarWasser", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "SolarWasser", value.ToString()); }
		}

		#endregion

		#region Wärmepumpe für Warmwasseraufbereitung

		public bool WaermepumpeWasser
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "WaermepumpeWasser", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "WaermepumpeWasser", value.ToString()); }
		}

		#endregion

		#region Nutzung Regenwasser

		public bool Regenwasser
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Regenwasser", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Regenwasser", value.ToString()); }
		}

		#endregion

		#region Großanlagen Photovolataik

		public bool Photovoltaik
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Photovoltaik", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Photovoltaik", value.ToString()); }
		}

		#endregion

		#region Kleinanlagen Photovoltaik

		/// <summary>
		/// Separate flag with its own table id, so it is scored independently of Photovoltaik;
		/// checking both adds both entries.
		/// </summary>
		public bool Photovoltaik1
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "Photovoltaik1", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "Photovoltaik1", value.ToString()); }
		}

		#endregion

		#region Verwendung ökologischer Baustoffe

		public bool OekologischeBaustoffe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_2", "OekologischeBaustoffe", "false")); }
			set { Context.WriteString("FoerderVorlage_2", "OekologischeBaustoffe", value.ToString()); }
		}

		#endregion

		#region IPrintableRaten Members

		/// <summary>
		/// Always returns a single item. Its text states a 10-year term and a 10.82 % annuity by
		/// hand, so it must be kept in step with GetRate and GetZeitlinie.
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] ret = null;
				PrintableItem pi = null;
				StringBuilder txt = null;

				txt = new StringBuilder();
				txt.Append("\tLaufzeit 10 Jahre, jährliche Annuitaet 10,82 %, jährliche Verzinsung 1,5 %");
				pi = new PrintableItem(this.Bezeichnung, txt.ToString(), GetRate());

				ret = new IPrintableItem[1];
				ret[0] = pi;

				return ret;
			}
		}

		#endregion

		#region IPrintableDarlehen Members

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] ret = null;
				PrintableItem pi = null;

				// The amount is GetDarlehen, and the description is left empty.
				pi = new PrintableItem(this.Bezeichnung, string.Empty, GetDarlehen());

				ret = new IPrintableItem[1];
				ret[0] = pi;

				return ret;
			}
		}

		#endregion

		/// <summary>
		/// Names the control used to display and edit this template.
		/// </summary>
		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls.ctlFoerderVorlage_2); }
		}

		#endregion

		/// <summary>
		/// Each checked flag adds the points of its own table id at the current Ekz, and unchecked
		/// flags add nothing. For example, two checked measures worth 3 and 5 points give 8; with
		/// no flag checked the result is 0.
		/// </summary>
		public int GetPunkte()
		{
			int ret = 0;

			if (this.Gebaeudehuelle)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdGebaeudehuelle, this.Ekz);

			if (this.Waermerueckgewinnung)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdWaermerueckgewinnung, this.Ekz);

			if (this.Solar)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdSolar, this.Ekz);

			if (this.Brennwert)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdBrennwert, this.Ekz);

			if (this.Waermepumpe)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdWaermepumpe, this.Ekz);

			if (this.Zentralheizung)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdZentralheizung, this.Ekz);

			if (this.Fernwaerme)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdFernwaerme, this.Ekz);

			if (this.SolarWasser)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdSolarWasser, this.Ekz);

			if (this.WaermepumpeWasser)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdWaermepumpeWasser, this.Ekz);

			if (this.Regenwasser)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdRegenwasser, this.Ekz);

			if (this.Photovoltaik)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdPhotovoltaik, this.Ekz);

			if (this.Photovoltaik1)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdPhotovoltaik1, this.Ekz);

			if (this.OekologischeBaustoffe)
				ret += Tabelle.EnergieCollection.GetPunktFromItem(Tabelle.IdoekoBaustoffe, this.Ekz);

			return ret;
		}

		public decimal GetDarlehen()
		{
			decimal ret = 0;

			// Each point is worth 1000, so 8 points give a loan of 8000.
			ret = (decimal)this.GetPunkte() * 1000;

			return ret;
		}

		public decimal GetRate()
		{
			decimal ret = 0;

			// The yearly annuity of 10.82 % is spread over 12 months with no rounding: 8000 *
			// 10.82 / 100 / 12 = 72.1333…
			ret = this.GetDarlehen() * Convert.ToDecimal(10.82) / 100 / 12;

			return ret;
		}

		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie ret = null;
			Zeitlinie.Monat von = null;
			Zeitlinie.Monat bis = null;

			// The timeline starts at the completion month of the Beratung.
			von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			// Ends 119 months after the start month, which gives the 10-year term when the start
			// month counts as the first.
			bis = von.AddMonths(119);

			ret = new Zeitlinie(this.Bezeichnung);
			// The rate is negated so that the payment shows as an outflow over the whole range.
			ret.AddParameter(new Zeitlinie.Parameter("monatliche Annuitaet", von, bis, -GetRate()));

			return ret;
		}

		#endregion
	}
}
