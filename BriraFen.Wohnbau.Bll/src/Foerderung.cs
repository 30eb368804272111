/*
 * Represents one funding entry in a Beratung. Its label, amount and description come from its
 * FoerderVorlage, and its own settings are kept as XML in Content, read and written through a
 * cached WohnbauXmlParser. It may own a Zwischenfinanzierung, which is created against the Mandant
 * of the Beratung's user. That Zwischenfinanzierung is removed along with this entry and cloned
 * separately when the entry is cloned.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll
{
	public class Foerderung : DomainObject, IXmlSlave
	{
		private FoerderVorlage vorlage;
		private int ordinal;
		private Beratung beratung;
		private WohnbauXmlParser parser;
		private Zwischenfinanzierung zwischenfinanzierung;
		private string content = string.Empty;
		private string bezeichnung = string.Empty;
		private string description = string.Empty;

		public Foerderung(){}
		/// <summary>
		/// These three pass straight through to Vorlage and throw while no Vorlage is set.
		/// </summary>
		public string Bezeichnung { get { return Vorlage.Bezeichnung;} }
		public decimal FoerderBetrag { get { return Vorlage.FoerderBetrag; } }
		public string Description { get { return Vorlage.Description; } }
		public WohnbauXmlParser Parser
		{
			get 
			{
				if (parser == null)
				{
					parser = new WohnbauXmlParser(Content);
				}
				return parser;
			}
		}

		#region Properties
		[Cloneable()] 
		public string Content
		{
			get { return content; }
			// Replacing the text also replaces the parser, so later reads see the new XML and not
			// the old cached document.
			set
			{ 
				content = value;
				parser = new WohnbauXmlParser(value);
			}
		}
		[Cloneable()]
		public int					Ordinal { get { return ordinal; } set { ordinal = value; }}
		[Cloneable()] public Beratung		Beratung
		{
			get 
			{
				return beratung; 
			}
			set
			{ 
				beratung = value;
			}
		}
		[Cloneable()]public FoerderVorlage	Vorlage
		{
			get
			{
				return vorlage;
			}
			set
			{
				vorlage = value; 
			}
		}
		public Zwischenfinanzierung Zwischenfinanzierung
		{
			set
			{
				zwischenfinanzierung = value; 
			}
			get
			{
				return zwischenfinanzierung; 
			}
		}
		#endregion Properties
		#region Methods
		/// <summary>
		/// Needs Beratung and its Benutzer to be set. The new object belongs to the Mandant rather
		/// than the Beratung, and it replaces whatever the property held before.
		/// </summary>
		public void CreateZwischenfinanzierung()
		{
			Zwischenfinanzierung z = null;
			// neu anlegen
			z = base.ObjectFactory.CreateObject(typeof(Zwischenfinanzierung)) as Zwischenfinanzierung;
			// Zwischenfinanzierung ist keiner Beratung zugeordnet
			// sondern dem Mandanten
			z.Mandant= this.Beratung.Benutzer.Mandant;
			this.Zwischenfinanzierung = z;
		}
		public void WriteString(string section, string entry, string wert)
		{
			// Section names are used as given, without the class-name prefix that
			// FoerderStichtagTemplate adds.
			Parser.WriteString(section, entry, wert);
			Content = Parser.InnerXml;
		}
		public string GetString(string section, string entry, string default_value)
		{
			return Parser.GetString(section, entry, default_value);
		}
		/// <summary>
		/// This entry is removed first, then any Zwischenfinanzierung it owns.
		/// </summary>
		public override void Remove() 
		{ 
			base.Remove();
			// remove the associated objects
			if (this.Zwischenfinanzierung != null)
			{
				this.Zwischenfinanzierung.Remove();
			}
		}
		public override object Clone()
		{
			Foerderung result = null;
			Zwischenfinanzierung z;
			result = base.Clone() as Foerderung;
			if (this.Zwischenfinanzierung != null)
			{
				z = this.Zwischenfinanzierung.Clone() as Zwischenfinanzierung;
				// Ties the copied Zwischenfinanzierung to the clone rather than the original by
				// setting IdContext to the clone's Id, cast to Guid.
				z.IdContext = (Guid)result.Id;
				result.Zwischenfinanzierung = z;
			}
			return result;
		}
		#endregion Methods
	}
}
