/*
 * Edits a FoerderVorlage_1 template and shows the loan and instalment it computes. OnViewerLoad
 * attaches the checkbox and combo handlers, binds the energy list and sets tooltips.
 * OnViewerActivate then copies the template into the controls, sets the area warning and
 * recalculates. After that, each handler writes one control's value into the template and calls
 * Calculate. The template is the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Oesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
   public class ctlFoerderVorlage_1 : ctlFoerderVorlage_1_vo, IViewerVorlage
   {
      private object foerderVorlage;
      /// <summary>
      /// Created in the field initializer, so it exists before SetToolTips runs from OnViewerLoad.
      /// </summary>
      private ToolTip tt = new ToolTip();

      public ctlFoerderVorlage_1()
      { 
        // The tooltip is not in a components container, so it is released through the Disposed
        // event instead.
        Disposed += delegate { tt.Dispose(); };
      }

      public object FoerderVorlage
      {
         get { return foerderVorlage; }
         set { foerderVorlage = value; }
      }

      public IViewer Context
      {
         get { return this; }
      }

      public FoerderVorlage_1 Vorlage
      {
         // The as cast yields null when the assigned object is another type, and the methods below
         // would then throw NullReferenceException.
         get { return FoerderVorlage as FoerderVorlage_1; }
      }

      public bool OnViewerLoad()
      {
         // These handlers are attached before OnViewerActivate sets Checked. Activation therefore
         // raises them, and each one writes back and calls Calculate. Each call of this method
         // attaches another copy of every handler.
         chkArbeitnehmer.CheckedChanged += new EventHandler(chkArbeitnehmer_CheckedChanged);
         chkHeizungBiogen.CheckedChanged += new EventHandler(chkHeizungBiogen_CheckedChanged);
         chkHeizungUmwelt.CheckedChanged += new EventHandler(chkHeizungUmwelt_CheckedChanged);
         chkoekologischeBaustoffe.CheckedChanged += new EventHandler(chkoekologischeBaustoffe_CheckedChanged);
         chkPlanung.CheckedChanged += new EventHandler(chkPlanung_CheckedChanged);
         chkTrinkwasser.CheckedChanged += new EventHandler(chkTrinkwasser_CheckedChanged);
         chkWohnraumlueftung.CheckedChanged += new EventHandler(chkWohnraumlueftung_CheckedChanged);
         chkZivilschutzraum.CheckedChanged += new EventHandler(chkZivilschutzraum_CheckedChanged);

         // The combo handler is attached only after binding. Otherwise the selection change caused
         // by binding would push the first item's Id into Vorlage.Basis.
         cboEnergiekennzahl.DataSource = Vorlage.EnergieCollection.List;
         cboEnergiekennzahl.DisplayMember = "Bezeichnung";
         cboEnergiekennzahl.ValueMember = "Id";
         cboEnergiekennzahl.SelectedIndexChanged += new EventHandler(cboEnergiekennzahl_SelectedIndexChanged);
         SetToolTips();
         return true;
      }

      /// <summary>
      /// The caller decides what a false result means.
      /// </summary>
      public bool OnViewerDeactivate()
      {
         Vorlage.Validate();
         return Vorlage.IsValid;
      }

      public bool OnViewerActivate()
      {
         chkArbeitnehmer.Checked = Vorlage.NoeArbeitnehmer;
         chkHeizungBiogen.Checked = Vorlage.HeizungBiogen;
         chkHeizungUmwelt.Checked = Vorlage.HeizungUmwelt;
         chkoekologischeBaustoffe.Checked = Vorlage.Baustoffe;
         chkPlanung.Checked = Vorlage.Planung;
         chkTrinkwasser.Checked = Vorlage.Trinkwasser;
         chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;
         chkZivilschutzraum.Checked = Vorlage.Zivilschutzraum;
         Vorlage.BehindertesKind = Vorlage.BehindertesKind;
         // This matches against the ValueMember Id, so it needs the binding done in OnViewerLoad.
         cboEnergiekennzahl.SelectedValue = Vorlage.Basis;
         // The comparison is strict. With a maximum of 130, an area of 131 shows the warning and
         // 130 clears it.
         if (Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzflaeche)
         {
            lbWarnung.Text = "Nutzfläche zu hoch! Land entscheidet über Förderung!"+
                             " Rechtsgebührbefreiung entfällt!";
         }
         else
         {
            lbWarnung.Text = "";
         }

         // Runs after all assignments, so the boxes reflect the final state even where a handler
         // already recalculated.
         Calculate();
         return true;
      }
      #region ToolTips
      public void SetToolTips()
      {
         tt.SetToolTip(cboEnergiekennzahl, "Basisförderung aufgrund der Energiekennzahl");
         tt.SetToolTip(chkArbeitnehmer, "Arbeitnehmer");
         tt.SetToolTip(chkHeizungBiogen, "Heizungsanlagen für biogene Brennstoffe");
         tt.SetToolTip(chkHeizungUmwelt, "Heizungsanlagen zur Nutzung der Umweltenergie");
         tt.SetToolTip(chkoekologischeBaustoffe, "Verwendung von ökologischen Baustoffen");
         tt.SetToolTip(chkPlanung, "Beratung, Planung, Berechnung");
         tt.SetToolTip(chkTrinkwasser, "Reduzierung des Trinkwasserverbrauchs");
         tt.SetToolTip(chkWohnraumlueftung, "Einbau von Wohnraumlüftungsanlagen");
         tt.SetToolTip(chkZivilschutzraum, "Einbau eines Zivilschutzraumes");
         tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
         tt.SetToolTip(tbRate, "Höhe der Rate");
      }
      #endregion
	
	  /// <summary>
	  /// Reads both figures fresh from the template on every call and caches nothing.
	  /// </summary>
	  public void Calculate()
      {
         tbDarlehen.Value = Vorlage.GetDarlehen();
         tbRate.Value = Vorlage.GetRate();
      }
      #region Event Handling

      private void chkHeizungBiogen_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.HeizungBiogen = chkHeizungBiogen.Checked;
         Calculate();
      }

      private void chkHeizungUmwelt_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.HeizungUmwelt = chkHeizungUmwelt.Checked;
         Calculate();
      }

      private void chkoekologischeBaustoffe_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.Baustoffe = chkoekologischeBaustoffe.Checked;
         Calculate();
      }

      private void chkPlanung_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.Planung = chkPlanung.Checked;
         Calculate();
      }

      private void chkTrinkwasser_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.Trinkwasser = chkTrinkwasser.Checked;
         Calculate();
      }

      private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.Wohnraumlueftung = chkWohnraumlueftung.Checked;
         Calculate();
      }

      private void chkZivilschutzraum_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.Zivilschutzraum = chkZivilschutzraum.Checked;
         Calculate();
      }

      private void cboEnergiekennzahl_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The cast needs boxed int Ids. With no selection SelectedValue is null, and unboxing it
         // throws NullReferenceException.
         Vorlage.Basis = (int)cboEnergiekennzahl.SelectedValue;
         Calculate();
      }

      private void chkArbeitnehmer_CheckedChanged(object sender, EventArgs e)
      {
         Vorlage.NoeArbeitnehmer = chkArbeitnehmer.Checked;
         Calculate();
      }


      #endregion
   }
}
