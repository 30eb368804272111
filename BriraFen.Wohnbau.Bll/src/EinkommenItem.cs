/*
 * Holds one income line: a label, an amount, a type and a payment period. Type and period are
 * shared instances from the EinkommenTyp and EinkommenPeriode registries. A new item defaults to
 * the standard income type and fourteen payments a year.
 */
using System;

namespace BriraFen.Wohnbau.Bll
{
	public class EinkommenItem
	{
		private Guid				id = Guid.Empty;
		private string				bezeichnung = string.Empty;
		private decimal				betrag = 0.0M;
		private EinkommenTyp		typ = EinkommenTyp.GetEinkommenTyp(EinkommenTyp.ID_Standard);
		private EinkommenPeriode	periode = EinkommenPeriode.GetEinkommenPeriode(EinkommenPeriode.ID_14);

		#region Constructors
		public EinkommenItem()
		{}
		public EinkommenItem(Guid id, string bezeichnung, decimal betrag, EinkommenTyp typ, EinkommenPeriode periode)
		{
			this.id					= id;
			this.bezeichnung		= bezeichnung;
			this.betrag				= betrag;
			this.periode			= periode;
			this.typ				= typ;
		}
		#endregion Constructors
		#region Properties
		public	EinkommenTyp	Typ
		{
			/// <summary>
			/// liest und schreibt den EinkommenTyp
			/// </summary>
			get 
			{
				return typ;
			}
			set 
			{
				typ = value;
			}
		}
		public	EinkommenPeriode Periode
		{
			get 
			{
				return periode;
			}
			set 
			{
				periode = value;
			}
		}
		public decimal	Betrag
		{
			get 
			{
				return betrag;
			}
			set 
			{
				betrag = value;
			}
		}
		public decimal	Value
		{
			// Gives the amount per month across the year. With Betrag 2400 and Tag 14: 2400 / 12 =
			// 200, and 200 * 14 = 2800. A null Periode makes this throw.
			get { return (Betrag / 12) * this.Periode.Tag; }
		}
		public string	Bezeichnung
		{
			get 
			{
				return bezeichnung;
			}
			set 
			{
				bezeichnung = value;
			}
		}
		public string	PrintBezeichnung
		{
			get 
			{
				string text = string.Empty;
				// Joins Bezeichnung, the period text and the amount formatted with two decimals,
				// and ends with a euro sign.
				text = Bezeichnung + " " + Periode.Text + " à " + Format.Betrag(Betrag, 2) + " €";
				return text;
			}
		}
		public Guid		Id
		{
			get 
			{
				return id;
			}
			set 
			{
				id = value;
			}
		}
		#endregion Properties
	}
}
