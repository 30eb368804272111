/*
 * Shows a fixed selection of two rows, each pairing a display text with a full viewer type name.
 * Loading adds the single column. Each activation rebuilds the rows from List. Every row keeps its
 * TextValuePair in Tag, so the type-name value travels with the row. Failures in the load and
 * activate steps and in both helpers are rethrown wrapped in WohnbauException.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Client.Viewers
{
  public class ViewHaushaltsbudgetUebersicht : ViewHaushaltsbudgetUebersicht_vo
                                               ,IViewer
  {
    private object editObject;
    private ArrayList list;

    public ViewHaushaltsbudgetUebersicht()
      : base()
    {
    }
    public object EditObject
    {
      get { return editObject; }
      set { editObject = value; }
    }
    /// <summary>
    /// Built lazily on the first read and reused afterwards. The entries keep their order,
    /// Einnahmen first and then Ausgaben, each with the type name as its value.
    /// </summary>
    public ArrayList List
    {
      get 
      {
        if(list == null)
        {
          list = new ArrayList();
          list.Add(new TextValuePair("Einnahmen", "BriraFen.Wohnbau.Client.Viewers.ViewEinkommen"));
          list.Add(new TextValuePair("Ausgaben", "BriraFen.Wohnbau.Client.Viewers.ViewHaushaltsbudget"));
        }
        return list; 
      }      
    }
    #region IViewer Member

    public IViewer Context
    {
      get { return this; }
    }
    public bool OnViewerLoad()
    {
      bool result = false;
      try
      {
        // Calling load twice would add a second column, because CreateLV does not check for
        // existing ones.
        CreateLV();
        result = true;
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewFirst.OnViewerLoad", ex);
      }

      return result;
    }
    public bool OnViewerActivate()
    {
      bool result = false;
      try
      {
        FillLV();
        result = true;
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewFirst.OnViewerActivate", ex);
      }

      return result;
    }
    public bool OnViewerDeactivate()
    {
      bool result = false;
      try
      {

        result = true;
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewFirst.OnViewerDeactivate", ex);
      }

      return result;
    }

    #endregion

    private void CreateLV()
    {
      ColumnHeader ch = null;
      try
      {
        ch = new ColumnHeader();
        ch.Text = "Auswahl";
        ch.Width = 350;
        this.lv.Columns.Add(ch);
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewFirst.CreateLV", ex);
      }
    }

    private void FillLV()
    {
      ListViewItem lvi = null;
      try
      {
        // Clearing first keeps the row count at List's two entries, however often the view is
        // activated.
        this.lv.Items.Clear();
        foreach(TextValuePair pair in List)
        {
          lvi = new ListViewItem();
          // The whole pair goes into Tag, not only the text, so the type name can be read back
          // from a row.
          lvi.Tag = pair;
          lvi.Text = pair.Text;
          // Every row gets image index 0 and the same colour, so rows differ only in text and Tag.
          lvi.ImageIndex = 0;
          lvi.ForeColor = System.Drawing.Color.OliveDrab;

          this.lv.Items.Add(lvi);        
        }
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewFirst.CreateLVI", ex);
      }
    }

    private void lv_DoubleClick(object sender, System.EventArgs e)
    {
    }


  }
}
