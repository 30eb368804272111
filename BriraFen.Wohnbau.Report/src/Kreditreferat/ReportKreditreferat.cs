/*
 * Builds the Kreditreferat document: Render loads the client's header/footer template with its
 * macros filled in, applies the current style set, then replaces the report's items with nine
 * sections that each read the current Beratung's Kreditreferat through their Tag. Stellungnahme
 * calls back into RenderKunde to write its client block.
 */
using System;
using System.Collections;
 
using System.Windows.Forms;

using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	/// <summary>
	/// Generiert ein Kreditreferat-Dokument.
	/// </summary>
	public class ReportKreditreferat : ReportAbstract
	{			
		private object tag;
		private string description = "Besicherungstableau";
		 

		public ReportKreditreferat(BriraFen.Wohnbau.Bll.Adam adam): base("Adam")
		{						
		}		

		public string Description
		{
			get{ return description;}
			set{ description = value;}
		}

		
		public override object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}							


		private Bll.Kreditreferat EditObject
		{
			get{ return Adam.CurrentBeratung.Kreditreferat;}
		}		


		private Bll.Kreditreferat CurrentKreditreferat
		{
			get{ return Adam.CurrentBeratung.Kreditreferat;}
		}		
		
		#region Overrides

		
		/// <summary>
		/// Returns the editable Description, so a list showing this report displays that text.
		/// </summary>
		public override string ToString()
		{
			return Description;
		}


		/// <summary>
		/// Order matters: loading the template resets the document, so styling and items must
		/// follow it, and RemoveAll drops items from an earlier Render before AddChilds registers
		/// fresh ones, so repeated calls don't duplicate sections.
		/// </summary>
		public override void Render()
		{			
			LoadHeaderFooter();			
			Doc.ApplyStyle(Adam.Mandant.FormatvorlagenManager.Current);
			RemoveAll();
			AddChilds();
			base.Render();
		}


		private void LoadHeaderFooter()
		{
			string header = string.Empty;
			Bll.HeaderFooterTemplate hft = null;
			ArrayList makros = null;

			try
			{
				makros = GetAllMakros();
				hft = Adam.Mandant.HeaderFooterManager.Current;
				header = hft.Content;

				// Each macro id found in the template is replaced by its value everywhere it
				// occurs; a template without macros is loaded unchanged.
				foreach(Bll.Makro m in makros)
				{
					if(header.IndexOf(m.Id) > -1)
					{
						header = header.Replace(m.Id, m.Value);
					}
				}
										
				// Loading the RTF replaces the document; the text is then emptied and the
				// selection collapsed so the sections write into a blank body.
				Doc.Load(header, TXTextControl.StringStreamType.RichTextFormat);
				Doc.Text = "";			
				Doc.Select(-1, 0);
			}
			catch(Exception ex)
			{
				// Any failure, including a missing template, is rethrown wrapped with this
				// method's name.
				throw new Bll.WohnbauException("ReportKreditreferat.LoadHeaderFooter", ex);
			}
		}	


		private void AddChilds()
		{
			KreditreferatHeader kh = null;
			LiegVorlasten lv = null;
			Sicherheiten sicherheit = null;
			BeraterUnterschrift bu = null;
			HhBudgetPauschal hb = null;
			EinkommenDetail ed = null;
			Ratenbelastung rb = null;
			AusgabenDetail ad = null;
			Stellungnahme stellungnahme = null;
	
			// Every section gets the same Kreditreferat as Tag before it is added; the item
			// classes here throw when Tag is read while unset.
			kh = new KreditreferatHeader(this);
			kh.Tag = CurrentKreditreferat;
			Add(kh);

			lv = new LiegVorlasten(this);
			lv.Tag = CurrentKreditreferat;
			Add(lv);

			sicherheit = new Sicherheiten(this);
			sicherheit.Tag = CurrentKreditreferat;
			Add(sicherheit);
			
			bu = new BeraterUnterschrift(this);
			bu.Tag = CurrentKreditreferat;
			Add(bu);

			hb = new HhBudgetPauschal(this);
			hb.Tag = CurrentKreditreferat;
			Add(hb);

			ed = new EinkommenDetail(this);
			ed.Tag = CurrentKreditreferat;
			Add(ed);

			rb = new Ratenbelastung(this);
			rb.Tag = CurrentKreditreferat;
			Add(rb);

			ad = new AusgabenDetail(this);
			ad.Tag = CurrentKreditreferat;
			Add(ad);

			stellungnahme = new Stellungnahme(this);
			stellungnahme.Tag = CurrentKreditreferat;
			Add(stellungnahme);
		}


		/// <summary>
		/// Writes the client block for Stellungnahme: a "Kunde:" line with the description at the
		/// head tab stop, then a line with street, postcode and place aligned under it by a leading
		/// tab.
		/// </summary>
		public void RenderKunde()
		{
			Doc.Select(-1, 0);
			Doc.NewLine();
		
			// Tabs prepare
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
			Doc.Selection.ParagraphFormat.TabTypes = Controls.TabData.TypesKReferatHead;
			Doc.Selection.ParagraphFormat.TabPositions = Controls.TabData.TabsKReferatHead;
			
			Doc.Selection.Text = string.Format("Kunde:\t{0}", this.Adam.CurrentKunde.Description);
			Doc.Select(-1, 0);
			Doc.NewLine();
			
			Doc.Selection.Text = string.Format("\t{0}, {1} {2}", 
				this.Adam.CurrentKunde.Strasse, 
				this.Adam.CurrentKunde.Plz, 
				this.Adam.CurrentKunde.Ort);
		}

		#endregion
	}
}
