/*
 * Adds a stored loan amount to the inherited FoerderVorlage_17 template and names its own viewer
 * control. DarlehensBetrag is kept as text in the Wbf section of the Context, where -1 means not
 * yet set. GetDarlehen returns a stored amount unchanged; otherwise it computes one from income,
 * floor area and children and stores it, so later calls return that figure until
 * ResetDarlehensbetrag writes -1 again.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen {
	#region Using Directives
	using System;
	using System.Xml.Serialization;

	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Collections;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using static BriraFen.Wohnbau.Bll.Kredit;
	using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
	#endregion

	/// <summary>
	/// FoerderVorlage_23.
	/// Mittelstandsbestätigung, V.2.0.2.  lt. RL 01.09.2006. 
	/// </summary>
	public class FoerderVorlage_23 : FoerderVorlage_17 {

		#region Properties (3) 
			public override Type ViewerType {
				get {return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_23_090101);}
				}
			public decimal DarlehensBetrag {
				get { return Convert.ToDecimal(this.Context.GetString("Wbf", "DarlehensBetrag", "-1")); }
				set { this.Context.WriteString("Wbf", "DarlehensBetrag", value.ToString()); }
			}

			#endregion Properties 

		public void ResetDarlehensbetrag() {
			this.DarlehensBetrag = -1;
		}

		public override decimal GetDarlehen() {
			var result = 0.0M;
			if(this.DarlehensBetrag != -1) result = this.DarlehensBetrag;
			else {
				result = 0.0M;
				// Returns without storing, so while income is above the limit the amount is worked
				// out again on every call.
				if(!this.EinkommenUnterEinkommensgrenze) return 0.0M;
				// If the area exceeds MaxNutzflaeche, the result stays 0, and that 0 is stored
				// below.
				if(this.FoerderStichtag_1.Nutzflaeche <= this.FoerderStichtag_1.MaxNutzflaeche) {
					result = 36340.0M;
					result += this.darlehensErhoehungProKind * Kinder;
				}
			}
			this.DarlehensBetrag = result;
			return result;
		}
	}
}
