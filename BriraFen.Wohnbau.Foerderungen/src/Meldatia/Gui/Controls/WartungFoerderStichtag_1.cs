/*
 * Edits the six maintenance values of a FoerderStichtag_1: a term and an interest rate each for
 * the general case, for Wohnung and for Erwerb. Assigning Context or Stichtag stores the object
 * and at once copies its values into the numeric boxes through Initialize. Commit writes the boxes
 * back, cutting the terms to whole numbers, and then marks the Stichtag's template as changed.
 * Both methods reach the values through the FoerderStichtag_1 property, so the assigned Stichtag
 * must be a FoerderStichtag_1.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
  public class WartungFoerderStichtag_1 : WartungFoerderStichtag_1_vo, IViewerFoerderungWartung
  {
    private FoerderStichtag stichtag;

    public WartungFoerderStichtag_1()
    {
    }

    #region IViewerFoerderungWartung Members

    public object Context
    {
      set
      {
        // The direct cast throws InvalidCastException for any object that is not a
        // FoerderStichtag. A null value passes the cast but then reaches Initialize.
        this.Stichtag = (FoerderStichtag)value;
      }
    }

    #endregion

    public FoerderStichtag_1 FoerderStichtag_1
    {
      get 
      {
        // The 'as' cast gives null when Stichtag is only a FoerderStichtag, and Initialize and
        // Commit then dereference that null.
        return this.Stichtag as FoerderStichtag_1; 
      }
    }

    public FoerderStichtag Stichtag
    {
      get 
      {
        return this.stichtag;
      }
      set 
      {
        this.stichtag = value;
        // Initialize runs on every assignment. Re-assigning the same object therefore overwrites
        // any edits in the boxes that have not been committed.
        this.Initialize();
      }
    }

    public void Initialize()
    {
      this.tbJahre.Value = this.FoerderStichtag_1.WartungLaufzeit;
      this.tbProzent.Value = this.FoerderStichtag_1.WartungZinssatz;

      this.tbLaufzeitWohnung.Value = this.FoerderStichtag_1.WartungLaufzeitWohnung;
      this.tbZinssatzWohnung.Value = this.FoerderStichtag_1.WartungZinssatzWohnung;
      this.tbLaufzeitErwerb.Value = this.FoerderStichtag_1.WartungLaufzeitErwerb;
      this.tbZinssatzErwerb.Value = this.FoerderStichtag_1.WartungZinssatzErwerb;
    }

    public void Commit()
    {
      this.FoerderStichtag_1.WartungZinssatz = this.tbProzent.Value;
      // The cast truncates the decimal box value; for example 12.7 years becomes 12.
      this.FoerderStichtag_1.WartungLaufzeit = (int)this.tbJahre.Value;

      this.FoerderStichtag_1.WartungZinssatzWohnung = this.tbZinssatzWohnung.Value;
      this.FoerderStichtag_1.WartungLaufzeitWohnung = (int)this.tbLaufzeitWohnung.Value;
      this.FoerderStichtag_1.WartungZinssatzErwerb = this.tbZinssatzErwerb.Value;
      this.FoerderStichtag_1.WartungLaufzeitErwerb = (int)this.tbLaufzeitErwerb.Value;

      // The template is flagged only after all six values have been written, so it sees a complete
      // set.
      this.Stichtag.Template.SetChanged();
    }
  }
}
