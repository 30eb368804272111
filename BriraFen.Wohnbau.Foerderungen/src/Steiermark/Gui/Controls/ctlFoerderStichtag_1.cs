/*
 * Edits the living area, persons and children of a FoerderStichtag_1 and shows the yearly
 * subsidisable income of its Beratung. The host calls OnViewerLoad once to hook the TextChanged
 * handlers and OnViewerActivate to fill the boxes. OnViewerDeactivate writes all values back,
 * flags the Beratung as changed and reports validity. Between those calls each edit is written
 * through and validated at once. Any failure in the three lifecycle methods is rethrown as
 * WohnbauException naming the method.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    public class
      ctlFoerderStichtag_1: ctlFoerderStichtag_1_vo, IViewerStichtag
    {
      private object stichtag;

      public ctlFoerderStichtag_1()
      { }

      /*************************************** PROPERTIES ***************************************/
      public Beratung Beratung
      {
        get
        {
          // Taken from the Stichtag's Context, so it is null when that Context is not a Beratung.
          return this.Stichtag.Context as Beratung;
        }
      }

      public IViewer Context
      {
        get { return this; }
      }

      public FoerderStichtag_1 Stichtag
      {
        get
        {
          // Null if FoerderStichtag holds anything other than a FoerderStichtag_1.
          return this.stichtag as FoerderStichtag_1;
        }
      }

      public object FoerderStichtag
      {
        get { return this.stichtag; }
        set { this.stichtag = value; }
      }

      
      /*************************************** EVENT HANDLING ***************************************/
      public bool OnViewerLoad()
      {
        bool result = false;
        try
        {
          tbKinder.TextChanged += new EventHandler(tbKinder_TextChanged);
          tbNutzflaeche.TextChanged += new EventHandler(tbNutzflaeche_TextChanged);
          tbPersonen.TextChanged += new EventHandler(tbPersonen_TextChanged);
          result = true;
        }
        catch (Exception e)
        {
          throw new WohnbauException("ctlFoerderStichtag_1.OnViewerLoad()",e);
        }
        return result;
      }

      public bool OnViewerDeactivate()
      {
        bool result = false;
        try
        {
          this.Stichtag.Nutzflaeche= tbNutzflaeche.Value;
          this.Stichtag.Personen = (int)tbPersonen.Value;
          this.Stichtag.Kinder = (int)tbKinder.Value;

          // Values are written back before Validate so the check sees the current input. The
          // result of that check decides whether the viewer may be left.
          this.Beratung.SetChanged();
          this.Stichtag.Validate();
          result = this.Stichtag.IsValid;
        }
        catch (Exception e)
        {
          throw new WohnbauException("ctlFoerderStichtag_1.OnViewerDeactivate", e);
        }
        return result;
      }


      public bool OnViewerActivate()
      {
        bool result = false;
        try
        {
          // Shown as a yearly figure: a monthly FoerderbareSumme of 2000 appears as 24000.
          this.tbEinkommen.Value = this.Beratung.Einkommen.FoerderbareSumme*12;
          this.tbNutzflaeche.Value = this.Stichtag.Nutzflaeche;
          this.tbPersonen.Value = this.Stichtag.Personen;
          this.tbKinder.Value = this.Stichtag.Kinder;
          result = true;
        }
        catch (Exception e)
        {
          throw new WohnbauException("ctlFoerderStichtag_1.OnViewerActivate", e);
        }
        return result;
      }

      /// <summary>
      /// Each edit updates the Stichtag and validates right away, so its state stays current even
      /// before OnViewerDeactivate runs.
      /// </summary>
      protected void tbKinder_TextChanged(Object sender, EventArgs e)
      {
        this.Stichtag.Kinder = (int)this.tbKinder.Value;
        this.Stichtag.Validate();
      }

      protected void tbNutzflaeche_TextChanged(Object sender, EventArgs e)
      {
        this.Stichtag.Nutzflaeche = Convert.ToDecimal(this.tbNutzflaeche.Value);
        this.Stichtag.Validate(); 
      }

      protected void tbPersonen_TextChanged(Object sender, EventArgs e)
      {
        this.Stichtag.Personen = (int)this.tbPersonen.Value;
        this.Stichtag.Validate();
      }

    }
}
