/*
 * Fills a Ratenübersicht RTF template with yearly figures from the current Beratung's cumulative
 * timeline. The template is loaded once from an embedded resource. Render writes one row per entry
 * of Data by replacing the numbered J, Q and A placeholders. It then fills every remaining row
 * number up to 40 with consecutive year labels and 0.00. With no data it writes only a notice.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll.Charting;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Controls;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Ratenübersicht
	/// </summary>
	public class ReportItemRatenUebersicht : ReportItem
	{
		private object _tag;
		private string _rtf=string.Empty;
		private TextValuePair[] _data=null;

		#region Construction
		public ReportItemRatenUebersicht(ReportAbstract r):base(r)
		{
		}
		#endregion

		#region Public Properties
		private TextValuePair[] Data
		{
			get
			{
				// Computed once on first access and cached, so later changes to the Beratung's
				// timelines are not picked up.
				if (_data==null)
				{
					KumulierteZeitlinie zeitlinie=new KumulierteZeitlinie();
					zeitlinie.Zeitlinien = Adam.CurrentBeratung.ZeitlinienForChart;
					_data = zeitlinie.Jahresbelastung;
				}

				return _data;
			}
		}

		private string Rtf
		{
			get
			{
				// An empty cache triggers a read of the embedded template using the system default
				// encoding.
				if (_rtf.Length==0)
				{
					using (Stream s=Assembly.GetExecutingAssembly().GetManifestResourceStream("BriraFen.Wohnbau.Report.Templates.raten_uebersicht.rtf"))
					{
						using(StreamReader sr=new StreamReader(s,Encoding.Default))
						{
							_rtf=sr.ReadToEnd();
						}
					}
				}

				return _rtf;
			}
		}
		protected virtual string Description
		{
			get{ return "Ratenübersicht";}
		}
		#endregion

		#region Public Overrided Properties
		public override object Tag
		{
			get{return _tag;}
			set{_tag=value;}
		}
		private Bll.Adam Adam
		{
			get {return _tag as Bll.Adam;}
		}
		#endregion

		#region Hilfsfunktionen
		/// <summary>
		/// Finds search starting at pos and overwrites the found text, which is the current
		/// selection, with replace. It returns the hit position so the next call continues from
		/// there. On a miss it returns 0, so the next search starts again at the document start.
		/// </summary>
		private int Replace(string search,string replace,int pos)
		{
			int m1 = 0;
			int m2 = pos;
			m1 = this.Doc.Find(search,pos,TXTextControl.FindOptions.NoMessageBox);
			if (m1 != -1)
			{
				this.Doc.Selection.Text = replace;
				m2 = m1;
			}
			else
			{
				m2 = 0;
			}

			return m2;
		}
		#endregion

		#region Overrideable, public methods
		public override void Prepare()
		{}

		public override void Render()
		{
			int anzVorgaben=1;
			int toVert=0;
			int newVert=0;
			string[] jahr=null;

			if ((this.Data==null) || (this.Data.Length==0))
			{
				this.Doc.Text = "Keine Daten vorhanden...";
				return;
			}
			else
			{
				this.Doc.Load(this.Rtf,TXTextControl.StringStreamType.RichTextFormat);
				this.Doc.Select(0,0);

				// The first entry's Text is parsed as an int year, and Convert throws if that text
				// is not a number.
				toVert = System.Convert.ToInt32(this.Data[0].Text);

				//Vorgabezeilen schreiben
				foreach(TextValuePair tvp in this.Data)
				{
					// Tag must split on '/' into at least five parts: the four Q values and then
					// the A value.
					jahr = tvp.Tag.ToString().Split('/');
					newVert = this.Replace("J" + anzVorgaben.ToString(),tvp.Text,newVert);
					newVert = this.Replace("Q" + anzVorgaben.ToString() + "1",jahr[0],newVert);
					newVert = this.Replace("Q" + anzVorgaben.ToString() + "2",jahr[1],newVert);
					newVert = this.Replace("Q" + anzVorgaben.ToString() + "3",jahr[2],newVert);
					newVert = this.Replace("Q" + anzVorgaben.ToString() + "4",jahr[3],newVert);
					newVert = this.Replace("A" + anzVorgaben.ToString() + "4",jahr[4],newVert);
					anzVorgaben++;
				}
				// Example: with a first year of 2010 and three entries, anzVorgaben ends at 4, so
				// toVert becomes 2010 + 4 - 1 = 2013. That is the label for the first filler row.
				toVert = toVert + anzVorgaben;
				toVert--;

				//Übrigen Zeilen mit 0.00 Füllen
				newVert=0;
				this.Doc.Select(-1,-1);
				for (int i = anzVorgaben; i <= 40; i++)
				{
					newVert = this.Replace("J" + i,toVert.ToString(),newVert);
					newVert = this.Replace("Q" + i + "1","0.00",newVert);
					newVert = this.Replace("Q" + i + "2","0.00",newVert);
					newVert = this.Replace("Q" + i + "3","0.00",newVert);
					newVert = this.Replace("Q" + i + "4","0.00",newVert);
					newVert = this.Replace("A" + i + "4","0.00",newVert);
					toVert++;
				}
			}
		}
		#endregion
	}
}
