/*
 * Extends FoerderVorlage_27 with extra settings that are stored as text through Context under the
 * section "FoerderVorlage_34" and parsed back with Convert on every read. ZuschuesseEinmalig asks
 * GetWohnbauscheck and the overridden GetSummeZusatzfoerderungen for amounts and turns each
 * positive one into a printable line. The sum adds the inherited Oeko, multi-child and
 * child-future amounts, the entered disability amount and a flat per-dwelling amount.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_34.
	/// </summary>
	public class FoerderVorlage_34 : FoerderVorlage_27
	{
		public bool AnschlussFernwaerme
		{
			// A missing entry falls back to "false"; stored text that Convert cannot read as a
			// boolean raises FormatException.
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "AnschlussFernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "AnschlussFernwaerme", value.ToString()); }
		}

		public int AnzahlWohnungen
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "AnzahlWohnungen", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "AnzahlWohnungen", value.ToString()); }
		}
		
		public bool AnzahlWohnungenZuHoch
		{
			// Four or more dwellings count as too many, and GetSicheresWohnen then pays nothing at
			// all rather than paying for three.
			get { return (AnzahlWohnungen > 3); }
		}

		public decimal BehindertenEinrichtung
		{
			get 
			{ 
				// The value is written with value.ToString() and read with Convert.ToDecimal, both
				// under the current culture, so the text round-trips only while that culture stays
				// the same.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "BehindertenEinrichtung", "0.0")); 
			}
			set 
			{ 
				Context.WriteString("FoerderVorlage_34", "BehindertenEinrichtung", value.ToString()); 
			}
		}

		public bool HolzbauweiseErdoel
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "HolzbauweiseErdoel", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "HolzbauweiseErdoel", value.ToString()); }
		}

		public bool HolzbauweiseNachwachsend
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "HolzbauweiseNachwachsend", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "HolzbauweiseNachwachsend", value.ToString()); }
		}

		public bool KontrollierteWohnraumlueftung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "KontrollierteWohnraumlueftung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "KontrollierteWohnraumlueftung", value.ToString()); }
		}

		public FoerderStichtag_6 Stichtag
		{
			// The as cast gives null when the inherited stichtag is of another type.
			get { return FoerderStichtag as FoerderStichtag_6; }
		}

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_34_110401); }
		}

		public override IPrintableItem[] ZuschuesseEinmalig
		{
			get 
			{ 
				IPrintableItem[] zuschuesse = null;
				PrintableItem wbscheck = null;
				PrintableItem add = null;
				ArrayList zls = null;
				decimal d1 = 0.0M;
				decimal d2 = 0.0M;

				zls = new ArrayList();

				d1 = GetWohnbauscheck();
				// The cheque line appears only when the chosen option is the cheque id and its
				// amount is positive, so at most two lines are produced.
				if (DarlehenZuschuss == ID_Wohnbauscheck && d1 > 0.0M)
				{
					wbscheck = new PrintableItem("Wohnbauscheck der Tiroler WBF", string.Empty, d1);
					zls.Add(wbscheck);
				}

				d2 = GetSummeZusatzfoerderungen();
				if (d2 > 0.0M)
				{
					add = new PrintableItem("Zusatzförderungen - Einmalzuschuss", string.Empty, d2);
					zls.Add(add);
				}

				// Returns an empty array, never null, when neither amount is positive.
				if (zls.Count > 0)
				{
					zuschuesse = new IPrintableItem[zls.Count];
					zuschuesse = zls.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
				{
					zuschuesse = new IPrintableItem[0];
				}

				return zuschuesse; 
			}
		}

		private decimal ZuschussSicheresWohnenProWohnung
		{
			get
			{
				return 1450.0M;
			}
		}

		private decimal GetSicheresWohnen()
		{
			decimal d = 0.0M;

			if (AnzahlWohnungenZuHoch)
			{
				return 0.0M;
			}

			// Example: 3 dwellings give 3 × 1450 = 4350, while 4 dwellings give 0 because of the
			// check above.
			d = AnzahlWohnungen * ZuschussSicheresWohnenProWohnung;
			
			return d;
		}

		public override decimal GetSummeZusatzfoerderungen()
		{
			decimal summe = 0.0M;

			summe = Oeko;

			summe += GetMehrkindZuschuss();
			summe += GetKinderZukunftZuschuss();
			summe += BehindertenEinrichtung;
			summe += GetSicheresWohnen();

			return summe;
		}
	}
}
