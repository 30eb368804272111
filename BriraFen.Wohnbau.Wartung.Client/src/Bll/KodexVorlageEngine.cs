/*
 * Checks a template's RTF body for its expected markers. The constructor creates an editor control
 * that is never placed on a form and sets its page layout. Callers assign Vorlage and register
 * content blocks with AddContent. Validate then loads the template text into the editor and
 * searches it for each group's bracketed abbreviation and for each content-block id. It returns
 * one German error line per missing marker, or an empty string when all are found.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Text;

using TXTextControl;

using static BriraFen.Wohnbau.Bll.Kodex;

namespace BriraFen.Wohnbau.Wartung.Client
{
	/// <summary>
	/// Zusammenfassung für KodexVorlageEngine.
	/// </summary>
	public class KodexVorlageEngine
	{
		private TextControl editor;
        private Vorlage kodex = null;
		private Hashtable makros = new Hashtable();
        private Hashtable content = new Hashtable();

		public KodexVorlageEngine()
		{
			editor = new TextControl();
			// Creates the editor's handle directly, because the control is only used in memory
			// here and never shown.
			this.Editor.CreateControl();

			SetPageFormat();	
		}

        private Hashtable Content
        {
            get { return this.content; }
        }

		private Hashtable Makros
		{
			get {return this.makros;}
		}

        public Vorlage Vorlage
		{
			get 
			{
                // The getter throws until a Vorlage has been assigned, so Validate fails when it
                // is called before the setter.
                if (this.kodex == null)
                {
                    throw new NullReferenceException("KodexVorlageEngine.Kodex ist nicht initialisiert!");
                }

                return kodex;
			}
			set {this.kodex = value;}
		}

		private TextControl Editor
		{
			get {return this.editor;}
		}

		/// <summary>
		/// Add-or-replace: a repeated name overwrites the stored value, so Hashtable.Add never sees
		/// a duplicate key and never throws.
		/// </summary>
		public void AddMakro(string name, string wert)
		{
			if (this.Makros.ContainsKey(name))
			{
				this.Makros[name] = wert;
			}
			else
			{
				this.Makros.Add(name,wert);
			}
		}

		/// <summary>
		/// Same add-or-replace rule as AddMakro; each id is later searched for in the template by
		/// Validate.
		/// </summary>
		public void AddContent(string id, string rtf)
		{
			if (this.Content.ContainsKey(id))
			{
				this.Content[id] = rtf;
			}
			else
			{
				this.Content.Add(id,rtf);
			}
		}

		public string Validate()
		{
			int pos = 0;
			StringBuilder builder = null;

			builder = new StringBuilder();

			// Loads the content
			this.Editor.Text = string.Empty;
			// The text is cleared first because Selection.Load inserts at the current selection;
			// otherwise a second Validate call would search old and new content together.
			this.LoadRtfContent(this.Vorlage.Content);

			// validate the kodex groups > check for mapping on the letter
			foreach (GroupVorlage group in this.Vorlage.Groups)
			{
				// Case-sensitive search from position 0, where -1 means not found; for Kuerzel
				// "AB" the text "[AB]" matches but "[ab]" does not.
				pos = this.Editor.Find(string.Format("[{0}]",group.Kuerzel),0,FindOptions.MatchCase);

				if (pos == -1)
				{
					builder.Append(string.Format("Kürzel '[{0}]' für Gruppe '{1}' nicht vorhanden.",group.Kuerzel,group.Name));
					builder.Append(Environment.NewLine);
				}
			}

			// validate the content blocks
			foreach (DictionaryEntry block in this.Content)
			{
				// Content ids are searched exactly as registered, without the square brackets used
				// for group abbreviations.
				pos = this.Editor.Find(string.Format("{0}",(string)block.Key),0,FindOptions.MatchCase);

				if (pos == -1)
				{
					builder.Append(string.Format("Platzhalter '{0}' für nicht vorhanden.",(string)block.Key));
					builder.Append(Environment.NewLine);
				}
			}			

			// An empty result means every group abbreviation and every content id was found.
			return builder.ToString();
		}

		private void LoadRtfContent(string rtf)
		{
			try
			{
				this.Editor.Selection.Load(rtf,StringStreamType.RichTextFormat);
			}
			catch(Exception ex)
			{
				// Exceptions whose Source is TX Text Control are swallowed, leaving whatever was
				// loaded; any other exception is rethrown.
				if (ex.Source != "TXTextControl") throw ex;
			}
		}

		/// <summary>
		/// Setzt die Seiteneigenschaften des Editors.
		/// </summary>
		private void SetPageFormat()
		{
			// Runs once from the constructor and ends by clearing the text, so the editor starts
			// empty in page view.
			this.Editor.ViewMode = ViewMode.PageView;
			this.Editor.PageMargins.Left = 98;
			this.Editor.PageMargins.Right = 98;
			this.Editor.PageMargins.Top = 98;
			this.Editor.PageMargins.Bottom = 78;

			this.Editor.PageSize = new System.Drawing.Size(826, 1169); // A4
            this.Editor.Text = string.Empty;
		}
	}
}
