/*
 * Builds report output as a tree of items that write into the one ReportDocument of their
 * ReportAbstract. Prepare(item) and Render(item) walk the tree depth-first, so each item runs its
 * own step before its children's. The base class also has helpers that work on the document's
 * current selection: they write text, replace macros, turn tagged ranges into paragraph styles,
 * write footnote marks and append table rows. Each helper moves that shared selection, so its
 * position after a call follows from that call.
 */
using System;
using System.Collections;
using System.Drawing;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;

using TXTextControl;

namespace BriraFen.Wohnbau.Report.Common
{
  #region ReportItem
  /// <summary>
  /// Enumerating an item yields its direct children in the order they were added.
  /// </summary>
  public abstract class ReportItem : IEnumerable
  {
    #region add/remove reportitems
    public void Add(ReportItem item)
    {
      this.Childs.Add(item);
    }

    /// <summary>
    /// Recurses through the given item's subtree, so calling it on the root prepares every item
    /// once, parent before its children.
    /// </summary>
    internal void Prepare(ReportItem item)
    {
      item.Prepare();
      foreach (ReportItem i in item)
      {
        this.Prepare(i);
      }
    }
    
    internal void Render(ReportItem item)
    {
      item.Render();
      foreach (ReportItem i in item)
      {
        this.Render(i);
      }
    }

    #endregion

    public abstract void Prepare();

    public abstract void Render();

    public abstract object Tag
    {
      get;
      set;
    }

    public void FormatSelectionNormal()
    {
      try
      {
        this.Doc.Selection.FormattingStyle = "Normal";
      }
      catch (Exception e)
      {
        throw new WohnbauException(string.Format("Fehler in {0}.Render() -> {1}",this.GetType().FullName , e.ToString()));
      }
    }
    
    /// <summary>
    /// Selects with -1 and takes the resulting selection start as the end of the range, then resets
    /// the font from start up to there.
    /// </summary>
    public void SetStyleNormal(int start)
    {
      this.Doc.Select(-1, 0);
      this.SetStyleNormal(start, this.Doc.Selection.Start);
    }

    public void SetStyleNormal(int start, int end)
    {
      try
      {
        this.Doc.Select(start, end);
        // Only the font name of the Normal template style is applied here, not the whole paragraph
        // style.
        this.Doc.Selection.FontName = FormatvorlagenManager.Current.Normal.FontName;
        this.Doc.Select(-1, 0);
      }
      catch (Exception e)
      {
        throw new Exception(string.Format("Fehler in {0}.SetStyleNormal() -> {1}", this.GetType().FullName, e.ToString()));
      }
    }
    
    # region SetFormatvorlagenMakros

    public void SetStyles()
    {
      this.SetStyles(0);
    }

    public void SetStyles(int offset)
    {
      foreach (TemplateStyle style in FormatvorlagenManager.Current.Styles)
      {
        this.SetStyle(style.Id, offset);
      }
    }

    public void SetStyle(string makro)
    {
      this.SetStyle(makro, 0);
    }

    /// <summary>
    /// Each pass removes the first opening and closing tag and styles the text between them. With
    /// "&lt;ab&gt;Text&lt;/ab&gt;" at position 0, pos is 0 and pos2 is 8. Removing the opening tag
    /// shifts the text left by 4, so the selection of length 8 - (0 + 4) = 4 covers "Text".
    /// </summary>
    public void SetStyle(string makro, int offset)
    {
      int pos = 0;
      int pos2 = 0;
      string styleName = string.Empty;
      
      styleName = FormatvorlagenManager.GetStyleNameFromId(makro);

      //überprüfung ob formatvorlage vorhanden
      bool style_exists = this.Doc.ParagraphStyles.GetItem(styleName) != null;

      //alle vorkommen von makro ersetzen
      while ((pos = this.Doc.Find("<" + makro + ">", offset, FindOptions.NoMessageBox)) != -1)
      {
        //ende-tag suchen
        pos2 = this.Doc.Find("</" + makro + ">", offset, FindOptions.NoMessageBox);

        //makros im text ersetzen
        SetMakro("<" + makro + ">", "");
          SetMakro("</" + makro + ">", "");
        
          //formatvorlage setzen
        this.Doc.Select(pos, pos2 - (pos + 4));
        // If the style is unknown, the tags are still removed and the text keeps its formatting.
        if (style_exists)
          this.Doc.Selection.FormattingStyle = styleName;
      }
    }

