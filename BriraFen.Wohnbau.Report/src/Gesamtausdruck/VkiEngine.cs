using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Füllt die Vorlage einer Verbraucherkreditinformation: lädt ihren Text und ersetzt die Makros
	/// (wie KodexEngine für den Kodex).
	/// </summary>
	public class VkiEngine
	{
		TextControl editor;
		VerbraucherkreditInformation vki;
		Hashtable makros = new Hashtable();

		public VkiEngine()
		{
			editor = new TextControl();
			editor.CreateControl();
			editor.ViewMode = ViewMode.PageView;
			editor.PageMargins.Left = 98;
			editor.PageMargins.Right = 98;
			editor.PageMargins.Top = 98;
			editor.PageMargins.Bottom = 78;
			editor.PageSize = new System.Drawing.Size(826, 1169);
			editor.Text = "";
		}

		public VerbraucherkreditInformation Vki
		{
			get
			{
				if (vki == null)
				{
					throw new NullReferenceException("VkiEngine.Vki ist nicht initialisiert!");
				}
				return vki;
			}
			set { vki = value; }
		}

		public string AsRtf
		{
			get
			{
				string result = string.Empty;
				editor.Save(out result, StringStreamType.RichTextFormat);
				return result;
			}
		}

		/// <summary>
		/// Fügt ein Makro hinzu (ein zweites mit demselben Namen ersetzt das erste).
		/// </summary>
		public void AddMakro(string name, string wert)
		{
			makros[name] = wert;
		}

		/// <summary>
		/// Lädt die Vorlage und ersetzt alle Makros durch ihre Werte.
		/// </summary>
		public void Merge()
		{
			string name = string.Empty;
			string wert = string.Empty;
			int pos = 0;

			editor.Load(Vki.VkiVorlage.Content, StringStreamType.RichTextFormat);
			foreach (DictionaryEntry entry in makros)
			{
				name = (string)entry.Key;
				wert = (entry.Value as string) ?? string.Empty;
				if (name.Length == 0)
				{
					continue;
				}
				pos = 0;
				while ((pos = editor.Find(name, pos, FindOptions.MatchCase | FindOptions.NoMessageBox)) != -1)
				{
					editor.Selection.Text = wert;
					pos += wert.Length;
				}
			}
		}
	}
}
