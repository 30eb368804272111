using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Definition des Wohnungsaufwandes welcher als zumutbar gilt für eine Förderung
	/// (Stichtag 01.01.2012)
	/// </summary>
	public class WohnungsaufwandZumutbar_20120101
	{
		/// <summary>
		/// Tabelle mit allen zumutbaren Beiträgen
		/// </summary>
		private ArrayList tabelle;
		/// <summary>
		/// Einkommen
		/// </summary>
		private decimal einkommen;
		/// <summary>
		/// Gewichtungsfaktor
		/// </summary>
		private decimal gewichtungsfaktor;

		/// <summary>
		/// Erzeugt eine instanz des WohnungsaufwandZumutbar_20120101 Objektes.
		/// </summary>
		/// <param name="einkommen">Einkommen</param>
		/// <param name="gewichtungsfaktor">Gewichtungsfaktor</param>
		public WohnungsaufwandZumutbar_20120101(decimal einkommen, decimal gewichtungsfaktor)
		{
			this.einkommen = einkommen;
			this.gewichtungsfaktor = gewichtungsfaktor;
		}

		/// <summary>
		/// Gibt den zumutbaren Wohnungsaufwand zurück
		/// </summary>
		public decimal Zumutbar
		{
			get
			{
				bool found = false;
				decimal prozent = 0.0M;

				foreach(WohnungsaufwandZumutbarItem item in Tabelle)
				{
					if(einkommen < item.GewichtetesEinkommen)
					{
						prozent = item.Prozent;
						found = true;
						break;
					}
				}

				if(!found) prozent = 25.0M;

				return prozent;
			}
		}

		/// <summary>
		/// Liefert die befüllte Tabelle mit allen zumutbaren Beiträgen
		/// </summary>
		protected ArrayList Tabelle
		{
			get
			{
				decimal grenze = 0.0M;
				decimal step = 100.0M;
				decimal end = 0.0M;
				decimal prozent = 0.0M;

				// Tabelle nur beim ersten Zugriff erstellen
				if(tabelle == null)
				{
					tabelle = new ArrayList();

					// Beginn der Tabelle
					grenze = 750.0M;
					grenze *= gewichtungsfaktor;

					// Ende der Tabelle
					end = 1250.0M;
					end *= gewichtungsfaktor;

					// Schrittweite ermitteln
					step = (end - grenze) / 5.0M;

					// Tabelle erstellen
					while(grenze <= end)
					{
						tabelle.Add(new WohnungsaufwandZumutbarItem(grenze, prozent));

						grenze += step;
						prozent += ((grenze == 1150.0M * gewichtungsfaktor) || (grenze == 1250.0M * gewichtungsfaktor)) ? 2.5M : 5.0M;
					}

					// Zusätzlichen Eintrag für Bruttoeinkommen höher 1250 (+ Gewichtung) erstellen (Grenze = 99999999.99 = MAXIMUM in der DB-Tabelle)
					grenze = 99999999.99M;
					tabelle.Add(new WohnungsaufwandZumutbarItem(grenze, prozent));
				}

				return tabelle;
			}
		}
	}
}
