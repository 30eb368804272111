/*
 * Shows and edits a FoerderVorlage_2 template: the choice between the ID_Darlehen and
 * ID_Wohnbauscheck entries, future children and eco funding, plus amounts the template derives.
 * The host must set FoerderVorlage before OnViewerLoad, which sets tooltips, binds the choice list
 * and only then wires the change handlers. OnViewerActivate validates and, when valid, pushes
 * template values into the fields. After that, edits flow back through the handlers into the
 * template, and Calculate refreshes the dependent totals. OnViewerDeactivate reports the
 * template's validity.
 */
namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using BriraFen.Wohnbau.Utility;
  using BriraFen.Wohnbau.Utility.Windows;
  using BriraFen.Wohnbau.Utility.Windows.Interfaces;
  using FoerdVorlagen = BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

  public class ctlFoerderVorlage_1 : ctlFoerderVorlage_1_vo, IViewerVorlage, IViewer
  {
    private object foerderVorlage;
		public Object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}
		
		//Zugriff auf die Typisierte Vorlage
		private FoerdVorlagen.FoerderVorlage_2 Vorlage
		{
			get { return FoerderVorlage as FoerdVorlagen.FoerderVorlage_2; }
		}

    private ArrayList Auswahl
    {
      get { return Vorlage.Auswahl;}
    }
    private int ID_Darlehen
    {
      get { return Vorlage.ID_Darlehen;}
    }
    private int ID_Wohnbauscheck
    {
      get { return Vorlage.ID_Wohnbauscheck;}
    }
    public IViewer Context
    {
      get{return null;}
    }
    /// <summary>
    /// Created per instance outside any component container, so the constructor disposes it when
    /// the control is disposed.
    /// </summary>
    private ToolTip tt = new System.Windows.Forms.ToolTip();
    public ctlFoerderVorlage_1()
		{
      Disposed += delegate { tt.Dispose(); };
		}
    
    public bool OnViewerLoad()
		{
      this.SetToolTipps();
      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
      // Bound before the handler is attached, so the selection change raised by binding is not
      // written back into the template.
      this.cboDarlehenZuschuss.DataSource = Auswahl;
      this.cboDarlehenZuschuss.DisplayMember = "Text";
      this.cboDarlehenZuschuss.ValueMember = "Tag";
      this.cboDarlehenZuschuss.SelectedIndexChanged += new System.EventHandler(this.cboDarlehenZuschuss_SelectedIndexChanged);
      this.tbOeko.TextChanged += new System.EventHandler(this.tbOeko_TextChanged);
      this.tbKinder.TextChanged += new System.EventHandler(this.tbKinder_TextChanged);
      this.pb_Oeko.Click +=new System.EventHandler(pb_Oeko_Click); 
			return true;
		}
		
		public bool OnViewerDeactivate()
		{
      Vorlage.Validate();
      return Vorlage.IsValid;
		}
		public bool OnViewerActivate()
		{
      Vorlage.Validate();
      // When validation fails, the fields keep their previous values and the income hint is left
      // as it was.
      if(Vorlage.IsValid)
      {
        // If this changes the selection, the SelectedIndexChanged handler also stores the value
        // and redraws the mode.
        this.cboDarlehenZuschuss.SelectedValue = Vorlage.DarlehenZuschuss;
        this.tbMehrkindzuschuss.Value = Vorlage.GetMehrkindZuschuss();
        this.tbKinder.Value = Vorlage.KinderZukunft;
        this.tbOeko.Value = Vorlage.Oeko;
        this.tbKindZukunftZuschuss.Value = Vorlage.GetKinderZukunftZuschuss();
        SetDarlehenZuschuss(Vorlage.DarlehenZuschuss);
        // Eco funding is editable only for a positive amount. tbHoehe was just filled by
        // SetDarlehenZuschuss, so this check must come after that call.
        if(tbHoehe.Value > 0.0M)
        {
          this.tbOeko.Enabled = true;
        }
        else{
          this.tbOeko.Enabled = false;
        }
        this.tbZusatzfoerderung.Value = Vorlage.GetSummeZusatzfoerderungen();
        if(Vorlage.EinkommenZuHoch)
        {
          this.lbHinweisEinkommen.Text = "Achtung: Das Einkommen liegt über der Grenze!";
        }
        else
        {
          this.lbHinweisEinkommen.Text = "";
        }
      }
			return true;
		}
    /// <summary>
    /// Loan mode applies when i equals ID_Darlehen: amount, rate and term are shown. Any other id
    /// shows the one-off label instead. Its text names 40% of the GetDarlehen amount, formatted to
    /// two decimals, while tbHoehe holds GetWohnbauscheck.
    /// </summary>
    private void SetDarlehenZuschuss(int i)
    {
      if(i == ID_Darlehen)
      {
        this.tbHoehe.Value = Vorlage.GetDarlehen();
        this.lbRate.Visible = true;
        this.tbRate.Visible = true;
        this.tbRate.Value = Vorlage.GetRate();
        this.tbJahre.Visible = true;
        this.lbJahre.Visible = true;
        this.tbJahre.Value = Vorlage.DarlehenLaufzeit;
        this.lbEinmaligerZuschuss40.Visible = false;
      }
      else
      {
        this.tbHoehe.Value = Vorlage.GetWohnbauscheck();
        this.lbRate.Visible = false;
        this.tbRate.Visible = false;
        this.tbJahre.Visible = false;
        this.lbJahre.Visible = false;
        this.lbEinmaligerZuschuss40.Visible = true;
        this.lbEinmaligerZuschuss40.Text = "Einmaliger Zuschuss: 40% von "+BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.GetDarlehen(),2);
      }
    }
    private void SetToolTipps()
    {
      // Called at load and on every selection change, so the tbHoehe tooltip follows the current
      // mode.
      if(Vorlage.DarlehenZuschuss == ID_Darlehen)
      {
        this.tt.SetToolTip(this.tbHoehe, "Höhe des Zuschusses");
      }
      else
      {
        this.tt.SetToolTip(this.tbHoehe, "Höhe des Wohnbauschecks");
      }
      this.tt.SetToolTip(this.tbJahre, "Laufzeit in Jahren");
      this.tt.SetToolTip(this.tbKinder, "Anzahl Kinder innerhalb der nächsten 10 Jahre");
      this.tt.SetToolTip(this.tbMehrkindzuschuss, "Höhe Mehrkindzuschuss ab dem dritten Kind");
      this.tt.SetToolTip(this.tbOeko, "Höhe der Förderung aufgrund von Öko-Maßnahmen");
      this.tt.SetToolTip(this.tbZusatzfoerderung, "Summe der Zusatzförderung");
      this.tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
      this.tt.SetToolTip(this.tbKindZukunftZuschuss, "Höhe des Zuschusse für Kinder in der Zukunft");
    }
    private void Calculate()
    {
      this.tbKindZukunftZuschuss.Value = Vorlage.GetKinderZukunftZuschuss();
      this.tbZusatzfoerderung.Value = Vorlage.GetSummeZusatzfoerderungen();
    }
    private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Assumes every Auswahl entry is a TextValuePair with an int Tag; otherwise the cast throws.
      TextValuePair tvp = null;
      tvp = this.cboDarlehenZuschuss.SelectedItem as TextValuePair; 
      Vorlage.DarlehenZuschuss = (int)tvp.Tag;
      this.SetToolTipps();
      SetDarlehenZuschuss((int)tvp.Tag);
    }
    private void tbOeko_TextChanged(object sender, System.EventArgs e)
    {
      Vorlage.Oeko = this.tbOeko.Value;
      Calculate();
    }
    private void tbKinder_TextChanged(object sender, System.EventArgs e)
    {
      // The cast truncates any fraction, e.g. 2,9 becomes 2.
      Vorlage.KinderZukunft = (int)this.tbKinder.Value;
      Calculate();
    }
    public virtual void pb_Oeko_Click(object sender, System.EventArgs e)
    {
      BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs.DlgOeko dlg = null;
      dlg = new BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs.DlgOeko();
      dlg.Vorlage = Vorlage;
      // A zero amount means no funding is granted, so only a message is shown. The dialog is
      // disposed either way.
      if(this.tbHoehe.Value != 0.0M)
      {
        if(dlg.ShowDialog() == DialogResult.OK)
        {
          this.tbOeko.Value = dlg.FoerderSumme; 
        }
      }
      else
      {
        MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      }
      dlg.Dispose();
    }

    /// <summary>
    /// Applies a group size of 3 to the eight inherited numeric boxes and names the control. This
    /// happens inside matching suspend/resume pairs for both group boxes, the picture box and the
    /// control.
    /// </summary>
    private void InitializeComponent() 
    {
        this.gbDarlehen.SuspendLayout();
        this.gb.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
        this.SuspendLayout();
        // 
        // tbHoehe
        // 
        this.tbHoehe.CurrencyGroupSizes = new int[] {
        3};
        // 
        // tbRate
        // 
        this.tbRate.CurrencyGroupSizes = new int[] {
        3};
        // 
        // tbJahre
        // 
        this.tbJahre.CurrencyGroupSizes = new int[] {
        3};
        // 
        // tbMehrkindzuschuss
        // 
        this.tbMehrkindzuschuss.CurrencyGroupSizes = new int[] {
        3};
        // 
        // tbKinder
        // 
        this.tbKinder.CurrencyGroupSizes = new int[] {
        3};
        // 
        // tbOeko
        // 
        this.tbOeko.CurrencyGroupSizes = new int[] {
        3};
        // 
        // tbZusatzfoerderung
        // 
        this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
        3};
        // 
        // tbKindZukunftZuschuss
        // 
        this.tbKindZukunftZuschuss.CurrencyGroupSizes = new int[] {
        3};
        // 
        // ctlFoerderVorlage_1
        // 
        this.Name = "ctlFoerderVorlage_1";
        this.gbDarlehen.ResumeLayout(false);
        this.gbDarlehen.PerformLayout();
        this.gb.ResumeLayout(false);
        this.gb.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
  }
}
