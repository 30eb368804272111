/*
 * Configures a variant of FoerderVorlage_27 as group housing that is not new construction
 * (Errichtung is false) and gives it its own viewer control. Its ecological-construction start and
 * end values are 400 and 625 below three dwelling units, and 650 and 875 from three units up.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
  public class FoerderVorlage_30 : FoerderVorlage_27
  {
    public FoerderVorlage_30()
      : base()
    {
    }

    internal override bool Errichtung
    {
      get
      {
        return false;
      }
    }

    internal override bool Gruppenwohnbau
    {
      get
      {
        return true;
      }
    }

    internal override decimal EndWertOekologischeBauweise
    {
      get
      {
        // Start and end value switch on the same flag, so they always change as a pair.
        if (!Mindestens3Wohneinheiten)
        {
          return 625.0m;
        }
        return 875.0m;
      }
    }

    internal override decimal StartWertOekologischeBauweise
    {
      get
      {
        if (!Mindestens3Wohneinheiten)
        {
          return 400.0m;
        }
        return 650.0m;
      }
    }

    public override Type ViewerType
    {
      get
      {
        return typeof(Belmetec.Gui.Controls.ctlFoerderVorlage_30_110531);
      }
    }

  }
}
