/*
 * Renders the consumer credit information for each credit of the current consultation into the
 * report document. For every credit that has this information, WriteVki starts a new page and
 * builds a fresh VkiEngine. It fills the engine with the report's macros, then the form fields
 * from AddFormularMakros, then the information's own macros, and finally merges and loads the
 * resulting RTF. The Adam is read from Tag, so Tag must hold an Adam before Render is called.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Common.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.VerbraucherkreditInformation;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
  public class VkiData : ReportItem
  {
    private object tag;

    public VkiData(ReportAbstract r) : base(r)
    {
    }
    public string Description 
    {
      get { return "Verbraucherkreditinformation"; }
    }

    public override object Tag 
    {
      get {return tag; }
      set {tag=value; }
    }

    public Adam Adam
    {
      // Returns null when Tag is unset or is not an Adam.
      get { return Tag as Adam; }
    }

    public override void Render()
    {
      WriteVki();
    }
    #region hilfsfunktionen

    /// <summary>
    /// schreibt die Verbraucherkreditinformation, so 
    /// vorhanden wird eine neue Seite eingefügt...
    /// </summary>
    private void WriteVki()
    {
      VkiEngine engine = null;
      System.Collections.ArrayList _makros = null;
      Doc.SavePosition();
      FormatSelectionNormal();

      int oldStart = Doc.Selection.Start;
      
      FormatSelectionNormal();

      foreach(Kredit k in Adam.CurrentBeratung.Kredite)
      {
        if (k.HasVerbraucherkreditInformation)
        {
          engine = new VkiEngine();
          _makros = new System.Collections.ArrayList();
          
          // A form feed puts each credit's information on its own page.
          Doc.Selection.Text="\f";
          Doc.Select(-1,0);
          SetStyleNormal(Doc.Selection.Start);

          #region vorhandene Makros einfügen
          try
          {
            _makros = Report.GetAllMakros();
            foreach(Makro m in _makros)
            {
              engine.AddMakro(m.Id,m.Value);
            }
          }
          catch (Exception e)
          {
            // Any failure while collecting the report macros aborts the whole render, wrapped with
            // this location.
            throw new WohnbauException("VkiData.WriteVki (addMakros)",e);
          }

         #endregion

          engine.Vki = k.VerbraucherkreditInformation;
          engine.Vki.Context=k; //muss sein, da im Kreditgespräch mehrer Kredite ....

          this.AddFormularMakros(engine);
	
          foreach (Makro m in engine.Vki.GetMakros())
          {
            try
            {
              engine.AddMakro(m.Id, m.Value);
            }
            catch (WohnbauException)
            {
              // A single macro that throws WohnbauException is filled with the text 'Makrofehler!'
              // so that the merge still runs.
              engine.AddMakro(m.Id,"Makrofehler!");
            }
          }

          engine.Merge();
          Doc.Select(-1,0);
          Doc.Selection.Load(engine.AsRtf, TXTextControl.StringStreamType.RichTextFormat);
          Doc.Select(-1,0);
          SetStyleNormal(Doc.Selection.Start);
        }
      }
    }

    private void AddFormularMakros(VkiEngine engine)
    {
      VerbraucherkreditInformation.StatusListItem[] statusItems = null;
      string msgText = "";
      string fieldName = "";

      foreach (TextValuePair tp in engine.Vki.GetVkiTextValuePairItems())
      {
        // Reset for each pair; a pair with a null Tag is registered with an empty value.
        msgText = "";
        // Statuslistenwerte -> zusammensetzen
        if (tp.Tag != null)
        {
          statusItems = tp.Tag as VerbraucherkreditInformation.StatusListItem[];
          if (statusItems != null)
          {
            // Example: a single item 'fest' gives 'fest'; items A (selected) and B give '[X]
            // A\r\n[ ] B\r\n'. An empty array leaves the text empty.
            if (statusItems.Length==1) 
            { // nur eine Gültigkeit - Auswahl indizierbar
              msgText = statusItems[0].Text;
            } else {
              foreach (VerbraucherkreditInformation.StatusListItem item in statusItems)
              {
                msgText += String.Format("[{0}] {1}\r\n", (item.Selected ? "X" : " "), item.Text);
              }
            }
          }
          else
          {
            // If Tag is set but is not a StatusListItem array, a placeholder text is used instead.
            msgText = "(noch) keine gültigen StatuslistItems...";
          }
        }
        // der Makroname im Formular beginnt nach dem ersten "#"
        if (tp.Text.Contains("#") && tp.Text.IndexOf("#") != tp.Text.Length)
          fieldName = tp.Text.Substring(tp.Text.IndexOf("#") + 1);
        else
          fieldName = tp.Text;

        engine.AddMakro(String.Format("[{0}]", fieldName), msgText);
      }
    }

      /// <summary>
      /// Vorbereitung des ReportItem auf Druck
      /// </summary>
      public override void Prepare()
    {
    }
    #endregion
  }
}
