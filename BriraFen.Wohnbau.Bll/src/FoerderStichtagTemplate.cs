/*
 * Stores the settings for one FoerderStichtag as XML in Content and reads and writes them through
 * a WohnbauXmlParser built from that text. Each section name is prefixed with the stichtag's
 * runtime class name, so different stichtag types keep separate sections in one document. A write
 * puts the parser's new XML back into Content, which rebuilds the parser, and then marks the
 * object changed.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	public class FoerderStichtagTemplate : DomainObject
	{
		private Mandant mandant;
		private FoerderStichtag stichtag;
		private WohnbauXmlParser parser;
		private string content = string.Empty;
		
		/// <summary>
		/// Konstruktor
		/// </summary>
		public FoerderStichtagTemplate () { }
		public WohnbauXmlParser Parser
		{
			get 
			{
				// The parser is built lazily only when Content has not been set since
				// construction. The Content setter always replaces it.
				if (parser == null)
				{
					parser = new WohnbauXmlParser(this.Content);
				}
				return parser;
			}
		}
		public Mandant Mandant
		{ 
			get { return mandant; }
			set { mandant = value; }
		}
		public FoerderStichtag Stichtag
		{ 
			get { return stichtag ; }
			set { stichtag = value; }
		}
		
		public string Content
		{ 
			get { return content; }
			set
			{
				content = value;
				parser = new WohnbauXmlParser(value);
			}
		}
		#region Methods
		public void WriteString(string section, string entry, string wert)
		{
			// For a stichtag class named A and section "S", the parser sees section "A.S". A null
			// Stichtag makes this throw.
			Parser.WriteString(string.Format("{0}.{1}", Stichtag.GetType().Name, section), entry, wert);
			// Saves the updated XML back into Content, which also replaces the parser with a new
			// one built from that text.
			Content = Parser.InnerXml;
			base.SetChanged();
		}
		public string GetString(string section, string entry, string default_value)
		{
			return Parser.GetString(string.Format("{0}.{1}", Stichtag.GetType().Name, section), entry, default_value);
		}
		public void WriteDecimal(string section, string entry, decimal wert)
		{
			WriteString(section, entry, wert.ToString());
		}
		public decimal GetDecimal(string section, string entry, decimal default_value)
		{
			string result = string.Empty;
			result = GetString(section, entry, default_value.ToString());
			// Both the default value's ToString and Convert.ToDecimal use the current culture, so
			// stored values read back only under a matching culture.
			return Convert.ToDecimal(result);
		}
		#endregion Methods
	}
}
