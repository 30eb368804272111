using System;
using System.Collections;
using System.Drawing;
using System.IO;

using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Report.Common
{
	/// <summary>
	/// Basis der Berichte: hält das Dokument, den Adam, die ReportItems und die Zählung der Fußnoten.
	/// Render schreibt die ReportItems (und deren Kinder) der Reihe nach ins Dokument.
	/// </summary>
	public abstract class ReportAbstract : IEnumerable
	{
		#region fields
		string name;
		ReportDocument doc = null;
		Adam adam = null;
		ArrayList childs = new ArrayList();
		int fussnote = 1;
		bool vorspann, nachspann, einkommenDetail, hhBudgetDetail, projektkostenDetail, eigenleistungenDetail, szenarien, kreditInfo;
		#endregion

		public ReportAbstract(string name)
		{
			this.name = name;
		}

		#region properties
		public string Name
		{
			get { return this.name; }
		}

		public ReportDocument Doc
		{
			get
			{
				if (this.doc == null)
				{
					this.doc = new ReportDocument();
				}
				return this.doc;
			}
		}

		public Adam Adam
		{
			get
			{
				if (this.adam == null)
				{
					throw new NullReferenceException("ReportAbstract.Adam ist nicht initialisiert!");
				}
				return this.adam;
			}
			set { this.adam = value; }
		}

		public abstract object Tag
		{
			get;
			set;
		}

		public virtual bool Vorspann { get { return vorspann; } set { vorspann = value; } }
		public virtual bool Nachspann { get { return nachspann; } set { nachspann = value; } }
		public virtual bool EinkommenDetail { get { return einkommenDetail; } set { einkommenDetail = value; } }
		public virtual bool HhBudgetDetail { get { return hhBudgetDetail; } set { hhBudgetDetail = value; } }
		public virtual bool ProjektkostenDetail { get { return projektkostenDetail; } set { projektkostenDetail = value; } }
		public virtual bool EigenleistungenDetail { get { return eigenleistungenDetail; } set { eigenleistungenDetail = value; } }
		public virtual bool Szenarien { get { return szenarien; } set { szenarien = value; } }
		public virtual bool KreditInfo { get { return kreditInfo; } set { kreditInfo = value; } }

		/// <summary>
		/// Die Nummer der nächsten Fußnote.
		/// </summary>
		public int Fussnote
		{
			get { return this.fussnote; }
		}

		/// <summary>
		/// Das Dokument als Stream (für das Laden in ein anderes TextControl).
		/// </summary>
		public Stream DocAsStream
		{
			get
			{
				MemoryStream ms = new MemoryStream();
				this.Doc.Save(ms, TXTextControl.BinaryStreamType.InternalUnicodeFormat);
				ms.Position = 0;
				return ms;
			}
		}
		#endregion

		#region items
		public void Add(ReportItem item)
		{
			this.childs.Add(item);
		}

		public void RemoveAll()
		{
			this.childs.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return this.childs.GetEnumerator();
		}

		public int Count
		{
			get { return this.childs.Count; }
		}

		public virtual void Prepare()
		{
			foreach (ReportItem item in this.childs)
			{
				item.Prepare(item);
			}
		}

		public virtual void Render()
		{
			foreach (ReportItem item in this.childs)
			{
				if (item.Printable)
				{
					item.Render(item);
				}
			}
			this.Doc.Select(0, 0);
		}
		#endregion

		#region Fußnoten
		/// <summary>
		/// Vergibt die nächste Fußnotennummer.
		/// </summary>
		public int SetFussnote()
		{
			return this.fussnote++;
		}

		public void ResetFussnote()
		{
			this.fussnote = 1;
		}
		#endregion

		#region Hilfen
		/// <summary>
		/// Alle Makros (Beratung, Benutzer, Global) mit ihren aktuellen Werten.
		/// </summary>
		public ArrayList GetAllMakros()
		{
			ArrayList result = new ArrayList();
			MakroManager manager = this.Adam.Mandant.MakroManager;
			result.AddRange(manager.GetMakrosFromList("Beratung", this.Adam.CurrentBeratung));
			result.AddRange(manager.GetMakrosFromList("User", this.Adam.User));
			result.AddRange(manager.GetMakrosFromList("Global", manager));
			return result;
		}

		/// <summary>
		/// Fügt ein Bild an der Eingabeposition ein.
		/// </summary>
		public void PasteImage(Image image)
		{
			if (image != null)
			{
				this.Doc.Images.Add(image, this.Doc.Selection.Start);
			}
		}

		/// <summary>
		/// true, wenn der Text (RTF oder Klartext) keine Zeichen außer Leerraum enthält.
		/// </summary>
		public bool IsEmptyRtf(string rtf)
		{
			if (rtf == null || rtf.Trim().Length == 0)
			{
				return true;
			}
			using (TXTextControl.TextControl tx = new TXTextControl.TextControl())
			{
				tx.Load(rtf, rtf.TrimStart().StartsWith("{\\rtf") ? TXTextControl.StringStreamType.RichTextFormat : TXTextControl.StringStreamType.PlainText);
				return tx.Text.Trim().Length == 0;
			}
		}
		#endregion
	}
}
