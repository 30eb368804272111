/*
 * Edits a FoerderVorlage_18: ecological funding type and per-m² step, building costs, additional
 * floor area and children's income. It shows the resulting loan, monthly rate, eligible area and
 * reduction. Building costs and extra area are kept in the template as text and converted with
 * Convert.ToDecimal when shown. Each input has a handler that writes to the template and
 * recalculates. Most members are virtual, so a derived viewer can replace the type list or the
 * load, activation and deactivation steps.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Client.Common; 
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	  public class ctlFoerderVorlage_18 : ctlFoerderVorlage_18_vo, IViewerVorlage, IViewer
  {
    #region Klassenvariable

    protected object vorlage;
    protected ToolTip tt = new ToolTip();
    #endregion

    #region Konstruktoren

    public ctlFoerderVorlage_18()
    {
      Disposed += delegate { tt.Dispose(); };
    }
    #endregion

    #region Interne Eigenschaften

    /// <summary>
    /// Maps the displayed type to its NFLZ list; any other text throws ArgumentException.
    /// </summary>
    protected virtual ArrayList AktuelleNFLZListe
    {
      get
      {

        if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
        {
          return Vorlage.NFLZ_Oeko1.List;
        }
        else if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
        {
          return Vorlage.NFLZ_Oeko2.List;
        }
        else if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 3")
        {
          return Vorlage.NFLZ_Oeko3.List;
        }
        else
          throw new ArgumentException
            ("Gewählte Förderungsart ist nicht bekannt: " + cbFoerderungsart.Tag.ToString());
      }
    }

    /// <summary>
    /// The strings must match those tested in AktuelleNFLZListe.
    /// </summary>
    protected virtual ArrayList Foerderungsarten
    {
      get
      {
        ArrayList FoerderArt = new ArrayList();
        FoerderArt.Add("Ökologie 1");
        FoerderArt.Add("Ökologie 2");
        FoerderArt.Add("Ökologie 3");

        return FoerderArt;
      }
    }
    #endregion	

    #region Schnittstellen-Implementierung IViewerVorlage

    /// <summary>
    /// Vorlageobjekt. 
    /// </summary>
    public object FoerderVorlage
    {
      get { return vorlage; }
      set { vorlage = value; }
    }

    /// <summary>
    /// Form, der dieses UC hostet.
    /// </summary>
    public virtual IViewer Context 
    { 
      get { return this; }

    }
    #endregion

    #region Eigenschaften

    FoerderVorlage_18 Vorlage
    {
      get { return FoerderVorlage as FoerderVorlage_18; }
    }


    public void ReCalculateDarlehen()
    {
      tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
      tbMonatlicheRate.Value = Vorlage.GetRate();
    }

    /// <summary>
    /// Funding of the selected NFLZ, or of the first entry when nothing is selected; an empty list
    /// throws.
    /// </summary>
    protected int CurrentFoerderungProQMItem
    {
      get
      {
        int i = 0;

        //Förderung ermitteln
        if (cbFoerderungProQM.SelectedItem != null)
        {
          i = ((NFLZ)cbFoerderungProQM.SelectedItem).Foerderung;
        }
        else
        {
          if (cbFoerderungProQM.Items.Count > 0)
          {
            i = ((NFLZ)cbFoerderungProQM.Items[0]).Foerderung;
          }
          else
          {
            throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");

          }
        }
        return i;
      }
    }

    #endregion

    #region UC Implementierung

    /// <summary>
    /// Hier werden die Controlls gefüllt, um die Vorlage zu erfassen und bei 
    /// bereits vorhandener Vorlage zu füllen.
    /// </summary>
    public virtual bool OnViewerLoad()
    {
      cbFoerderungsart.DataSource = Foerderungsarten;
      // The stored type is selected before the step list is bound, because AktuelleNFLZListe reads
      // that selection.
      cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;

      cbFoerderungProQM.DataSource = AktuelleNFLZListe;
      cbFoerderungProQM.ValueMember = "Id";
      cbFoerderungProQM.DisplayMember = "Bezeichnung";
      // Matches the stored id against the NFLZ Id set as ValueMember.
      cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;

      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
      SetToolTip();

      //Events binden
      cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
      // Handlers are attached after the initial binding, so the setup above writes nothing back to
      // the template.
      cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);
      tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
      tbZusaetzlicheNutzflaeche.TextChanged += new EventHandler(tbZusaetzlicheNutzflaeche_TextChanged);
      tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);


      return true;
    }

    #region HelperMethoden

    protected void SetToolTip()
    {
      tt.SetToolTip(this.cbFoerderungProQM, "Höhe Förderung pro m²");
      tt.SetToolTip(this.cbFoerderungsart, "Art der Förderung");
      tt.SetToolTip(this.tbDarlehensbetrag, "Höhe des Darlehens");
      tt.SetToolTip(this.tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
      tt.SetToolTip(this.tbKuerzung, "Höhe der Kürzung");
      tt.SetToolTip(this.tbMonatlicheRate, "Monatliche Rate");
      tt.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
      tt.SetToolTip(this.tbGehaltKinder, "Monatliche Einkünfte der Kinder, die zur Hälfte berücksichtigt werden");
    }
   
    #endregion

    /// <summary>
    /// Aufgerufen, wenn ein anderes UC-Control geladen wird.
    /// </summary>

    public virtual bool OnViewerDeactivate()
    {
      //Daten im Objekt ablegen.
      Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();

      // A null step selection throws here.
      Vorlage.FoerderungProQM = ((NFLZ)cbFoerderungProQM.SelectedItem).Bezeichnung;

      // Building costs and extra area are stored as raw text, unparsed.
      Vorlage.Baukosten = tbBaukosten.Text;
      Vorlage.ZusaetzlicheNutzflaeche = tbZusaetzlicheNutzflaeche.Text;


      return true;
    }


    /// <summary>
    /// Wird aufgerufen wenn ein UC CTL aktiviert ist.
    /// </summary>
    public virtual bool OnViewerActivate()
    {
      tbTatsaechlicheNutzflaeche.Value =  Vorlage.Nutzflaeche;
      tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
      // Converts the stored text: null gives 0, and non-numeric text throws FormatException.
      tbBaukosten.Value = Convert.ToDecimal( Vorlage.Baukosten);
      tbZusaetzlicheNutzflaeche.Value = Convert.ToDecimal(Vorlage.ZusaetzlicheNutzflaeche);

      // Children's income only applies with more than one person; otherwise the input is disabled
      // and set to 0.
      if (Vorlage.Personen > 1)
      {
        tbGehaltKinder.Enabled = true;
        tbGehaltKinder.Value = Vorlage.GehaltKinder;
        tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2;
      }
      else
      {
        tbGehaltKinder.Enabled = false;
        tbGehaltKinder.Value = 0.0m;
      }

      // The loan is recalculated before the reduction is read.
      ReCalculateDarlehen();
      tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();

      return true;
    }
    #endregion

    #region Eventhandling
    // Wenn Förderungsart ändert wird, muss die Liste der Förderhöhe aktualisiert werden.
    private void cbFoerderungsart_SelectedValueChanged(object sender, EventArgs e)
    {
      cbFoerderungProQM.DataSource = AktuelleNFLZListe;
      // A stored id at or beyond the new list's count falls back to 0.
      if (Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
      {
        Vorlage.CurrentNFZLId = 0;
      }
      Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
      ReCalculateDarlehen();
    }

    // Wenn Förderung pro m² geändert ist, sofort Darlehensbetrag neu berechnen.
    private void cbFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
    {
      // SelectedValue is the NFLZ Id; the unboxing cast throws when nothing is selected.
      Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;
      ReCalculateDarlehen();
    }

    // Baukosten ändern lt. Eingabe im Textfeld -> Darlehensbetrag neu berechnen.
    private void tbBaukosten_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Baukosten = tbBaukosten.Text;
      ReCalculateDarlehen();
    }

    //zusätzliche Nutzfläche ändert sich
    private void tbZusaetzlicheNutzflaeche_TextChanged(object sender, EventArgs e)
    {
      Vorlage.ZusaetzlicheNutzflaeche = tbZusaetzlicheNutzflaeche.Text;
      // The eligible area is refreshed right after the extra area changes, before the loan is
      // recalculated.
      tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
      ReCalculateDarlehen();


    }

    //Gehalt der Kinder wurde geändert
    private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
    {
      Vorlage.GehaltKinder = tbGehaltKinder.Value;
      // Shows the counted half, e.g. 500 gives 250, then recalculates the loan before refreshing
      // the reduction.
      tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2;
      ReCalculateDarlehen();
      tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();

    }
    #endregion
  }
}
