/*
 * Wraps one funding variant held as an XML document and exposes its loans, rates, grants and
 * one-time grants as printable items, plus their sums, a text summary and a timeline. Setting
 * Content parses the XML into the private document. Every other property then queries that
 * document anew on each read, so the lists stay empty until Content is set. The list properties
 * select nodes under /foerderung and turn their betrag attributes into decimals through ToDecimal.
 * The sum properties add up those lists, and Detail and GetZeitlinie build on them.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.ComponentModel;
	using System.Xml;


	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;


	/// <summary>
	/// Repräsentiert eine Förderung aus dem Fördernavigator.
	/// Diese Klasse implementiert den Interface IPrintableRaten,IPrintableDarlehen, 
	/// IPrintableZuschuesse,IPrintableZuschuesseEinmalig.
	/// Die Förderung wird aus einem XML-Dokument abgeleitet.
	/// </summary>
	public class OnlineFoerderung : DomainObject, IPrintableRaten, IPrintableDarlehen, IPrintableZuschuesse, IPrintableZuschuesseEinmalig 
		, IZeitlinie
	{
		private int ordinal;
		private Beratung beratung;
		private string content = string.Empty;
		private string foerderId = string.Empty;
		private string bezeichnung = string.Empty;
		/// <summary>
		/// Parsed form of Content; it starts as an empty document, so queries made before Content
		/// is set find no nodes.
		/// </summary>
		private System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

		private System.Xml.XmlDocument Doc
		{
			get {return this.doc;}
		}

		#region Properties

		public string FoerderId
		{
			get { return this.foerderId; }
			set { this.foerderId = value; }
		}

		public string Bezeichnung
		{
			get { return this.bezeichnung; }
			set { this.bezeichnung = value; }
		}

		/// <summary>
		/// Builds a multi-line summary: the Bezeichnung first, then one line each for a non-zero
		/// loan sum, net rate and one-time grant sum.
		/// </summary>
		public string Detail
		{
			get 
			{
				System.Text.StringBuilder detail = new StringBuilder();
				detail.AppendLine(this.Bezeichnung);
				if(Math.Abs(this.Darlehensbetrag) > 0)
				{
					detail.AppendLine(string.Format("Darlehen: {0}", Format.Betrag(this.Darlehensbetrag, 2)));
				}

				// Rate is rates minus grants, so rates of 300 and grants of 450 give -150, and the
				// else branch prints the grant line with that negative amount.
				if(Math.Abs(this.Rate) != 0)
				{
					if(this.Rate > 0)
						detail.AppendLine(string.Format("monatliche Anfangsbelastung: {0}", Format.Betrag(this.Rate, 2)));
					else
						detail.AppendLine(string.Format("Zuschuss (Beginn): {0}", Format.Betrag(this.Rate, 2)));
				}

				if(Math.Abs(this.Einmalzuschuss) > 0)
				{
					detail.AppendLine(string.Format("Einmalzuschuss: {0}", Format.Betrag(Math.Abs(this.Einmalzuschuss), 2)));
					
				}
				return detail.ToString();
			}
		}
		/// <summary>
		/// Gibt die Darlehen als IPrintableItem-Array zurück.
		/// </summary>
		public IPrintableItem[] Darlehen 
		{
			get 
			{
				System.Xml.XmlNodeList nodes = null;
				List<IPrintableItem> darlehenList = new List<IPrintableItem>();
				PrintableItem darlehen = null;
				// Each Darlehen node becomes its own item with no merging by bezeichnung; each
				// node needs bezeichnung and betrag attributes and a Description child.
				nodes = Doc.SelectNodes("/foerderung/Darlehen/Darlehen");
				foreach(System.Xml.XmlNode node in nodes)
				{
					darlehen = new PrintableItem(node.Attributes["bezeichnung"].Value, 
						node.SelectSingleNode("Description").InnerText, this.ToDecimal(node.Attributes["betrag"].Value));
					darlehenList.Add(darlehen);
				}
				return darlehenList.ToArray();
				
			}
		}

		/// <summary>
		/// XML-Inhalt dieser Förderung - sprich: der XML-Knoten "Lösungsvariante".
		/// </summary>
		[Cloneable]
		public string Content
		{
			get 
			{
				return this.content;
			}
			set 
			{
				this.content = value;
				// LoadXml replaces the previous tree, so every list and sum property reflects the
				// new variant on its next read.
				this.Doc.LoadXml(value);
			}
		}

		/// <summary>
		/// Reihenfolge der Förderung.
		/// </summary>
		[Cloneable]
		public int Ordinal
		{
			get {return this.ordinal;}
			set {this.ordinal = value;}
			
		}

		/// <summary>
		/// Beratungsgespräch zu dem diese Förderung gehört.
		/// </summary>
		[Cloneable]
		public Beratung Beratung
		{
			get {return this.beratung;}
			set {this.beratung = value;}
		}

		/// <summary>
		/// Gibt die Raten als IPrintableItem-Array zurück.
		/// </summary>
		public IPrintableItem[] Raten 
		{
			get 
			{
				System.Xml.XmlNodeList nodes = null;
				List<IPrintableItem> raten = new List<IPrintableItem>();
				List<XmlNode> ratenNodes = new List<XmlNode>();
				PrintableItem rate = null;
				nodes = Doc.SelectNodes("/foerderung/Raten/Rate");
				foreach(System.Xml.XmlNode node in nodes)
				{
					// Keeps only the first node of each bezeichnung, in document order; three Rate
					// nodes named A, B, A yield the nodes A (first) and B.
					if(ratenNodes.Find(delegate (XmlNode n){return n.Attributes["bezeichnung"].Value.Equals(node.Attributes["bezeichnung"].Value);}) == null)
						ratenNodes.Add(node);
				}
				foreach(System.Xml.XmlNode node in ratenNodes)
				{
					// Title and amount come from that first node, while the description joins all
					// same-named nodes through Build_Description; amounts of later nodes appear
					// only in that text, not in Betrag.
					rate = new PrintableItem(node.Attributes["bezeichnung"].Value, 
						this.Build_Description(string.Format("/foerderung/Raten/Rate[@bezeichnung={0}]", XPathLiteral(node.Attributes["bezeichnung"].Value))).ToString(), 
						this.ToDecimal(node.Attributes["betrag"].Value));
					raten.Add(rate);
				}
				return raten.ToArray();
				
			}
		}

		/// <summary>
		/// Quotes a value as an XPath string literal for the bezeichnung predicate. It uses single
		/// quotes if the value has no apostrophe, and double quotes if it has no double quote. If
		/// both appear, it splits on apostrophes with concat, so a'b"c becomes
		/// concat('a',"'",'b"c').
		/// </summary>
		private static string XPathLiteral(string value)
		{
			if(value.IndexOf('\'') < 0)
				return "'" + value + "'";
			if(value.IndexOf('"') < 0)
				return "\"" + value + "\"";
			return "concat('" + value.Replace("'", "',\"'\",'") + "')";
		}

		/// <summary>
		/// Joins "Description betrag" for each matching node with comma and space, then cuts the
		/// trailing separator. Two nodes give "Jahr 1-5 250,00, Jahr 6-10 300,00". The betrag text
		/// is used as written, and no match yields an empty builder.
		/// </summary>
		private StringBuilder Build_Description(string xpath)
		{
			XmlNodeList nodes = null;
			StringBuilder description = new StringBuilder();
			nodes = Doc.SelectNodes(xpath);
			foreach(System.Xml.XmlNode node in nodes)
			{
				description.Append(string.Format("{0} {1}, ", node.SelectSingleNode("Description").InnerText.Trim(), node.Attributes["betrag"].Value));
			}
			if(description.Length > 2)
				description.Length -= 2;
			return description;
		}

		/// <summary>
		/// Gibt die Zuschüsse als IPrintableItem-Array zurück.
		/// </summary>
		public IPrintableItem[] Zuschuesse 
		{
			get 
			{
				System.Xml.XmlNodeList nodes = null;
				List<IPrintableItem> zuschuss = new List<IPrintableItem>();
				List<XmlNode> zuschussNodes = new List<XmlNode>();
				PrintableItem rate = null;
				nodes = Doc.SelectNodes("/foerderung/Zuschuesse/Zuschuss");
				foreach(System.Xml.XmlNode node in nodes)
				{
					// Same first-per-bezeichnung merge as Raten, so each grant's Betrag is taken
					// from its first node.
					if(zuschussNodes.Find(delegate (XmlNode n){return n.Attributes["bezeichnung"].Value.Equals(node.Attributes["bezeichnung"].Value);}) == null)
						zuschussNodes.Add(node);
				}

				foreach(System.Xml.XmlNode node in zuschussNodes)
				{
					rate = new PrintableItem(node.Attributes["bezeichnung"].Value, 
						this.Build_Description(string.Format("/foerderung/Zuschuesse/Zuschuss[@bezeichnung={0}]", XPathLiteral(node.Attributes["bezeichnung"].Value))).ToString(), 
						this.ToDecimal(node.Attributes["betrag"].Value));
					zuschuss.Add(rate);
				}
				return zuschuss.ToArray();
			}
		}

		/// <summary>
		/// Gibt die Einmalzuschüsse als IPrintableItem-Array zurück.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig 
		{
			get 
			{
				System.Xml.XmlNodeList nodes = null;
				List<IPrintableItem> einmalzuschussList = new List<IPrintableItem>();
				PrintableItem einmalzuschuss = null;
				// Like Darlehen, every Einmalzuschuss node is its own item, without merging.
				nodes = Doc.SelectNodes("/foerderung/Einmalzuschuesse/Einmalzuschuss");
				foreach(System.Xml.XmlNode node in nodes)
				{
					einmalzuschuss = new PrintableItem(node.Attributes["bezeichnung"].Value, 
						node.SelectSingleNode("Description").InnerText, this.ToDecimal(node.Attributes["betrag"].Value));
					einmalzuschussList.Add(einmalzuschuss);
				}
				return einmalzuschussList.ToArray();
			}
		}

		/// <summary>
		/// Summe der Raten dieses Lösungsvariante.
		/// </summary>
		public decimal Rate
		{
			// Adds every merged rate and subtracts every merged grant; since both lists are merged
			// per bezeichnung, rates A=300 and A=350 with grant G=100 give 200.
			get 
			{
				IPrintableItem[] items = null;
				decimal rate = 0.0M;
				items = this.Raten;
				foreach(IPrintableItem item in items)
				{
					rate += item.Betrag;
				}
				items = this.Zuschuesse;
				foreach(IPrintableItem item in items)
				{
					rate -= item.Betrag;
				}
				return rate;
			}


		}

		/// <summary>
		/// Summe der Darlehensbeträge dieses Lösungsvariante.
		/// </summary>
		public decimal Darlehensbetrag
		{
			get 
			{
				IPrintableItem[] items = null;
				decimal rate = 0.0M;
				items = this.Darlehen;
				foreach(IPrintableItem item in items)
				{
					rate += item.Betrag;
				}

				return rate;
			}
		}

		/// <summary>
		/// Summe der hier angeführten Einmalzuschüsse.
		/// </summary>
		public decimal Einmalzuschuss
		{
			get 
			{
				IPrintableItem[] items = null;
				decimal rate = 0.0M;
				items = this.ZuschuesseEinmalig;
				foreach(IPrintableItem item in items)
				{
					rate += item.Betrag;
				}
				return rate;
			}
		}
		#endregion
		/// <summary>
		/// Parses with de-AT conventions, where the comma is the decimal separator, so "250,5"
		/// gives 250.5. NumberStyles.Any also admits signs, currency symbols and parentheses. Text
		/// that still fails to parse counts as 0 instead of throwing.
		/// </summary>
		private decimal ToDecimal(string betrag_as_string)
		{
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("de-AT");
			decimal value = 0.0M;
			if(!decimal.TryParse(betrag_as_string, System.Globalization.NumberStyles.Any, culture, out value))
				value = 0.0M;
			return value;
		}

		/// <summary>
		/// Clonen dieses Objekt.
		/// </summary>
		/// <returns>Kompletter Klon dieses Objektes.</returns>
		public override object Clone()
		{
			OnlineFoerderung other = null;
			// The copy comes from DomainObject.Clone; this override only narrows it to
			// OnlineFoerderung through the as-cast.
			other = base.Clone() as OnlineFoerderung;
			return other;
		}

		/// <summary>
		/// Aus dem Förderdokument einen Zeitlinien-Plan erzeugen.
		/// <br>Unterstützt zurzeit nur die Raten und Zuschüsse.</br>
		/// <br>Zu zeitlich nicht gebundenen Förderungen (Darlehen, etc.) kann keine Zeitlinie erzeugt werden.</br>
		/// </summary>
		/// <returns>Gibt den erzeugten Zeiltlinien-Plan zurück.</returns>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie result = null;
			XmlNodeList nodes;
			int jahr_von, jahr_bis, monat_von, monat_bis;
			decimal betrag;
			string bezeichnung;

			result = new Zeitlinie(this.Bezeichnung);
			//Raten
			nodes = this.Doc.SelectNodes("/foerderung/Raten/Rate");
			foreach(System.Xml.XmlNode node in nodes)
			{
				jahr_von = Convert.ToInt32(node.Attributes["von-jahr"].Value);
				monat_von = Convert.ToInt32(node.Attributes["von-monat"].Value);
				jahr_bis = Convert.ToInt32(node.Attributes["bis-jahr"].Value);
				monat_bis = Convert.ToInt32(node.Attributes["bis-monat"].Value);
				betrag = this.ToDecimal(node.Attributes["betrag"].Value);
				bezeichnung = node.Attributes["bezeichnung"].Value;
				// Rates enter the timeline negated, so a betrag of 300 becomes -300, while grants
				// below keep their sign.
				result.AddParameter(new Zeitlinie.Parameter(bezeichnung, new Zeitlinie.Monat(jahr_von, monat_von), new Zeitlinie.Monat(jahr_bis, monat_bis), betrag * -1.0M));
			}
			//Zuschüsse
			nodes = this.Doc.SelectNodes("/foerderung/Zuschuesse/Zuschuss");
			foreach(System.Xml.XmlNode node in nodes)
			{
				jahr_von = Convert.ToInt32(node.Attributes["von-jahr"].Value);
				monat_von = Convert.ToInt32(node.Attributes["von-monat"].Value);
				jahr_bis = Convert.ToInt32(node.Attributes["bis-jahr"].Value);
				monat_bis = Convert.ToInt32(node.Attributes["bis-monat"].Value);
				betrag = this.ToDecimal(node.Attributes["betrag"].Value);
				bezeichnung = node.Attributes["bezeichnung"].Value;
				result.AddParameter(new Zeitlinie.Parameter(bezeichnung, new Zeitlinie.Monat(jahr_von, monat_von), new Zeitlinie.Monat(jahr_bis, monat_bis), betrag));
			}
			return result;
		}
	}
}
