/*
 * Steps a form through the panels kept in pages, with counter as the index of the one on show.
 * ShowPanel puts that panel's control into panelData and sets the back, next and finish buttons
 * from its position. The next and back handlers move counter only while the current panel is
 * valid, and finish checks every panel before raising Finnished.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.Wizard
{
  /// <summary>
  /// Dialog that guides the user through a sequence of wizard panels.
  /// </summary>
  public class WizardDialog : WizardDialog_vo
  {
    public event XEventHandler PanelAdded;
    public event XEventHandler PanelNext;
    public event XEventHandler PanelPrevious;
    public event XEventHandler PanelChanged;
    public event XEventHandler PanelError;
    public event XEventHandler Finnished;

    /// <summary>
    /// Panels in the order they were added; counter indexes into this list and starts at the first
    /// page.
    /// </summary>
    ArrayList pages  = new ArrayList();
    int       counter = 0;
    
    public WizardDialog()
    {
      pb_finnish.Click += new EventHandler(pb_finnish_click);
      pb_next.Click    += new EventHandler(pb_next_click);
      pb_back.Click    += new EventHandler(pb_back_click);
      pb_cancel.Click  += new EventHandler(pb_cancel_click);

      // Back and finish stay off until ShowPanel sets the buttons for the page on show.
      pb_back.Enabled    = false;
      pb_finnish.Enabled = false;
    }

    public void pb_cancel_click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    public string TitleLarge
    {
      set
      {
        this.infoBar.Text1 = value;
      }
    }

    public string TitleSmall
    {
      set
      {
        this.infoBar.Text2 = value;
      }
    }

    protected void pb_finnish_click(object sender, EventArgs e)
    {
      try
      {
        // Finnished is raised only when IsValid passes for every panel, not just the current one.
        if(this.IsValid && this.Finnished!=null)
          this.Finnished(this, new XEventArgs(this));
      }
      catch(Exception ex)
      {
        throw ex;
      }
    }

    public bool IsValid
    {
      get
      {
        IWizardPanel panel  = null;
        try
        {
          // The first invalid panel ends the loop: with three panels where the second fails,
          // PanelError carries the second and the third is never checked.
          for(int i=0; i<this.Count; i++)
          {
            panel = this[i];
            if(!panel.IsValid)
            {
              if(this.PanelError!=null)
                this.PanelError(this, new XEventArgs(panel));
              return false;
            }
          }
          return true;
        }
        catch(Exception ex)
        {
          throw ex;
        }
      }
    }

    public void ShowPanel()
    {
      this.ShowPanel(counter);
    }

    /// <summary>
    /// i must lie between 0 and Count-1, since the indexer returns null outside that range.
    /// </summary>
    public void ShowPanel(int i)
    {
      IWizardPanel panel  = null;
      Control      ctrl   = null;
      try
      {
        panel  = this[i];
        ctrl   = (Control)panel;
        counter = i;
          
        this.panelData.Controls.Clear();
        this.panelData.Controls.Add(ctrl);
        ctrl.Dock = DockStyle.Fill;
        ctrl.Show();
        
        // On the last page finish replaces next; with three panels, index 2 disables next and
        // enables finish.
        if(counter==this.Count-1)
        {
          pb_next.Enabled    = false;
          pb_finnish.Enabled = true;
        }
        else
        {
          pb_next.Enabled    = true;
          pb_finnish.Enabled = false;
        }

        if(counter==0)
        {
          pb_back.Enabled = false;
        }
        else
        {
          pb_back.Enabled    = true;
        }

        if(this.Count==1)
        {
          pb_next.Enabled = false; 
        }

        // PanelChanged is raised after the buttons are set, and focus moves to the panel last.
        if(this.PanelChanged!=null)
          this.PanelChanged(this, new XEventArgs(panel));

        ctrl.Focus();
      }
      catch(Exception ex)
      {
        throw ex;
      }
    }

    public IWizardPanel Current
    {
      get{ return this[counter]; }
    }

    protected void pb_next_click(object sender, EventArgs e)
    {
      try
      {
        IWizardPanel panel = null;

        // An invalid panel blocks moving forward; the dialog stays on it and only PanelError is
        // raised.
        if(!this.Current.IsValid)
        {
          if(this.PanelError!=null)
            this.PanelError(this, new XEventArgs(Current));
          return;
        }

        if(counter<this.Count)
        {
          if(counter>=0)
            panel = this[counter];

          // PanelNext is raised after the new page is shown and carries the page that was left.
          counter++;
          this.ShowPanel();

          if(this.PanelNext!=null)
            this.PanelNext(this, new XEventArgs(panel));
        }
      }
      catch(Exception ex)
      {
        throw ex;
      }
    }

    protected void pb_back_click(object sender, EventArgs e)
    {
      try
      {
        IWizardPanel panel = null;

        if(!this.Current.IsValid)
        {
          if(this.PanelError!=null)
            this.PanelError(this, new XEventArgs(Current));
          return;
        }
        
        if(counter>0)
        {
          // Unlike next, PanelPrevious fires before the earlier page is shown; on the first page
          // counter stays put but ShowPanel still redraws it.
          panel = this[counter];
          counter--;
          if(this.PanelPrevious!=null)
            this.PanelPrevious(this, new XEventArgs(panel));
        }
        this.ShowPanel();
      }
      catch(Exception ex)
      {
        throw ex;
      }
    }


    public System.Collections.IEnumerator GetEnumerator()
    {
      return this.pages.GetEnumerator();
    }

    public void Add(IWizardPanel panel)
    {
      this.pages.Add(panel);
      panel.Wizard = this;
      // The panel is stored and linked to this dialog whatever OnViewerLoad returns; that result
      // only decides whether PanelAdded is raised.
      if(panel.OnViewerLoad() && this.PanelAdded != null)
        this.PanelAdded(this, new XEventArgs(panel));
    }

    public int Count
    {
      get { return pages.Count; }
    }

    public IWizardPanel this[int i]
    {
      get
      {
        IWizardPanel ret = null;

        if(i>= 0 && i<this.pages.Count)
        {
          ret = (IWizardPanel)pages[i];
          return ret;
        }
        else
          return ret;
      }
    }
  }
}
