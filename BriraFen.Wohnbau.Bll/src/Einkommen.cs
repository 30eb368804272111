using System;
using System.Collections;
using System.Xml;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Haushaltseinkommen einer Beratung. Gespeichert als XML in der Spalte Beratung.[Einkommen]:
	/// &lt;Einkommen Betrag="..."&gt;&lt;Kostenstelle Id Bezeichnung Periode Typ Betrag/&gt;...&lt;/Einkommen&gt;.
	/// Ohne Kostenstellen gilt der erfasste Betrag (monatlich); mit Kostenstellen deren Summe auf den Monat gerechnet.
	/// Förderbar ist das Einkommen gemäß Förderungsrichtlinien (EinkommenTyp Standard).
	/// </summary>
	public class Einkommen
	{
		private const string Leer = "<Einkommen Betrag=\"0\"></Einkommen>";

		private Beratung beratung;
		private string content = Leer;
		private XmlDocument doc;

		#region Methoden
		public void CreateKostenstelle(string bezeichnung, decimal betrag, EinkommenTyp typ, EinkommenPeriode periode)
		{
			new EinkommenXmlMapper(this).Insert(new EinkommenItem(Guid.NewGuid(), bezeichnung, betrag, typ, periode));
			SetChanged();
		}

		public void UpdateKostenstelle(EinkommenItem item)
		{
			new EinkommenXmlMapper(this).Update(item);
			SetChanged();
		}

		public void Remove(EinkommenItem item)
		{
			new EinkommenXmlMapper(this).Remove(item);
			SetChanged();
		}

		/// <summary>
		/// Markiert die Beratung, welche das Einkommen speichert, als geändert
		/// </summary>
		public void SetChanged()
		{
			if (beratung != null)
			{
				beratung.SetChanged();
			}
		}

		/// <summary>
		/// Monatliches Einkommen ab Fertigstellung über 40 Jahre
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = new Zeitlinie("Einkommen");
			Zeitlinie.Monat von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);

			zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliches Einkommen", von, von.AddMonths(480), Monatlich));
			return zeitlinie;
		}

		private decimal Summe(int typ)
		{
			decimal summe = 0M;

			foreach (EinkommenItem item in Kostenstellen)
			{
				if (typ < 0 || item.Typ.Tag == typ)
				{
					summe += item.Value;
				}
			}
			return summe;
		}
		#endregion

		#region Eigenschaften
		public Beratung Beratung
		{
			get { return beratung; }
			set { beratung = value; }
		}

		public string Content
		{
			get { return content; }
			set
			{
				content = (value == null || value.Trim().Length == 0) ? Leer : value;
				//Das Dokument bleibt, wenn der Inhalt aus ihm geschrieben wurde (EinkommenXmlMapper)
				if (doc != null && doc.InnerXml != content)
				{
					doc = null;
				}
			}
		}

		public XmlDocument XmlDoc
		{
			get
			{
				if (doc == null)
				{
					doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.LoadXml(content);
				}
				return doc;
			}
		}

		public ArrayList Kostenstellen
		{
			get { return new EinkommenXmlMapper(this).Kostenstellen; }
		}

		/// <summary>
		/// Erfasster monatlicher Betrag (gilt, solange keine Kostenstellen erfasst sind)
		/// </summary>
		public decimal Betrag
		{
			get { return new EinkommenXmlMapper(this).EinkommenBetrag; }
			set { new EinkommenXmlMapper(this).EinkommenBetrag = value; }
		}

		/// <summary>
		/// Monatliches Haushaltseinkommen
		/// </summary>
		public decimal Monatlich
		{
			get { return Kostenstellen.Count > 0 ? Summe(-1) : Betrag; }
		}

		/// <summary>
		/// Monatliches förderbares Einkommen (gemäß Förderungsrichtlinien)
		/// </summary>
		public decimal FoerderbareSumme
		{
			get { return Kostenstellen.Count > 0 ? Summe(EinkommenTyp.ID_Standard) : Betrag; }
		}

		/// <summary>
		/// Jährliches förderbares Einkommen
		/// </summary>
		public decimal FoerderbareSummeJahr
		{
			get { return FoerderbareSumme * 12; }
		}

		/// <summary>
		/// Monatliche sonstige (nicht förderbare) Einkommen
		/// </summary>
		public decimal SonstigeSumme
		{
			get { return Summe(EinkommenTyp.ID_Sonstige); }
		}
		#endregion
	}
}
