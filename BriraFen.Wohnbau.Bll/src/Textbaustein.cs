/*
 * Text block domain object that holds a Bezeichnung and Content, belongs to a Mandant and is typed
 * by a TextbausteinTyp; its position is kept in the inherited Index.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Summary description for Textbaustein.
	/// </summary>
	public class Textbaustein : DomainObject
	{
		private Mandant mandant = null;
		private TextbausteinTyp typ = null;
		private string bezeichnung = String.Empty;
		private string content = String.Empty;

		public Textbaustein() : base()
		{
		}

		/// <summary>
		/// Another name for the inherited Index, so setting either one changes the same value.
		/// </summary>
		public int Ordinal {
			set {
				this.Index = value;
			}
			get {
				return this.Index ;
			}
		}

		public Bll.Mandant Mandant {
			set {
				mandant = value;
			}
			get {
				return mandant;
			}
		}

		public Bll.TextbausteinTyp Typ {
			set {
				typ = value;
			}
			get {
				return typ;
			}
		}

		public string Bezeichnung {
			set {
				bezeichnung = value;
			}
			get {
				return bezeichnung;
			}
		}

		public string Content {
			set {
				content = value;
			}
			get {
				return content;
			}
		}
	}
}
