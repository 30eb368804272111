/*
 * Holds a building project of a Kunde with its address, Bundesland and display order. Its
 * Beratungen are loaded lazily: the first read asks the mapper registered for Beratung, and later
 * reads reuse that collection. Removing the project cascades to the Beratungen only once they have
 * been loaded.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Bauvorhaben eines Kunden (Projekt mit Adresse und Bundesland); hält die Beratungen.
	/// </summary>
	public class Vorhaben : DomainObject
	{
		private Kunde kunde = null;
		private Bundesland bundesland = null;
		private string bezeichnung = string.Empty;
		private string strasse = string.Empty;
		private string plz = string.Empty;
		private string ort = string.Empty;
		private int ordinal = 0;
		/// <summary>
		/// Stays null until Beratungen is first read; Remove uses this to tell whether the
		/// collection was loaded.
		/// </summary>
		private BeratungCollection beratungen;

		#region Methoden
		public override string ToString()
		{
			return Bezeichnung;
		}

		public override void Remove()
		{
			// base.Remove runs first; Beratungen that were never loaded are not removed here.
			base.Remove();
			//Falls geladen, die Beratungen auch löschen
			if (beratungen != null)
			{
				beratungen.Remove();
			}
		}

		/// <summary>
		/// Goes through the Beratungen property, so the collection is loaded first if needed.
		/// </summary>
		public Beratung CreateBeratung(Benutzer user)
		{
			return Beratungen.Create(user);
		}
		#endregion

		#region Eigenschaften
		[Cloneable]
		public BeratungCollection Beratungen
		{
			get
			{
				BeratungMapper mapper = null;

				// The mapper is looked up by type; if the registry holds no BeratungMapper, the
				// as-cast yields null and the next line throws.
				if (beratungen == null)
				{
					mapper = ObjectFactory.MapperRegistry[typeof(Beratung)] as BeratungMapper;
					beratungen = mapper.GetBeratungenEinesVorhabens(this);
				}
				return beratungen;
			}
		}

		public Kunde Kunde
		{
			get { return kunde; }
			set { kunde = value; }
		}

		[Cloneable]
		public Bundesland Bundesland
		{
			get { return bundesland; }
			set { bundesland = value; }
		}

		[Cloneable]
		public string Bezeichnung
		{
			get { return bezeichnung; }
			set { bezeichnung = value; }
		}

		[Cloneable]
		public string Strasse
		{
			get { return strasse; }
			set { strasse = value; }
		}

		[Cloneable]
		public string Plz
		{
			get { return plz; }
			set { plz = value; }
		}

		[Cloneable]
		public string Ort
		{
			get { return ort; }
			set { ort = value; }
		}

		[Cloneable]
		public int Ordinal
		{
			get { return ordinal; }
			set { ordinal = value; }
		}
		#endregion
	}
}
