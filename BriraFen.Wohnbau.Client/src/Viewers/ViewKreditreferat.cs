/*
 * Hosts a two-tab viewer for a Kreditreferat. OnViewerLoad loads ctlKreditreferat and
 * ctlStellungnahme and then starts tracking the viewer on the selected tab, and tab switches
 * deactivate the previous viewer before the new one is recorded. Activation and deactivation go to
 * both controls, while menu items come only from ctlKreditreferat.
 */
using System;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using SW=System.Windows.Forms;
using BriraFen.Wohnbau.Client.Helpers;
using System.Collections.Specialized;

namespace BriraFen.Wohnbau.Client.Viewers
{
  public class ViewKreditreferat : ViewKreditreferat_vo, IViewer, IMenuClient
  {
    /// <summary>
    /// Viewer of the tab shown last; the tab handler deactivates it before overwriting it.
    /// </summary>
    private IViewer currentViewer;
    
    #region Constructors

    public ViewKreditreferat()
      : base()
    {
      
    }

    #endregion

    #region IViewer Member

    public IViewer Context
    {
      get { return this; }
    }

    private IViewer CurrentViewer
    {
      get { return currentViewer; }
      set { currentViewer = value; }
    }

    #region ImenuClient Members

    public StringCollection MenuItems
    {
      get { return this.ctlKreditreferat.MenuItems; }
    }

    #endregion

    public bool OnViewerLoad()
    {      
      bool result = false;
      try
      {
        this.tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");        
        this.tc.TabPages[0].ImageIndex = 0;
        this.tc.TabPages[1].ImageIndex = 5;

        this.ctlKreditreferat.Adam = base.Adam;
        this.ctlKreditreferat.OnViewerLoad();

        this.ctlStellungnahme.Adam = base.Adam;
        this.ctlStellungnahme.OnViewerLoad();

        // The first control of the selected tab must implement IViewer, otherwise the cast throws;
        // the handler is attached only after both controls are loaded.
        CurrentViewer = (IViewer)tc.SelectedTab.Controls[0];
        this.tc.SelectedIndexChanged += new EventHandler(this.tc_SelectedIndexChanged);
        
        result = true;
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewKreditreferat.OnViewerLoad Fehlgeschlagen.", ex);
      }

      return result;
    }

    public bool OnViewerDeactivate()
    {      
      bool result = false;
      try
      {
        // With &&, a false result from ctlKreditreferat skips ctlStellungnahme, which is then not
        // deactivated.
        result = this.ctlKreditreferat.OnViewerDeactivate() && this.ctlStellungnahme.OnViewerDeactivate();        
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewKreditreferat.OnViewerLoad Fehlgeschlagen.", ex);
      }

      return result;
    }

    public bool OnViewerActivate()
    {      
      bool result = false;
      try
      {
        // Return values of both calls are not checked; result becomes true whenever neither
        // throws.
        this.ctlKreditreferat.OnViewerActivate();
        this.ctlStellungnahme.OnViewerActivate();
        result = true;
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewKreditreferat.OnViewerLoad Fehlgeschlagen.", ex);
      }

      return result;
    }

    private void tc_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {        
        if(CurrentViewer != null)
        {
          CurrentViewer.OnViewerDeactivate();
        }

        // Selecting the second tab sets the current Textbaustein type to Stellungnahme.
        if(tc.SelectedIndex == 1)
        {
          TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Stellungnahme);
        }

        CurrentViewer = (IViewer)tc.SelectedTab.Controls[0];
      }
      catch (Exception ex)
      {
        throw new WohnbauException("ViewKreditreferat.tc_SelectedIndexChanged", ex);
      }
    }
    #endregion

  }
}
