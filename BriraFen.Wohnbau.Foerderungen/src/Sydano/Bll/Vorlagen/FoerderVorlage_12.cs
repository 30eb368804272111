/*
 * Records one-off grants for heating, hot water, ventilation and renewable-energy measures. For
 * each of thirteen measures it stores a cost and a grant amount as text in the shared Context
 * under section "FoerderVorlage_12", and it exposes a fixed cap per measure plus two fixed
 * fractions. The grants are stored values and are not derived here from costs or caps.
 * GetEinmalzuschuss adds the thirteen stored grants, and ZuschuesseEinmalig turns a positive total
 * into a single printable item. Every getter reads Context afresh, so values written through the
 * setters show up in the next total without any refresh step.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	/// <summary>
	/// Implements only the one-off grant printing interface; unlike the loan templates it offers no
	/// rates, loan items or timeline.
	/// </summary>
	public class FoerderVorlage_12 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		/// <summary>
		/// Null when the Stichtag's Context is not a Beratung.
		/// </summary>
		public Beratung							Beratung										{ get { return Stichtag.Context as Beratung; } }
		/// <summary>
		/// Each cost is written with value.ToString() and read back with Convert.ToDecimal under
		/// the current culture; a missing key gives the default "0", while text that doesn't parse
		/// throws FormatException.
		/// </summary>
		public decimal							KostenAnschlussFernwaerme						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenAnschlussFernwaerme", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenAnschlussFernwaerme", value.ToString()); } }
		public decimal							KostenEinbauKraftWaermeKopplung					{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenEinbauKraftWaermeKopplung", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenEinbauKraftWaermeKopplung", value.ToString()); } }
		public decimal							KostenHauszentralheizungBiomasse				{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenHauszentralheizungBiomasse", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenHauszentralheizungBiomasse", value.ToString()); } }
		/// <summary>
		/// This key, with its umlaut and "Wasser", is spelled differently from the matching grant
		/// key below; keys are matched exactly, so renaming either one leaves data saved under the
		/// old spelling unread.
		/// </summary>
		public decimal							KostenHauszentralheizungErdLuftWasserwärmepumpe	{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenHauszentralheizungErdLuftWasserwärmepumpe", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenHauszentralheizungErdLuftWasserwärmepumpe", value.ToString()); } }
		public decimal							KostenHauszentralheizungErneuerbareEnergie		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenHauszentralheizungErneuerbareEnergie", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenHauszentralheizungErneuerbareEnergie", value.ToString()); } }
		public decimal							KostenHauszentralheizungFossileEnergie			{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenHauszentralheizungFossileEnergie", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenHauszentralheizungFossileEnergie", value.ToString()); } }
		public decimal							KostenHauszentralheizungSolar					{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenHauszentralheizungSolar", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenHauszentralheizungSolar", value.ToString()); } }
		public decimal							KostenPhotovoltaikanlage						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenPhotovoltaikanlage", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenPhotovoltaikanlage", value.ToString()); } }
		public decimal							KostenRegenwassernutzung						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenRegenwassernutzung", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenRegenwassernutzung", value.ToString()); } }
		public decimal							KostenSonstigeAnlagenErneuerbarerEnergie		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenSonstigeAnlagenErneuerbarerEnergie", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenSonstigeAnlagenErneuerbarerEnergie", value.ToString()); } }
		public decimal							KostenWarmwasserSolar							{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenWarmwasserSolar", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenWarmwasserSolar", value.ToString()); } }
		public decimal							KostenWarmwasserWaermepumpe						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenWarmwasserWaermepumpe", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenWarmwasserWaermepumpe", value.ToString()); } }
		public decimal							KostenWohnraumlueftung							{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "KostenWohnraumlueftung", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "KostenWohnraumlueftung", value.ToString()); } }
		/// <summary>
		/// Fixed caps per measure in currency units, read-only and never persisted; for example, a
		/// district-heating connection is capped at 3700 and solar hot water at 850.
		/// </summary>
		public decimal							MaximalerZuschussAnschlussFernwaerme			{ get { return 3700.0m; } }
		public decimal							MaximalerZuschussEinbauKraftWaermeKopplung		{ get { return 1200.0m; } }
		public decimal							MaximalerZuschussHauszentralheizungBiomasse		{ get { return 2800.0m; } }
		/// <summary>
		/// This name spells the measure "Warmwasser" with "Wärmepumpe", which differs from both the
		/// cost property and the grant property for the same measure.
		/// </summary>
		public decimal							MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe { get { return 2500.0m; } }
		public decimal							MaximalerZuschussHauszentralheizungErneuerbareEnergie{ get { return 4000.0m; } }
		public decimal							MaximalerZuschussHauszentralheizungFossileEnergie{ get { return 1800.0m; } }
		public decimal							MaximalerZuschussHauszentralheizungSolar		{ get { return 2800.0m; } }
		public decimal							MaximalerZuschussPhotovoltaikanlage				{ get { return 1500.0m; } }
		public decimal							MaximalerZuschussRegenwassernutzung				{ get { return 1800.0m; } }
		public decimal							MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie { get { return 1500.0m; } }
		public decimal							MaximalerZuschussWarmwasserSolar				{ get { return 850.0m; } }
		public decimal							MaximalerZuschussWarmwasserWaermepumpe			{ get { return 1700.0m; } }
		public decimal							MaximalerZuschussWohnraumlueftung				{ get { return 2000.0m; } }
		/// <summary>
		/// 15m / 100m evaluates to the fraction 0.15, not the number 15, so a cost is multiplied by
		/// it directly: a cost of 10000 gives 1500.
		/// </summary>
		public decimal							ProzentEnergieEffizient							{ get { return 15m / 100m; } }
		/// <summary>
		/// Likewise a fraction, 0.30: a cost of 5000 times this value gives 1500.
		/// </summary>
		public decimal							ProzentErneuerbar								{ get { return 30m / 100m; } }
		/// <summary>
		/// Resolves through a cast with as; any other stichtag type makes this null, and Beratung
		/// then throws.
		/// </summary>
		public FoerderStichtag_2				Stichtag										{ get { return this.FoerderStichtag as FoerderStichtag_2; } }
		/// <summary>
		/// Type of the control that edits this template's values.
		/// </summary>
		public override Type					ViewerType										{ get { return typeof(ctlFoerderVorlage_12); } }
		/// <summary>
		/// Grant amounts are persisted the same way as the costs, and GetEinmalzuschuss uses them
		/// exactly as stored.
		/// </summary>
		public decimal							ZuschussAnschlussFernwaerme						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussAnschlussFernwaerme", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussAnschlussFernwaerme", value.ToString()); } }
		public decimal							ZuschussEinbauKraftWaermeKopplung				{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussEinbauKraftWaermeKopplung", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussEinbauKraftWaermeKopplung", value.ToString()); } }
		public decimal							ZuschussHauszentralheizungBiomasse				{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussHauszentralheizungBiomasse", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussHauszentralheizungBiomasse", value.ToString()); } }
		/// <summary>
		/// This key uses "Warmwasser" and no umlaut, unlike the key of
		/// KostenHauszentralheizungErdLuftWasserwärmepumpe.
		/// </summary>
		public decimal							ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe { get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe", value.ToString()); } }
		public decimal							ZuschussHauszentralheizungErneuerbareEnergie	{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussHauszentralheizungErneuerbareEnergie", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussHauszentralheizungErneuerbareEnergie", value.ToString()); } }
		public decimal							ZuschussHauszentralheizungFossileEnergie		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussHauszentralheizungFossileEnergie", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussHauszentralheizungFossileEnergie", value.ToString()); } }
		public decimal							ZuschussHauszentralheizungSolar					{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussHauszentralheizungSolar", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussHauszentralheizungSolar", value.ToString()); } }
		public decimal							ZuschussPhotovoltaikanlage						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussPhotovoltaikanlage", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussPhotovoltaikanlage", value.ToString()); } }
		public decimal							ZuschussRegenwassernutzung						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussRegenwassernutzung", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussRegenwassernutzung", value.ToString()); } }
		public decimal							ZuschussSonstigeAnlagenErneuerbarerEnergie		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussSonstigeAnlagenErneuerbarerEnergie", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussSonstigeAnlagenErneuerbarerEnergie", value.ToString()); } }
		public decimal							ZuschussWarmwasserSolar							{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussWarmwasserSolar", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussWarmwasserSolar", value.ToString()); } }
		public decimal							ZuschussWarmwasserWaermepumpe					{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussWarmwasserWaermepumpe", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussWarmwasserWaermepumpe", value.ToString()); } }
		public decimal							ZuschussWohnraumlueftung						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_12", "ZuschussWohnraumlueftung", "0")); } set { this.Context.WriteString("FoerderVorlage_12", "ZuschussWohnraumlueftung", value.ToString()); } }

		/// <summary>
		/// Returns an empty array rather than null when there is no positive grant, so callers can
		/// always iterate the result.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				decimal zuschuss		= 0;
				IPrintableItem[] items	= null;

				// Totals all thirteen stored grants through GetEinmalzuschuss, with one Context
				// lookup each.
				zuschuss		= this.GetEinmalzuschuss();

				// Zero and negative totals both take the empty branch; for example, grants of 850
				// and 1800 give 2650 and one item, while all zeros give none.
				if(zuschuss > 0)
				{
					items											= new IPrintableItem[1];
					System.Text.StringBuilder		builder			= new System.Text.StringBuilder();
					// The remark is the fixed text "Einmalzuschuss"; the item's amount is the
					// total, not a breakdown of the individual grants.
					builder.Append("Einmalzuschuss");
					PrintableItem item = new PrintableItem(this.Bezeichnung, builder.ToString(), zuschuss);
					items[0] = item;
				}
				else
				{
					items											= new IPrintableItem[0];
				}

				return items;
			}
		}

		/// <summary>
		/// Adds the thirteen grant properties one by one; a stored value that fails to parse throws
		/// and ends the call, so no partial total is ever returned.
		/// </summary>
		public decimal GetEinmalzuschuss()
		{
			decimal summe							= 0;
			// Starts from the solar hot-water grant; each following line adds one more measure,
			// covering every Zuschuss property declared above.
			summe									= this.ZuschussWarmwasserSolar;
			summe									+= this.ZuschussWarmwasserWaermepumpe;
			summe									+= this.ZuschussHauszentralheizungFossileEnergie;
			summe									+= this.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe;
			summe									+= this.ZuschussHauszentralheizungSolar;
			summe									+= this.ZuschussHauszentralheizungBiomasse;
			summe									+= this.ZuschussHauszentralheizungErneuerbareEnergie;
			summe									+= this.ZuschussSonstigeAnlagenErneuerbarerEnergie;
			summe									+= this.ZuschussAnschlussFernwaerme;
			summe									+= this.ZuschussEinbauKraftWaermeKopplung;
			summe									+= this.ZuschussWohnraumlueftung;
			summe									+= this.ZuschussPhotovoltaikanlage;
			summe									+= this.ZuschussRegenwassernutzung;
			// Cost and cap properties don't enter the total.
			return summe;
		}
	}
}
