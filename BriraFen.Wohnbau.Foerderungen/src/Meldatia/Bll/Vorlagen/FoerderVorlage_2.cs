/*
 * Loan template whose factor comes from a choice between two loan types kept in a lazily built
 * list. Interest rate, term and the selected type are stored as text in the context under the
 * section FoerderVorlage_2. Rate and term fall back to the Stichtag values for Erwerb when nothing
 * is stored, and Darlehenfaktor returns the amount of the list entry at CurrentDarlehenTyp.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_2.
	/// </summary>
	public class FoerderVorlage_2 : FoerderVorlage_1
	{
		private ArrayList darlehenTypen = null;

		/// <summary>
		/// Read-only record of id, label and amount; in the list below each id equals the entry's
		/// position, which is the index Darlehenfaktor uses.
		/// </summary>
		public class DarlehenTyp
		{
			private int id = 0;
			private string bezeichnung = string.Empty;
			private decimal betrag = 0;

			public DarlehenTyp(int id, string bezeichnung, decimal betrag)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.betrag = betrag;
			}

			public int Id
			{
				get { return this.id; }
			}

			public string Bezeichnung
			{
				get { return this.bezeichnung; }
			}

			public decimal Betrag
			{
				get { return this.betrag; }
			}
		}
		
		public FoerderVorlage_2() : base()
		{
		}

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_2); }
		}

		public virtual ArrayList DarlehenTypen
		{
			get 
			{
				if (this.darlehenTypen == null)
				{
					this.darlehenTypen = new ArrayList();
					this.darlehenTypen.Add(new DarlehenTyp(0, "Stadt Meldatia", Convert.ToDecimal(2000)));
					this.darlehenTypen.Add(new DarlehenTyp(1, "Sonstige Gemeinde", Convert.ToDecimal(1750)));
				}

				return this.darlehenTypen;
			}
		}

		public override decimal Zinssatz
		{
			get
			{
				// The Stichtag default is turned into text and parsed back like any stored value;
				// Convert.ToDecimal uses the current culture, matching the ToString in the setter.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_2", "Zinssatz", 
					this.Stichtag.WartungZinssatzErwerb.ToString()));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_2", "Zinssatz", value.ToString());
			}
		}

		public override int Laufzeit
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_2", "Laufzeit", 
					this.Stichtag.WartungLaufzeitErwerb.ToString()));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_2", "Laufzeit", value.ToString());
			}
		}

		public int CurrentDarlehenTyp
		{
			get 
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_2", "DarlehenTyp", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_2", "DarlehenTyp", value.ToString());
			}
		}

		public override decimal Darlehenfaktor
		{
			get
			{
				DarlehenTyp darlehenTyp = null;
				decimal dFaktor = 0;

				// With the default index 0 the factor is 2000, and with 1 it is 1750; any other
				// stored index throws ArgumentOutOfRangeException, and an entry that is not a
				// DarlehenTyp makes the as-cast yield null so the next line throws.
				darlehenTyp = this.DarlehenTypen[this.CurrentDarlehenTyp] as FoerderVorlage_2.DarlehenTyp;
				dFaktor = darlehenTyp.Betrag;
				return dFaktor;
			}
		}
	}
}
