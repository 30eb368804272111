/*
 * Merges a contract template, the Kodex, with text macros and RTF blocks inside an off-screen TX
 * Text Control editor, and returns the result as RTF. Callers set Kodex, register macros with
 * AddMakro and blocks with AddContent, call Merge, then read AsRtf. Merge loads the template and
 * replaces every occurrence of each macro. It then replaces the first "[Kuerzel]" marker of each
 * group with that group's RTF, and the first occurrence of each content id with its RTF. Validate
 * reports group markers that are absent from the editor's current text.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Common.Bll
{
	/// <summary>
	/// KodexEngine handles the merge of the contract.
	/// </summary>
	public class KodexEngine
	{
		TextControl editor;
		Kodex kodex;
		/// <summary>
		/// Maps a macro name to its replacement text. Hashtable order is unspecified, so no macro
		/// is guaranteed to be replaced before another.
		/// </summary>
		Hashtable makros = new Hashtable();
		/// <summary>
		/// Maps a content id to the RTF block inserted at the first occurrence of that id.
		/// </summary>
		Hashtable content = new Hashtable();

		/// <summary>
		/// Creates the KodexEngine instance.
		/// </summary>
		public KodexEngine()
		{
			editor = new TextControl();
			// Forces the control to be created before the page settings and text are applied.
			editor.CreateControl();
			SetPageFormat();
		}

		Hashtable Content
		{
			get
			{
				return content;
			}
		}

		public string AsRtf
		{
			get
			{
				string result = string.Empty;
				try
				{
					Editor.Save(out result, StringStreamType.RichTextFormat);
				}
				catch (Exception exc)
				{
					// Only exceptions raised by the TX Text Control library are swallowed; result
					// is then returned as it stands.
					if (exc.Source != "TXTextControl")
					{
						throw exc;
					}
				}
				return result;
			}
		}

		Hashtable Makros
		{
			get
			{
				return makros;
			}
		}

		/// <summary>
		/// Returns the loaded Kodex.
		/// </summary>
		public Kodex Kodex
		{
			get
			{
				if (kodex == null)
				{
					throw new NullReferenceException("KodexControl.Kodex ist nicht initialisiert!");
				}
				return this.kodex;
			}
			set
			{
				this.kodex = value;
			}
		}

		TextControl Editor
		{
			get
			{
				return editor;
			}
		}

		/// <summary>
		/// Adds a textmakro like EFFEKTIVZINSSATZ.
		/// </summary>
		/// <param name="name">The name of the makro that will be replaced.</param>
		/// <param name="wert">The text that the makro will be replaced with.</param>
		public void AddMakro(string name, string wert)
		{
			// Adding a name that already exists replaces its value, so the last call wins;
			// AddContent behaves the same way.
			if (Makros.ContainsKey(name))
			{
				Makros[name] = wert;
			}
			else
			{
				Makros.Add(name, wert);
			}
		}

		public void AddContent(string id, string rtf)
		{
			if (Content.ContainsKey(id))
			{
				Content[id] = rtf;
			}
			else
			{
				Content.Add(id, rtf);
			}
		}

		/// <summary>
		/// Merges all the information into the editor.
		/// </summary>
		public void Merge()
		{
			// Order matters: macros are replaced before groups and content, so macro names inside
			// group or content RTF stay in place. Content ids inside loaded group RTF can still be
			// found by MergeContent.
			LoadRtfContent(Kodex.Content);
			MergeMakros();
			MergeGroups();
			MergeContent();
		}

		void MergeMakros()
		{
			string name = string.Empty;
			string wert = string.Empty;
			foreach (DictionaryEntry entry in Makros)
			{
				name = (string)entry.Key;
				wert = (string)entry.Value;
				MergeMakro(name, wert);
			}
		}

		void MergeMakro(string name, string wert)
		{
			int pos = 0;
			// Find selects the match, so setting Selection.Text replaces it. The search resumes
			// after the inserted value: "ZINS" found at 10 and replaced by "ZINS 3 %" resumes at
			// 18, so a value that contains the name cannot loop forever.
			while ((pos = Editor.Find(name, pos, FindOptions.MatchCase)) != -1)
			{
				Editor.Selection.Text = wert;
				pos += wert.Length;
			}
		}

		void MergeGroups()
		{
			int pos = 0;
			foreach (Kodex.Group group in Kodex.Groups)
			{
				pos = 0;
				// Only the first marker of each group is searched for, from the start of the text;
				// a group whose marker is missing is skipped without notice.
				pos = Editor.Find(string.Format("[{0}]", group.Kuerzel), pos, FindOptions.MatchCase);
				if (pos != -1)
				{
					LoadRtfContent(group.Content);
				}
			}
		}

		void MergeContent()
		{
			int pos = 0;
			foreach (DictionaryEntry entry in Content)
			{
				// Only the first occurrence of each id is replaced, and ids that are not found are
				// ignored.
				pos = Editor.Find((string)entry.Key, 0, FindOptions.MatchCase);
				if (pos != -1)
				{
					LoadRtfContent((string)entry.Value);
				}
			}
		}

		/// <summary>
		/// Returns one line per group whose marker is not found, or an empty string when every
		/// marker is present. Merge replaces the markers it finds, so after Merge those groups are
		/// reported unless the inserted RTF contains the marker again.
		/// </summary>
		public string Validate()
		{
			int pos = 0;
			System.Text.StringBuilder str = null;
			str = new System.Text.StringBuilder();
			foreach (Kodex.Group group in Kodex.Groups)
			{
				pos = Editor.Find(string.Format("[{0}]", group.Kuerzel), 0, FindOptions.MatchCase);
				if (pos == -1)
				{
					str.Append(string.Format("Kürzel '{0}' für Gruppe '{1}' nicht vorhanden", group.Kuerzel, group.Name));
					str.Append(Environment.NewLine);
				}
			}
			return str.ToString();
		}

		void LoadRtfContent(string rtf)
		{
			try
			{
				// Loading into the selection replaces a marker that Find has selected. If the
				// library throws, the marker stays in place.
				Editor.Selection.Load(rtf, StringStreamType.RichTextFormat);
			}
			catch (Exception exc)
			{
				if (exc.Source != "TXTextControl")
				{
					throw exc;
				}
			}
		}

		void SetPageFormat()
		{
			Editor.ViewMode = ViewMode.PageView;
			Editor.PageMargins.Left = 98;
			Editor.PageMargins.Right = 98;
			Editor.PageMargins.Top = 98;
			Editor.PageMargins.Bottom = 78; // Für Fußzeile
			Editor.PageSize = new System.Drawing.Size(826, 1169);
			// Clearing the text leaves an empty document, so Merge's first load holds only the
			// template.
			Editor.Text = "";
		}
	}
}
