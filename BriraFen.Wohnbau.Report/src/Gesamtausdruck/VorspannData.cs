/*
 * Writes the consultation's Vorspann text onto a new page of the report document after replacing
 * its macros. Render calls WriteVorspann, which inserts a page break and normal formatting. Only
 * when the Vorspann is not empty does it run ParseMakros, which fills the vorspannText field
 * before that field is loaded as RTF. Both steps rethrow any error as a WohnbauException that
 * names the method.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
  public class VorspannData : ReportItem
  {
    private object tag;
    private string description="Vorspann";
    private string vorspannText;

    public VorspannData(ReportAbstract r) : base(r)
    {
    }
    public string Description
    {
      get {return description;}
      set {description=value;}
    }

    public override object Tag 
    {
      get 
      { 
        // Tag must be set before it is read; the Beratung used for rendering comes from
        // Report.Adam, not from Tag.
        if (tag==null) throw new NullReferenceException("Gesamtausdruck.KundeData.Tag nicht initialisiert!");
        return tag;
      }
      set {tag=value;}
    }

    public override string ToString()
    {
      return Description;
    }

    #region hilfsfunktionen

    private Beratung Beratung
    {
      get {return Report.Adam.CurrentBeratung;}
    }

    /// <summary>
    /// Vorbereitung des ReportItem auf Druck
    /// </summary>
    public override void Prepare()
    {
    }

    public override void Render()
    {
      WriteVorspann();
    }

    /// <summary>
    /// schreibe den Vorspann auf "Seite 1"
    /// </summary>
    private void WriteVorspann()
    {
      try {
        Doc.Select(-1,0);
        Doc.Selection.Text="\f";

        SetStyleNormal(Doc.Selection.Start);

        FormatSelectionNormal();

        Doc.SavePosition();

        if (Beratung.Vorspann!=string.Empty)
        {
          ParseMakros();
          // Three blank lines separate the page start from the Vorspann text.
          Doc.NewLines(3);
          Doc.Selection.Load(vorspannText, TXTextControl.StringStreamType.RichTextFormat);
          Doc.Select(-1,0);
          SetStyleNormal(Doc.Selection.Start);

        }
      }
      catch (Exception e) { 
        throw new WohnbauException("VorspannData.WriteVorspann",e);
      }
    }

    /// <summary>
    /// fürt alle Ersetzungen im Vorspannnext durch
    /// </summary>
    private void ParseMakros()
    {
      ArrayList _makros = new ArrayList();
      
      try {
        vorspannText = Beratung.Vorspann;
        _makros = Report.GetAllMakros();
        foreach(Makro m in _makros) {
          if(vorspannText.IndexOf(m.Id)>-1) {
            // Replace substitutes every occurrence. Macros are applied in list order, so a value
            // that contains a later macro Id is replaced again.
            vorspannText=vorspannText.Replace(m.Id, m.Value);
          }
        }
      }
      catch (Exception e) {
        throw new WohnbauException("VorspannData.ParseMakros",e);
      }
    }

    #endregion
  }
}
