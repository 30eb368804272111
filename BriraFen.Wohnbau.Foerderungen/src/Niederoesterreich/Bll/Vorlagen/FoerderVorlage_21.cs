/*
 * Models a one-off grant for burglary protection. The chosen measures, their amounts and the
 * investment costs are stored as strings in the inherited Context, keyed by this class name, and
 * read back on each access. GetZuschuss adds up the amounts of the checked measures and caps the
 * sum at 30 percent of the investment costs. ZuschuesseEinmalig wraps that result as a single
 * printable item. Stichtag and Beratung reach the related cutoff-date object and its context
 * through casts.
 */
using System;
using System.Windows.Forms;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{

	/// <summary>
	/// 2.1 Einbruchsicherung
	/// </summary>
	public class FoerderVorlage_21 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		public FoerderVorlage_21() {}

		#region Properties

		public decimal FoerderNutzflaeche
		{
			get
			{
				decimal retVal = 0.0M;

				// 70 for up to two persons plus 10 for each further person, so four persons give
				// 90.
				retVal = this.Stichtag.Personen <= 2 ? 70.0M : 70 + (this.Stichtag.Personen - 2) * 10;

				return retVal;
			}
		}

		public decimal MaxFoerderungAlarmanlage
		{
			get
			{
				return 1000.0M;
			}
		}

		public decimal MaxFoerderungSicherheitstuerenEigemheim
		{
			get
			{
				return 2000.0M;
			}
		}

		public decimal MaxFoerderungSicherheitstuerenWohnung
		{
			get
			{
				return 1000.0M;
			}
		}

		public decimal MaxFoerderungVideoueberwachung
		{
			get
			{
				return 1000.0M;
			}
		}

		public FoerderStichtag_4 Stichtag
		{
			get
			{
				// Returns null when FoerderStichtag is not a FoerderStichtag_4, so
				// FoerderNutzflaeche and Beratung depend on that type.
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		public bool AlarmanlageChecked
		{
			set
			{
				// Stored as the bool's text and parsed back with Convert.ToBoolean; an unset key
				// reads as false.
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "AlarmanlageChecked", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_21).Name, "AlarmanlageChecked", "false"));
			}
		}

		public decimal AlarmanlageWert
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "AlarmanlageWert", value.ToString());
			}
			get
			{
				// An unset amount reads as 0 through the default text.
				return System.Convert.ToDecimal(base.Context.GetString(typeof(FoerderVorlage_21).Name, "AlarmanlageWert", "0.0"));
			}
		}

		public decimal Investitionskosten
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "Investitionskosten", value.ToString());
			}
			get
			{
				return System.Convert.ToDecimal(base.Context.GetString(typeof(FoerderVorlage_21).Name, "Investitionskosten", "0.0"));
			}
		}

		public bool SicherheitstuerenEigenheimChecked
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenEigenheimChecked", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenEigenheimChecked", "false"));
			}
		}

		public decimal SicherheitstuerenEigenheimWert
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenEigenheimWert", value.ToString());
			}
			get
			{
				return System.Convert.ToDecimal(base.Context.GetString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenEigenheimWert", "0.0"));
			}
		}

		public bool SicherheitstuerenWohnungChecked
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenWohnungChecked", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenWohnungChecked", "false"));
			}
		}

		public decimal SicherheitstuerenWohnungWert
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenWohnungWert", value.ToString());
			}
			get
			{
				return System.Convert.ToDecimal(base.Context.GetString(typeof(FoerderVorlage_21).Name, "SicherheitstuerenWohnungWert", "0.0"));
			}
		}

		public bool VideoueberwachungChecked
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "VideoueberwachungChecked", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_21).Name, "VideoueberwachungChecked", "false"));
			}
		}

		public decimal VideoueberwachungWert
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_21).Name, "VideoueberwachungWert", value.ToString());
			}
			get
			{
				return System.Convert.ToDecimal(base.Context.GetString(typeof(FoerderVorlage_21).Name, "VideoueberwachungWert", "0.0"));
			}
		}

		public Beratung Beratung
		{
			get
			{
				// Null when the Context of Stichtag is not a Beratung.
				return this.Stichtag.Context as Beratung;
			}
		}

		#endregion

		#region Overrides

		public override Type ViewerType {
			get {
				// Names the control type used to display this template.
				return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_21_100101);
			}
		}

		#endregion

		#region Public Methods

		public decimal GetZuschuss()
		{
			decimal retVal = 0.0M;
			decimal foerderung = 0.0M;

			// The cap is 30 percent of the investment costs.
			retVal = this.Investitionskosten * 0.3M;

			// An unchecked measure adds nothing, even if an amount is stored for it.
			if(this.AlarmanlageChecked)
			{
				foerderung += this.AlarmanlageWert;
			}
			if(this.SicherheitstuerenEigenheimChecked)
			{
				foerderung += this.SicherheitstuerenEigenheimWert;
			}
			if(this.SicherheitstuerenWohnungChecked)
			{
				foerderung += this.SicherheitstuerenWohnungWert;
			}
			if(this.VideoueberwachungChecked)
			{
				foerderung += this.VideoueberwachungWert;
			}
			
			// Example: costs of 5000 give a cap of 1500. An alarm system of 1000 plus video
			// surveillance of 1000 sum to 2000, which is cut to 1500.
			if(foerderung > retVal)
			{
				foerderung = retVal;
			}

			return foerderung;
		}

		#endregion

		#region IPrintableZuschuesseEinmalig Members

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] retVal=null;
				PrintableItem printableItem=null;
				StringBuilder parameter=null;
				
				parameter = new StringBuilder();
				
				parameter.Append("\teinmalig gewährter Zuschuss");
				
				
				// The label extends the inherited Bezeichnung, and the tab-prefixed parameter text
				// marks a one-time grant. The amount is recomputed through GetZuschuss on each
				// access.
				printableItem = new PrintableItem(
					base.Bezeichnung + " - Einmalzuschuss", 
					parameter.ToString(), 
					this.GetZuschuss()
					);

				// Always exactly one item.
				retVal = new IPrintableItem[]{printableItem};

				return retVal;
			}
		}

		#endregion
	}
}
