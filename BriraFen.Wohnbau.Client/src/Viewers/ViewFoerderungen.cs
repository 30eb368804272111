/*
 * Forwards the viewer lifecycle and the menu list to the embedded control ctlFoerderungen.
 * Exceptions from the control are not wrapped here and propagate unchanged. A false from the
 * control's load or activate step is passed back as false.
 */
using System.Collections.Specialized;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Client.Viewers
{
  public class ViewFoerderungen : ViewFoerderungen_vo, IViewer, IMenuClient
  {    
    #region Constructors

    public ViewFoerderungen()
      : base()
    {
    }

    #endregion
    
    #region IViewer Member

    public IViewer Context
    {
      // The control's own Context is returned, not the control itself.
      get { return this.ctlFoerderungen.Context; }
    }

    public bool OnViewerLoad()
    {      
      // Adam must be set before the control's load runs.
      this.ctlFoerderungen.Adam = base.Adam;
      if(!this.ctlFoerderungen.OnViewerLoad())
      {
        return false;
      }

      return true;
    }

    public bool OnViewerDeactivate()
    {      
      // Returns true whatever the control's deactivate step reports.
      bool result = true;
      this.ctlFoerderungen.OnViewerDeactivate();
      return result;
    }

    public bool OnViewerActivate()
    {
      if(!this.ctlFoerderungen.OnViewerActivate())
      {
        return false;
      }

      return true;
    }
    #endregion

    #region ImenuClient Members

    public StringCollection MenuItems
    {
      get { return this.ctlFoerderungen.MenuItems; }
    }

    #endregion
  }
}
