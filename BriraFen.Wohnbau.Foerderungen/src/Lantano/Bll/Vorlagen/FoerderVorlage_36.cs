/*
 * Extends FoerderVorlage_29 with four yes/no options that are stored as text through Context under
 * the section "FoerderVorlage_36", each read back with Convert.ToBoolean and defaulting to false.
 * Stichtag narrows the inherited stichtag to FoerderStichtag_6, and ViewerType names the control
 * that shows this template.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_36 : FoerderVorlage_29
	{
		public bool AnschlussFernwaerme
		{
			get
			{
				return (Convert.ToBoolean(Context.GetString("FoerderVorlage_36", "AnschlussFernwaerme", "false")));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36", "AnschlussFernwaerme", value.ToString());
			}
		}

		public bool HolzbauweiseErdoel
		{
			get
			{
				return (Convert.ToBoolean(Context.GetString("FoerderVorlage_36", "HolzbauweiseErdoel", "false")));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36", "HolzbauweiseErdoel", value.ToString());
			}
		}

		public bool HolzbauweiseNachwachsend
		{
			get
			{
				return (Convert.ToBoolean(Context.GetString("FoerderVorlage_36", "HolzbauweiseNachwachsend", "false")));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36", "HolzbauweiseNachwachsend", value.ToString());
			}
		}

		public bool KontrollierteWohnraumlueftungOeko
		{
			get
			{
				return (Convert.ToBoolean(Context.GetString("FoerderVorlage_36", "KontrollierteWohnraumlueftungOeko", "false")));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36", "KontrollierteWohnraumlueftungOeko", value.ToString());
			}
		}


		/// <summary>
		/// The new modifier hides an inherited Stichtag instead of overriding it, so code holding a
		/// base-typed reference still reaches the base member. The as cast gives null for any other
		/// stichtag type.
		/// </summary>
		new public BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage.FoerderStichtag_6 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_6;
			}
		}
		
		public override Type ViewerType
		{
			get{ return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_36_110401); }
		}
	}
}