    public void SetMakro(string makro, string wert)
    {
      this.SetMakro(makro, wert, 0);
    }

    /// <summary>
    /// Find selects the first match, so only that one occurrence is replaced; if nothing is found,
    /// the document is left unchanged.
    /// </summary>
    public void SetMakro(string makro, string wert, int offset)
    {
      if (this.Doc.Find(makro, offset, FindOptions.NoMessageBox) != -1) 
      {
        //matsch tritt auf, wenn mit selection gearbeitet wird und dann direkt der text via
        //this.Doc.Selection.HtmlText geändert wird.
        this.Doc.Selection.Text = wert;
      }
    }
    #endregion

    # region Enumerator
    public IEnumerator GetEnumerator()
    {
      return this.Childs.GetEnumerator();
    }
    # endregion

    public void Write(string s)
    { 
      this.Write(s, true);
    }

    public void Write(string s, bool newLine)
    {
      this.Doc.Selection.Text = s;
      if(newLine)
        this.Doc.NewLine();
    }

    /// <summary>
    /// The raised, smaller number is written inline as " n)" with the number from
    /// Report.SetFussnote. Baseline and size are then restored, and the font is reset from the
    /// cursor on, so the text that follows is not raised.
    /// </summary>
    public void FussnoteToText()
    {
      Doc.Selection.Baseline = 50;
      Doc.ChangeFontSize(-2, Doc.Selection);

      this.Write(string.Format(" {0})", this.Report.SetFussnote()), false);
      
      Doc.Selection.Baseline = 0;
      Doc.ChangeFontSize(2, Doc.Selection);

      this.SetStyleNormal(Doc.Selection.Start);
    }

    # region properties
    
    public FormatvorlagenManager FormatvorlagenManager
    {
      get { return this.Report.Adam.Mandant.FormatvorlagenManager; }
    }

    public bool Printable
    {
      get { return this.printable; }
      set { this.printable = value; }
    }
    #endregion

    ArrayList childs = new ArrayList();
    bool printable = true;    

    public ReportItem(ReportAbstract report)
    {
      this.report = report;
    }

    public ReportAbstract Report
    {
      get 
      {
        // Thrown here so that a missing report is reported by name instead of failing later inside
        // Doc or FormatvorlagenManager.
        if (this.report == null)
          throw new NullReferenceException("ReportItem.Report ist nicht initialisiert!");
        return report;
      }
    }

    ReportAbstract report;

    public ReportDocument Doc
    {
      get { return this.Report.Doc; }
    }
    
    ArrayList Childs
    {
      get { return this.childs; }
    }

    public ReportItem this[int i]
    {
      get
      {
        return this.Childs[i] as ReportItem;
      }
      set
      {
        this.Childs[i] = value;
      }
    }

    public int Count
    {
      get { return this.Childs.Count; }
    }

    /// <summary>
    /// Selects the last cell, using the row and column counts as its indices, and collapses the
    /// selection so the new row goes in after the last row. Returns false for a null table or when
    /// no row can be added. Other errors are rethrown as WohnbauException.
    /// </summary>
    protected bool InsertTableRow(Table table)
    {
      bool erfolg = false;

      try
      {
        if (table != null)
        {
          table.Cells.GetItem(table.Rows.Count, table.Columns.Count).Select();
          this.Doc.Selection.Length = 0;

          if (table.Rows.CanAdd)
          {
            erfolg = table.Rows.Add(TableAddPosition.After, 1);
          }
        }
        return erfolg;
      }
      catch (Exception e)
      {
        throw new WohnbauException(string.Format("Fehler in {0}.InsertTableRow() -> {1}", GetType().FullName, e.ToString()));
      }
    }
  }
  #endregion

  #region IReportItem
  /// <summary>
  /// Creates a ReportItem bound to the given report, which its Doc and Report properties need.
  /// </summary>
  public interface IReportItem
  {
    ReportItem GetReportItem(ReportAbstract report);
  }
  #endregion

  #region TXUnit
  public enum TXUnit
  {
    Twips = 0,
    CM = 1,
    Inch = 2,
    Point = 3,
    TxUnit = 4
  }
  #endregion

}
