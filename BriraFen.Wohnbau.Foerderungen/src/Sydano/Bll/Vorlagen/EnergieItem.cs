/*
 * Holds an unchangeable pairing of an Id and IdEkz key with a Punkt value, which EnergieCollection
 * lookups read.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class EnergieItem
	{
		/// <summary>
		/// These defaults are always overwritten by the single constructor.
		/// </summary>
		private Guid id = Guid.Empty;
		private int idEkz = 0;
		private int punkt = 0;

		public EnergieItem(Guid id, int idEkz, int punkt)
		{
			this.id = id;
			this.idEkz = idEkz;
			this.punkt = punkt;
		}

		public Guid Id
		{
			get	{return this.id;}
		}

		public int IdEkz
		{
			get	{return this.idEkz;}
		}

		public int Punkt
		{
			get	{return this.punkt;}
		}
	}
}
