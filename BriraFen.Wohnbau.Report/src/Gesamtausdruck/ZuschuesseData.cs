/*
 * Writes the section listing the initial monthly subsidies and charges of the current consultation
 * into the report document. Render writes nothing unless at least one of the four lists
 * Zuschuesse, BelastungSonstigeDZ, ZuschuesseDarlehenHatZuschuss and ZuschuesseFoerderungen has
 * items. WriteZuschuesse then adds an H5 heading and sets the tab layout from TabData. It writes
 * one tab-separated title and amount line per item, with an optional smaller description line, and
 * closes with a framed bold sum taken from Beratung.SummeZuschuesse.
 */
using System;


using BriraFen.Wohnbau.Report.Controls;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using Selection=TXTextControl.Selection;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	public class ZuschuesseData : ReportItem
	{
		Object tag;
		string description = "monatliche Zuschüsse/Belastungen (anfänglich)";

		public ZuschuesseData(ReportAbstract r) : base(r)
		{
		}
		#region allgemeine Eigenschaften
		public string Description
		{
			get {return description;}
			set {description = value;}
		}

		public override object Tag 
		{
			get 
			{ 
				if (tag==null) throw new NullReferenceException("Gesamtausdruck.ZuschuesseData.Tag nicht initialisiert!");
				return tag;
			}
			set {tag = value;}
		}

		public override string ToString()
		{
			return Description;
		}

    #endregion

		private Beratung Beratung
		{
			get {return Report.Adam.CurrentBeratung;}
		}

		public override void Prepare()
		{
		}

    public override void Render()
    {
      // Length is read on all four lists, so each of them must be non-null here.
      bool isWritable = Beratung.Zuschuesse.Length>0
                        || Beratung.BelastungSonstigeDZ.Length>0
                        || Beratung.ZuschuesseDarlehenHatZuschuss.Length>0
                        || Beratung.ZuschuesseFoerderungen.Length>0;

      if (isWritable)
        WriteZuschuesse();
    }
    #region Hilfsfunktionen

     private void WriteZuschuesse()
		{
			int insertIndex = 0;
			try 
			{
				Doc.NewLine();
				Doc.SavePosition();
        FormatSelectionNormal();

				// Start of the heading text, so that SetStyle applies H5 from this position.
				insertIndex = Doc.Selection.Start;
				Doc.Selection.Text = "<H5>"+Description+"</H5>";			
 
				SetStyle("H5",insertIndex);

        Doc.Select(-1,0);
        Doc.NewLines(2);

        FormatSelectionNormal();

        // The old tab stops are cleared before the Sdz tab set is applied, so that the title and
        // amount columns line up.
        Doc.Selection.ParagraphFormat.ResetTabPositions();
        Doc.Selection.ParagraphFormat.ResetTabTypes();

        Doc.Selection.ParagraphFormat.TabTypes = TabData.TypesSdz;
        Doc.Selection.ParagraphFormat.TabPositions = TabData.TabsSdz;

        // The sections are written in a fixed order: Zuschuesse, ZuschuesseDarlehenHatZuschuss,
        // BelastungSonstigeDZ, ZuschuesseFoerderungen.
        if (Beratung.Zuschuesse!=null) 
        {
          foreach(IPrintableItem item in Beratung.Zuschuesse) 
          {
            Write(String.Format("{0}\t{1}", item.Title, Format.Betrag(item.Betrag,2)));
            if (item.Description!=String.Empty)
            {
              // The description is written one font step smaller; the size is restored right
              // after, so the next item line keeps its size.
              Doc.ChangeFontSize(-1,Doc.Selection);
              Write(item.Description);
              Doc.ChangeFontSize(1,Doc.Selection);
            }
          }
        }

        foreach(IPrintableItem item in Beratung.ZuschuesseDarlehenHatZuschuss) 
        {
          Write(String.Format("{0}\t{1}", item.Title, Format.Betrag(item.Betrag,2)));
          if (item.Description!=String.Empty)
          {
            Doc.ChangeFontSize(-1,Doc.Selection);
            Write(item.Description);
            Doc.ChangeFontSize(1,Doc.Selection);
          }
        }

        if (Beratung.BelastungSonstigeDZ.Length>0) 
        {
          foreach(IPrintableItem item in Beratung.BelastungSonstigeDZ) 
          {
            // Charges are printed negated, so a Betrag of 150 appears as -150; the other lists
            // keep their sign.
            Write(String.Format("{0}\t{1}", item.Title, Format.Betrag(-item.Betrag,2)));
            if (item.Description!=String.Empty)
            {
              Doc.ChangeFontSize(-1,Doc.Selection);
              Write(item.Description);
              Doc.ChangeFontSize(1,Doc.Selection);
            }
          }
        }

        if (Beratung.ZuschuesseFoerderungen.Length>0) 
        {
          foreach(IPrintableItem item in Beratung.ZuschuesseFoerderungen) 
          {
            Write(String.Format("{0}\t{1}", item.Title, Format.Betrag(item.Betrag,2)));
            if (item.Description!=String.Empty)
            {
              Doc.ChangeFontSize(-1,Doc.Selection);
              Write(item.Description);
              Doc.ChangeFontSize(1,Doc.Selection);
            }
          }
        }

        if (Beratung.Zuschuesse.Length>0 
              || Beratung.BelastungSonstigeDZ.Length>0
              || Beratung.ZuschuesseDarlehenHatZuschuss.Length>0
              || Beratung.ZuschuesseFoerderungen.Length>0)
        {
          // The sum line gets a single top rule that sets it apart from the item lines; 'Summe' is
          // written first, and only the amount is bold.
          Doc.Selection.ParagraphFormat.Frame = TXTextControl.Frame.TopLine;
          Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.Single;

          Write("Summe", false);
          Doc.Selection.Bold=true;
          Write(String.Format("\t{0}", Format.Betrag(Beratung.SummeZuschuesse,2)));
          Doc.Selection.Bold=false;

          Doc.Selection.ParagraphFormat.Frame = (TXTextControl.Frame)9371648;
        }

				Doc.Select(-1,0);
        SetStyleNormal(Doc.Selection.Start);
        // Checks for a page break after the block, then leaves two blank lines before the next
        // report item.
        Doc.CheckPageBreak();
				Doc.NewLines(2);
			}
			catch (Exception e)
			{
				// The message carries the full text of the caught exception, because that
				// exception is not passed on as the inner exception.
				throw new BriraFen.Wohnbau.Bll.WohnbauException(
          String.Format("Fehler in {0}.WriteBarmitel() -> {1}",this.GetType().FullName,e.ToString()));
			}		
		}
  #endregion
	}
}
