/*
 * Pairs a column index with a Windows Forms control; both can be set through the constructor or
 * changed later through the properties, and the parameterless constructor leaves index 0 and no
 * control.
 */
using System;

namespace BriraFen.Wohnbau.Client.Helpers
{
  public class ColumnControl
  {
    #region "Attribute"
    
    private int columnIndex;
    private System.Windows.Forms.Control ctrl;
    
    #endregion

    #region "Konstructor"

    public ColumnControl()
    {
    }

    public ColumnControl(int columnIndex, System.Windows.Forms.Control ctrl)
    {
      this.columnIndex = columnIndex;
      this.ctrl = ctrl;
    }

    #endregion

    #region "Properties"

    public int ColumnIndex
    {
      get
      {
        return this.columnIndex;
      }
      set
      {
        this.columnIndex = value;
      }
    }

    public System.Windows.Forms.Control Control
    {
      get
      {
        return this.ctrl;
      }
      set
      {
        this.ctrl = value;
      }
    }


    #endregion
  }
}
