/*
 * Wraps the ctlHaushaltsbudget control as a viewer. Each IViewer call and the menu item list are
 * passed straight to it, and failures come back as WohnbauException naming the method.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using SW=System.Windows.Forms;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Client.Viewers
{
  public class ViewHaushaltsbudget : ViewHaushaltsbudget_vo, IViewer, IMenuClient
  {
    public ViewHaushaltsbudget()
    {
    }
		
    #region IViewer Member

    /// <summary>
    /// Context is the inner control, not this wrapper, so callers asking for the context talk to
    /// ctlHaushaltsbudget directly.
    /// </summary>
    public IViewer Context
    {
      get 
      {
        return this.ctlHaushaltsbudget; 
      }
    }

    public bool OnViewerLoad()
    {      
      try
      {  
        // Adam must reach the control before its own OnViewerLoad runs, which is why it is set
        // first.
        this.ctlHaushaltsbudget.Adam = base.Adam;
        return this.ctlHaushaltsbudget.OnViewerLoad();
             
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewHaushaltsbudget.OnViewerLoad()", ex);
      }            
    }

    public bool OnViewerDeactivate()
    {      
      try
      {
        // The control alone decides whether deactivation succeeds; its result is returned
        // unchanged.
        return this.ctlHaushaltsbudget.OnViewerDeactivate();
      }
      catch(Exception ex)
      {
        throw new WohnbauException("ViewHaushaltsbudget.OnViewerDeactivate()", ex);
      }                  
    }

    public bool OnViewerActivate()
    {
      try
      {
        return this.ctlHaushaltsbudget.OnViewerActivate();        
      }
      catch(Exception ex)
      {
        throw new WohnbauException("ViewHaushaltsbudget.OnViewerActivate()", ex);
      }                  
    }
    #endregion

    #region ImenuClient Members

    public StringCollection MenuItems
    {
      get { return this.ctlHaushaltsbudget.MenuItems; }
    }

    #endregion
  }
}
