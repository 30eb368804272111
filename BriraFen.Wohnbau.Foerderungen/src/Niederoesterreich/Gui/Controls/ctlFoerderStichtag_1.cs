/*
 * Edits the counted figures of a funding key-date object (usable area, persons, children, disabled
 * children, young-family and reduced-acquisition flags) on a form. OnViewerActivate copies the
 * object's values and the Beratung's yearly income into the controls. While the user types,
 * handlers write each numeric box back and revalidate. OnViewerDeactivate writes every field back,
 * marks the Beratung changed and reports whether the object is valid.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
   public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo, IViewerStichtag
   {
      /// <summary>
      /// Must be set through FoerderStichtag before activation, deactivation or any typing, since
      /// every method reads it.
      /// </summary>
      private object stichtag;
      public ctlFoerderStichtag_1()
      {
      }

      public object FoerderStichtag
      {
         get { return stichtag; }
         set { stichtag = value; }
      }

      /// <summary>
      /// The as cast yields null for any other type, so the next member access then throws
      /// NullReferenceException.
      /// </summary>
      private FoerderStichtag_1 Stichtag
      {
         get { return FoerderStichtag as FoerderStichtag_1; }
      }

      private Beratung Beratung
      {
         get { return Stichtag.Context as Beratung; }
      }

      public IViewer Context
      {
         // Always null.
         get { return null; }
      }

      public bool OnViewerLoad()
      {
         // Only the four numeric boxes get live handlers; the two check boxes reach the object
         // only in OnViewerDeactivate.
         tbBehKinder.TextChanged += new EventHandler(tbBehKinder_TextChanged);
         tbKinder.TextChanged += new EventHandler(tbKinder_TextChanged);
         tbNutzflaeche.TextChanged += new EventHandler(tbNutzflaeche_TextChanged);
         tbPersonen.TextChanged += new EventHandler(tbPersonen_TextChanged);
         return true;
      }

      public bool OnViewerDeactivate()
      {
         // Copies all fields again, so values are stored even where no handler fired.
         Stichtag.Nutzflaeche = tbNutzflaeche.Value;
         // The int cast drops any fraction, for example 3.7 becomes 3.
         Stichtag.Personen = (int)tbPersonen.Value;
         Stichtag.Kinder = (int)tbKinder.Value;
         Stichtag.BehinderteKinder = (int)tbBehKinder.Value;
         Stichtag.Jungfamilie = chkJungfamilie.Checked;
         Stichtag.VermindertErwerb = chkverminErwerb.Checked;
         // Runs before validation, so the Beratung is flagged changed even when the values turn
         // out invalid.
         Beratung.SetChanged();
         Stichtag.Validate();
         return Stichtag.IsValid;
      }

      public bool OnViewerActivate()
      {
         // Income is only shown; no method writes it back.
         tbEinkommen.Value = Beratung.Einkommen.FoerderbareSummeJahr;
         tbNutzflaeche.Value = Stichtag.Nutzflaeche;
         tbPersonen.Value = Stichtag.Personen;
         tbKinder.Value = Stichtag.Kinder;
         tbBehKinder.Value = Stichtag.BehinderteKinder;
         chkJungfamilie.Checked = Stichtag.Jungfamilie;
         chkverminErwerb.Checked = Stichtag.VermindertErwerb;
         return true;
      }

      #region Event Handling

      protected void tbBehKinder_TextChanged(object sender, EventArgs e)
      {
         Stichtag.BehinderteKinder = (int)tbBehKinder.Value;
         Stichtag.Validate();
      }

      protected void tbKinder_TextChanged(object sender, EventArgs e)
      {
         Stichtag.Kinder = (int)tbKinder.Value;
         Stichtag.Validate();
      }

      protected void tbNutzflaeche_TextChanged(object sender, EventArgs e)
      {
         Stichtag.Nutzflaeche = Convert.ToDecimal(tbNutzflaeche.Value);
         Stichtag.Validate();
      }

      protected void tbPersonen_TextChanged(object sender, EventArgs e)
      {
         Stichtag.Personen = (int)tbPersonen.Value;
         Stichtag.Validate();
      }
      #endregion
   }
}
