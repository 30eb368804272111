using System;
using System.Collections;
using System.Windows.Forms;

using TXTextControl;

using BriraFen.Framework;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Reports.Business {
	/// <summary>
	/// Stellt den Seriendruck für die Berichte zur Verfügung
	/// </summary>
	public class MailMerge {
		#region Variablen

		// Hlfsvariable, da TextControl.Document() im Designer nicht mehr funktioniert
		private TxDocument doc	= null;
		// Die ReportMakros
		private Hashtable makros	= new Hashtable();
		// Die Deckblattvorlage
		private string deckblatt	= string.Empty;
		// Die Datei für den ReportViewer
		private string vorlage		= string.Empty;

		#endregion
        #region Konstruktor
		
		/// <summary>
		/// Der <see cref="MailMerge"/>-Konstruktor
		/// </summary>
		public MailMerge() {
			try {
				doc = new TxDocument();
			} catch (System.ArithmeticException) {
				doc = new TxDocument();
			}
		}

        #endregion
        #region Properties

		public object Parent {
			set { doc.Parent = (Control)value; }
		}

		/// <summary>
		/// Die Vorlage
		/// </summary>
		public string Vorlage {
			get { return vorlage; }
			set {
				if( !System.IO.File.Exists( value ) ) throw new System.IO.FileNotFoundException("Dokument wurde nicht gefunden!",value );
				vorlage = value;
			}
		}
		#endregion
        #region Methoden

        /// <summary>
		/// Entleert das Dokument
		/// </summary>
		public void Clear() { doc.Clear(); }

		/// <summary>
		/// Lädt Header und Footer aus einer bereist existierenden Datei
		/// und entfernt den eigentlichen Text
		/// </summary>
		public void LoadHeaderFooter(string file) {
			string content = string.Empty;
			try {
				if(!System.IO.File.Exists( file )) return;
				try {
					// Datei laden
					doc.Load( file,TXTextControl.StreamType.RichTextFormat );
					// in StringStreamType formatieren
					doc.Save( out content,TXTextControl.StringStreamType.RichTextFormat );
					// aus StringStreamType neu laden
					doc.Load( content,TXTextControl.StringStreamType.RichTextFormat );
					// komplette Text löschen
					doc.Select( -1,0 );
					doc.Selection.Text = "";
				} catch {
					MessageBox.Show( "Fehler beim Öffnen der Datei!\nBitte überprüfen Sie, ob die Datei\nvon einem anderen Programm verwendet wird!","Fehler",
						MessageBoxButtons.OK,MessageBoxIcon.Error );
				}
			} catch( Exception ex) {
				throw new Exception(string.Format("{0}.loadHeaderFooter() -> {1}",this.GetType().Name,ex.ToString()));
			}
		}

		/// <summary>
		/// Die Seienvorlage
		/// </summary>
		public string Deckblatt {
			get { return deckblatt; }
			set { deckblatt = value; }
		}
		/// <summary>
		/// Macht die Makros im aktuellen Dokument 
		/// </summary>
		public bool MergeDeckblatt(bool lNew) {
			// Objekt für die Austauschmakros
			ReportMakro mk = null;
			try {
                if( lNew )doc.Select( -1,0 );
				try {
					// Seitenvorlage im StreamType laden
					doc.Selection.Load( deckblatt,TXTextControl.StreamType.RichTextFormat );
					// Makroeinsetzung
					foreach(DictionaryEntry de in makros ) {
						mk =  (ReportMakro)de.Value;
						int pos = 0;
						int found;
						while((found = doc.Find( mk.Name,pos,TXTextControl.FindOptions.NoMessageBox )) != -1 ) {
							string text = mk.ToString();
							doc.Selection.Text = text;
							pos = found + text.Length;
						}
					}
					makros.Clear();
					doc.Select( -1,0 );
					doc.Selection.Text = "" + ((char)12).ToString() + "";
				} catch {
					MessageBox.Show( "Fehler beim Öffnen der Datei!\nBitte überprüfen Sie, ob die Datei\nvon einem anderen Programm verwendet wird!","Fehler",
						MessageBoxButtons.OK,MessageBoxIcon.Error );
					return false;
				}
				return true;
			} catch( Exception ex ) {
				XLog.WriteLine("Fehler beim Erstellen des Deckblattes -> " + ex.Message );
				return false;
			}
		}

		/// <summary>
		/// Führt die Makros im aktuellen Dokument aus, ohne eine neue Seite zu erstelllen.
		/// </summary>
		public bool Merge(bool lastOne) { 
			// Objekt für die Austauschmakros
			ReportMakro mk = null;
			try {
				// Seitenvorlage im StreamType laden
				doc.Selection.Load( vorlage,TXTextControl.StreamType.RichTextFormat );
				// Makroeinsetzung
				foreach(DictionaryEntry de in makros ) {
					mk =  (ReportMakro)de.Value;
					int pos = 0;
					int found;
					while((found = doc.Find( mk.Name,pos,TXTextControl.FindOptions.NoMessageBox)) != -1 ) {
						string text = mk.ToString();
						doc.Selection.Text = text;
						pos = found + text.Length;
					}
				}
				// Mit Seitenumbruch abschließen
				doc.Select( -1,0 );
				if(!lastOne) doc.Selection.Text = "" + ((char)12).ToString() + "";
				return true;
			} catch {
				MessageBox.Show( "Fehler beim Öffnen der Datei!\nBitte überprüfen Sie, ob die Datei\nvon einem anderen Programm verwendet wird!","Fehler",
					MessageBoxButtons.OK,MessageBoxIcon.Error );
				return false;
			}
		}

		/// <summary>
		/// Speichert das Dokument
		/// </summary>
		public bool Save(string fileName) { 
			try {
				doc.Save( fileName,TXTextControl.StreamType.RichTextFormat );
				return true;
			} catch( Exception ex) {
				throw ex;
			}
		}
		#endregion
        #region ReportMakros

		public ReportMakro this[string name] {
			get {
				ReportMakro mk = null;
				if(makros.ContainsKey( name ) ) {
					mk = (ReportMakro)makros[name];
				}
				return mk; }
		}

		public void AddMakro(string name,object wert,string format) { SetMakro( name,wert,format ); }

		public void AddMakro(string name,object wert) { SetMakro( name,wert ); }

		public void SetMakro(string name,object wert,string format) {
			ReportMakro mk = null;
			mk = this[name];
			if(mk == null ) {
				mk = new ReportMakro( name,wert,format );
				makros.Add( name,mk );
			} else {
				mk.Wert = wert;
				mk.Format = format;
			}
		}

		public void SetMakro(string name,string wert) {
			SetMakro( name,(object)wert );
		}

		public void SetMakro(string name,object wert) {
			ReportMakro mk = null;
            mk = this[name];
            if( mk == null) {
                mk = new ReportMakro( name,wert );
                makros.Add( name,mk );
            } else {
                mk.Wert = wert;
            }
		}

		public void SetMakroFormat(string name,string format) {
			ReportMakro mk = null;
			mk = this[name];
			if(mk == null ) {
				mk = new ReportMakro( name,format );
				makros.Add( name,mk );
			} else {
				mk.Format = format;
			}
		}
		#endregion
    }
}
