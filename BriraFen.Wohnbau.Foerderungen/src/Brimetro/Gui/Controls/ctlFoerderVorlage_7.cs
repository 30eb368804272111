/*
 * Shows and edits a FoerderVorlage_7 subsidy template for a viewer shell. The shell assigns
 * FoerderVorlage, OnViewerLoad binds the two combo boxes and hooks the change handlers,
 * OnViewerActivate copies template values into the boxes, and OnViewerDeactivate writes the
 * selections and texts back. The subsidy type chosen in cbFoerderungsart decides which NFLZ list
 * fills the per-m² combo. Every edit is written into the template first, and the template then
 * supplies the loan, the monthly rate and the reduction; the control does none of the arithmetic
 * itself.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
  public class ctlFoerderVorlage_7 : ctlFoerderVorlage_7_vo, IViewerVorlage, IViewer
  {
    /// <summary>
    /// Holds the template object set through FoerderVorlage; every member reads it through Vorlage.
    /// </summary>
    protected object vorlage = null;
    protected System.Windows.Forms.ToolTip tt = new ToolTip();
    public ctlFoerderVorlage_7()
    {
      // The tooltip is not part of the Controls collection, so it is disposed here together with
      // the control.
      Disposed += delegate { tt.Dispose(); };
    }
    #region Private Helper
    /// <summary>
    /// Maps the selected type text to one of the template's three NFLZ lists; the text must equal
    /// one of the Foerderungsarten strings exactly, otherwise the getter throws.
    /// </summary>
    protected ArrayList AktuelleNFLZListe
    {
      get
      {

        if (cbFoerderungsart.SelectedItem.ToString() == "Regelförderung")
        {
          return Vorlage.NFLZ_Regelfoerderung.List;
        }
        if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
        {
          return Vorlage.NFLZ_Oeko1.List;
        }
        if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
        {
          return Vorlage.NFLZ_Oeko2.List;
        }
        throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + cbFoerderungsart.Tag.ToString());
      }
    }
    /// <summary>
    /// A new list is built on each read; these strings are what AktuelleNFLZListe compares against
    /// and what FoerderArt stores.
    /// </summary>
    protected ArrayList Foerderungsarten
    {
      get
      {
        ArrayList foerderungen = new ArrayList();
        foerderungen.Add("Regelförderung");
        foerderungen.Add("Ökologie 1");
        foerderungen.Add("Ökologie 2");
        return foerderungen;
      }
    }

    #endregion

    #region interface IViewerVorlage Members

    public object FoerderVorlage
    {
      get
      {
        return vorlage;
      }
      set
      {
        vorlage = value;
      }
    }

    #endregion

    #region interface IViewer Members

    public IViewer Context
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// The as cast yields null when the template is of another type, and the first member access
    /// through it then throws.
    /// </summary>
    private FoerderVorlage_7 Vorlage
    {
      get
      {
        return FoerderVorlage as FoerderVorlage_7;
      }
    }

    #endregion
    /// <summary>
    /// Both values are read from the template's current state, so callers store their changed value
    /// in Vorlage before calling this.
    /// </summary>
    public void ReCalculateDarlehen()
    {
      this.tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
      this.tbMonatlicheRate.Value = Vorlage.GetRate();
    }
    /// <summary>
    /// Uses the selected NFLZ, falls back to the first list entry when nothing is selected, and
    /// throws when the list is empty.
    /// </summary>
    protected int CurrentFoerderungProQMItem
    {
      get
      {
        int currentIndex = 0;
        if(cbFoerderungProQM.SelectedItem != null)
        {
          currentIndex = ((NFLZ)cbFoerderungProQM.SelectedItem).Foerderung;
        }
        else if(cbFoerderungProQM.Items.Count > 0)
        {
          currentIndex = ((NFLZ)cbFoerderungProQM.Items[0]).Foerderung;
        }
        else{
          throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
        }
        return currentIndex;
      }
    }
    public virtual bool OnViewerLoad()
    {
      cbFoerderungsart.DataSource = this.Foerderungsarten;
      cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;

      // Must follow the preselection of cbFoerderungsart above, because AktuelleNFLZListe reads
      // the selected type.
      cbFoerderungProQM.DataSource = this.AktuelleNFLZListe;
      cbFoerderungProQM.ValueMember = "Id";
      cbFoerderungProQM.DisplayMember = "Bezeichnung";
      // Selects by NFLZ Id, the column set as ValueMember.
      cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;

      this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

      this.SetToolTip();

      // Handlers are hooked only after binding and preselection, so the change events raised while
      // loading do not write into the template or recalculate.
      cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
      cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);
      this.tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
      this.tbZusaetzlicheNutzflaeche.TextChanged += new EventHandler(tbZusaetzlicheNutzflaeche_TextChanged);
      tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);

      return true;
    }
    protected void SetToolTip()
    {
      tt.SetToolTip(cbFoerderungProQM, "Höhe Förderung pro m²");
      tt.SetToolTip(cbFoerderungsart, "Art der Förderung");
      tt.SetToolTip(tbDarlehensbetrag, "Höhe des Darlehens");
      tt.SetToolTip(tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
      tt.SetToolTip(tbKuerzung, "Höhe der Kürzung");
      tt.SetToolTip(tbMonatlicheRate, "Monatliche Rate");
      tt.SetToolTip(tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
      tt.SetToolTip(tbGehaltKinder, "Monatliche Einkünfte der Kinder, die zur Hälfte berücksichtigt werden");
    }
    public virtual bool OnViewerDeactivate()
    {
      // Needs a selection in both combos; with no per-m² entry selected, the cast result is null
      // and reading Bezeichnung throws.
      Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
      Vorlage.FoerderungProQM = ((NFLZ)cbFoerderungProQM.SelectedItem).Bezeichnung;
      Vorlage.Baukosten = this.tbBaukosten.Text;
      Vorlage.ZusaetzlicheNutzflaeche = this.tbZusaetzlicheNutzflaeche.Text;
      return true;
    }
    public virtual bool OnViewerActivate()
    {
      this.tbTatsaechlicheNutzflaeche.Value = Vorlage.Nutzflaeche;
      this.tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
      this.tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);
      this.tbZusaetzlicheNutzflaeche.Value = Convert.ToDecimal(Vorlage.ZusaetzlicheNutzflaeche);
      // Children's income counts only for more than one person; half of it is shown as credited,
      // e.g. 800 gives 400. Otherwise the box is disabled and set to 0.
      if(Vorlage.Personen > 1)
      {
        tbGehaltKinder.Enabled = true;
        tbGehaltKinder.Value = Vorlage.GehaltKinder;
        tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder/2;
      }
      else
      {
        tbGehaltKinder.Enabled = false;
        tbGehaltKinder.Value = 0.0m;
      }
      ReCalculateDarlehen();
      // The reduction is read after the loan has been recomputed.
      tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
      return true;
    }
    private void cbFoerderungsart_SelectedValueChanged(object sender, EventArgs e)
    {
      cbFoerderungProQM.DataSource = this.AktuelleNFLZListe;
      // After the list switch, the stored Id is checked against the new list's Count, e.g. Id 4
      // with three entries resets to 0.
      if(Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
      {
        Vorlage.CurrentNFZLId = 0;
      }
      Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
      ReCalculateDarlehen();
    }
    private void cbFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
    {
      // SelectedValue is the NFLZ Id because ValueMember is Id; the unboxing cast expects an int.
      Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;
      ReCalculateDarlehen();
    }
    private void tbBaukosten_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Baukosten = tbBaukosten.Text;
      ReCalculateDarlehen();
    }
    private void tbZusaetzlicheNutzflaeche_TextChanged(object sender, EventArgs e)
    {
      Vorlage.ZusaetzlicheNutzflaeche = tbZusaetzlicheNutzflaeche.Text;
      // The extra area changes the eligible area, so that box is refreshed before the loan and
      // rate are recomputed.
      tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
      ReCalculateDarlehen();
    }
    private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
    {
      // The raw income is stored, half of it is shown as credited, and then loan, rate and
      // reduction are refreshed from the template.
      Vorlage.GehaltKinder = this.tbGehaltKinder.Value;
      this.tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder/2;
      ReCalculateDarlehen();
      tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
    }
  }
}
