/*
 * Shows and edits a FoerderVorlage_27 subsidy model: the caseworker picks loan or one-time grant
 * in a combo box, types the amount, and sets the number of future children and an ecological
 * bonus, which is edited in EcoMeasuresDialog. Every edit is written straight into the model, and
 * read-only boxes are then refreshed from the model's Get methods. The host must set
 * FoerderVorlage before calling OnViewerLoad, which binds the combo and attaches most handlers,
 * and OnViewerActivate, which fills all boxes from the model. tbHoehe and pb_Darlehen are wired in
 * InitializeComponent, so their handlers run from construction on.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
  /// <summary>
  /// Summary description for ctlFoerderVorlage_27_100401.
  /// </summary>
  public class ctlFoerderVorlage_27_100401 : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, IViewerVorlage, IViewer
  {
    /// <summary>
    /// Holds the model untyped; the typed access goes through Vorlage.
    /// </summary>
    private object foerderVorlage = null;
    /// <summary>
    /// One shared ToolTip; SetToolTip replaces a control's earlier text, so calling SetToolTipps
    /// again does not pile up tips.
    /// </summary>
    ToolTip tt = new ToolTip();

    private System.ComponentModel.IContainer components = null;

    protected System.Windows.Forms.GroupBox gbDarlehen;
    protected XLabel lbEinmaligerZuschuss40;
    protected XLabel lbJahre;
    protected XNumericTextBox tbJahre;
    protected XNumericTextBox tbRate;
    protected XLabel lbRate;
    protected XNumericTextBox tbHoehe;
    protected XComboBox cboDarlehenZuschuss;
    protected XGroupBox gb;
    protected XNumericTextBox tbZusatzfoerderung;
    protected XLabel lbSummeZusatzfoerderungen;
    protected XButton pb_Oeko;
    protected XNumericTextBox tbOeko;
    protected XLabel lbOeko;
    protected XNumericTextBox tbKindZukunftZuschuss;
    protected XNumericTextBox tbKinder;
    protected XLabel lbKinder;
    protected XNumericTextBox tbMehrkindzuschuss;
    protected XLabel lbMehrkindzuschuss;
    protected System.Windows.Forms.PictureBox picBox;
    protected System.Windows.Forms.Label lbHinweisEinkommen;
    protected XButton pb_Darlehen;

    public ctlFoerderVorlage_27_100401()
    {
      InitializeComponent();
      Disposed += delegate { tt.Dispose(); };
    }

    /// <summary>
    /// Yields null when FoerderVorlage is not a FoerderVorlage_27, and every member below that uses
    /// it would then throw a NullReferenceException.
    /// </summary>
    private FoerderVorlage_27 Vorlage
    {
      get { return this.FoerderVorlage as FoerderVorlage_27; }
    }

    public object FoerderVorlage
    {
      get { return foerderVorlage; }
      set { foerderVorlage = value; }
    }

    /// <summary>
    /// Options for cboDarlehenZuschuss; the handlers cast each selected item to TextValuePair and
    /// its Tag to int.
    /// </summary>
    private ArrayList Auswahl
    {
      get { return this.Vorlage.Auswahl; }
    }

    private int ID_Darlehen
    {
      get { return Vorlage.ID_Darlehen; }
    }

    private int ID_Wohnbauscheck
    {
      get { return Vorlage.ID_Wohnbauscheck; }
    }

    #region IViewerVorlage-Elements
    /// <summary>
    /// Always null.
    /// </summary>
    public IViewer Context
    {
      get { return null; }
    }
    #endregion

    /// <summary>
    /// Refreshes only the child and total boxes after a child-count or eco edit; the multi-child
    /// box is filled only in OnViewerActivate.
    /// </summary>
    private void Calculate()
    {
      this.tbKindZukunftZuschuss.Value = this.Vorlage.GetKinderZukunftZuschuss();
      this.tbZusatzfoerderung.Value    = this.Vorlage.GetSummeZusatzfoerderungen();
    }
    
    #region IViewer - Elements

    /// <summary>
    /// Validates first and refills the boxes only if the model is valid; the income warning below
    /// is set either way.
    /// </summary>
    public bool OnViewerActivate()
    {
      this.Vorlage.Validate();
      if (this.Vorlage.IsValid)
      {		
        // Written before SetDarlehenZuschuss puts a new amount into tbHoehe, whose TextChanged
        // handler writes the shown amount back into the model.
        this.Vorlage.DarlehensBetrag = -1;
		
        // Once OnViewerLoad has attached the handler, a change of selection here runs
        // cboDarlehenZuschuss_SelectedIndexChanged, which resets the amount and reapplies the
        // type.
        this.cboDarlehenZuschuss.SelectedValue = this.Vorlage.DarlehenZuschuss;
        this.tbMehrkindzuschuss.Value          = this.Vorlage.GetMehrkindZuschuss();
        this.tbKinder.Value                    = this.Vorlage.KinderZukunft;
        this.tbOeko.Value                      = this.Vorlage.Oeko;
        this.tbKindZukunftZuschuss.Value       = this.Vorlage.GetKinderZukunftZuschuss();
	    
        this.SetDarlehenZuschuss(this.Vorlage.DarlehenZuschuss);
        // Eco input stays disabled while the amount is zero, matching the refusal in
        // pb_Oeko_Click.
        this.tbOeko.Enabled = (this.tbHoehe.Value > 0);
        this.tbZusatzfoerderung.Value = this.Vorlage.GetSummeZusatzfoerderungen();
      }
      if (Vorlage.EinkommenZuHoch)
      {
        lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
      }
      else
      {
        lbHinweisEinkommen.Text = "";
      }
      return true;
    }

		/// <summary>
		/// Returns the result of a fresh validation, so the caller gets false whenever the model
		/// fails Validate.
		/// </summary>
		public bool OnViewerDeactivate()
		{
      this.Vorlage.Validate();
      return this.Vorlage.IsValid;
		}

		public bool OnViewerLoad()
		{
      this.SetToolTipps();
      
      picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

			// DataSource is set before the SelectedIndexChanged handler is attached, so binding
			// the list does not run that handler.
			this.cboDarlehenZuschuss.DataSource = this.Auswahl;
			this.cboDarlehenZuschuss.DisplayMember = "Text";
			this.cboDarlehenZuschuss.ValueMember = "Tag";
      
      this.cboDarlehenZuschuss.SelectedIndexChanged += new EventHandler(this.cboDarlehenZuschuss_SelectedIndexChanged);
      this.tbOeko.TextChanged                       += new EventHandler(this.tbOeko_TextChanged);
      this.tbKinder.TextChanged                     += new EventHandler(this.tbKinder_TextChanged);
      this.pb_Oeko.Click                            += new EventHandler(this.pb_Oeko_Click);
			return true;
		}
    
    #endregion

    #region Hilfsroutinen
    
    /// <summary>
    /// Any id other than ID_Darlehen takes the grant branch. The loan branch shows rate and term;
    /// the grant branch hides them and shows a label with the base amount formatted to 2 decimals.
    /// </summary>
    private void SetDarlehenZuschuss(int i)
    {
      if (i == this.ID_Darlehen)
      {
        this.tbHoehe.Value = this.Vorlage.GetDarlehen();
        
        this.lbRate.Visible         = true;
        this.tbRate.Visible         = true;
        this.tbRate.Value           = Vorlage.GetRate();
        this.tbJahre.Visible        = true;
        this.tbJahre.Value          = Vorlage.DarlehenLaufzeit;
        this.lbJahre.Visible        = true;
        this.lbEinmaligerZuschuss40.Visible = false;
      }
      else // Wohnbauscheck
      {
        this.tbHoehe.Value = this.Vorlage.GetWohnbauscheck();
        
        this.lbRate.Visible         = false;
        this.tbRate.Visible         = false;
        this.tbJahre.Visible        = false;
        this.lbJahre.Visible        = false;
        this.lbEinmaligerZuschuss40.Visible = true;
        
        // The amount is reset before GetWohnbauscheckDarlehen is read for the label text.
        this.Vorlage.ResetDarlehensbetrag();
        this.lbEinmaligerZuschuss40.Text = "Einmaliger Zuschuss: 35% von " + Format.Betrag(this.Vorlage.GetWohnbauscheckDarlehen(), 2);
      }
    }

    /// <summary>
    /// Texts for tbHoehe and pb_Darlehen depend on the current type, so this runs again after every
    /// type change.
    /// </summary>
    private void SetToolTipps()
    {
      this.tt.SetToolTip(this.cboDarlehenZuschuss, "Art der Förderung");
      if (this.Vorlage.DarlehenZuschuss == this.ID_Darlehen)
      {
        this.tt.SetToolTip(this.tbHoehe, "Höhe des Darlehens");
        this.tt.SetToolTip(this.pb_Darlehen, "Berechnung des Darlehens");
      }
      else
      {
        this.tt.SetToolTip(this.tbHoehe, "Höhe des Wohnbauschecks");
        this.tt.SetToolTip(this.pb_Darlehen, "Berechnung des Wohnbauschecks");
      }
      this.tt.SetToolTip(this.tbJahre         , "Laufzeit in Jahren");
      this.tt.SetToolTip(this.tbKinder        , "Anzahl Kinder innerhalb der nächsten 10 Jahre");
      this.tt.SetToolTip(this.tbMehrkindzuschuss, "Höhe Mehrkindzuschuss ab dem dritten Kind");
      this.tt.SetToolTip(this.pb_Oeko      , "Ökologische Maßnahmen");
      this.tt.SetToolTip(this.tbOeko       , "Höhe der Förderung aufgrund von Öko-Maßnahmen");
      this.tt.SetToolTip(this.tbZusatzfoerderung, "Summe der Zusatzförderung");
      this.tt.SetToolTip(this.tbRate         , "Höhe der monatlichen Rate");
      this.tt.SetToolTip(this.tbKindZukunftZuschuss, "Höhe des Zuschusses für Kinder in der Zukunft");
    }

    #endregion

    #region Ereignisbehandlungsroutinen

    /// <summary>
    /// The selected item must be a TextValuePair with an int Tag, otherwise the cast to int throws.
    /// The order matters: reset the amount, store the type, redisplay from the model, then update
    /// the tooltips.
    /// </summary>
    private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, EventArgs e)
    {
      TextValuePair tv = null;
			
      tv = (this.cboDarlehenZuschuss.SelectedItem as TextValuePair);
			
      this.Vorlage.ResetDarlehensbetrag();
      this.Vorlage.DarlehenZuschuss = (int)tv.Tag;
			
      this.SetDarlehenZuschuss((int)tv.Tag);
      this.tbOeko.Enabled = (this.tbHoehe.Value > 0);
      this.SetToolTipps();
    }

    /// <summary>
    /// Reapplies the selected type like the combo handler but skips ResetDarlehensbetrag and leaves
    /// the tooltips as they are.
    /// </summary>
    private void pb_Darlehen_Click(object sender, EventArgs e)
    {
      TextValuePair tv = null;
			
      tv = (this.cboDarlehenZuschuss.SelectedItem as TextValuePair);
      this.Vorlage.DarlehenZuschuss = (int)tv.Tag;
      this.SetDarlehenZuschuss((int)tv.Tag);																	
    }			

    /// <summary>
    /// The dialog gets the model and its eco fields, but it is shown only when the amount is not
    /// zero. Values go back to the model only on OK; BiomasseFernwaerme and FoerderbareNutzflaeche
    /// are passed in but not taken back.
    /// </summary>
    public void pb_Oeko_Click(object sender, EventArgs e)
    {
      EcoMeasuresDialog dlg = new EcoMeasuresDialog();

      dlg.Vorlage = this.Vorlage;
      
      dlg.BiomasseAnschluss = this.Vorlage.BiomasseAnschluss;
      dlg.BiomasseFernwaermeItem = this.Vorlage.BiomasseFernwaermeItem;
      dlg.BiomasseFernwaerme = this.Vorlage.BiomasseFernwaerme;
      dlg.Biomasseheizung = this.Vorlage.Biomasseheizung;
      dlg.Heizwaermebedarf = this.Vorlage.Heizwaermebedarf;
      dlg.Holzbauweise = this.Vorlage.Holzbauweise;
      dlg.OekolgischeBauprodukte = this.Vorlage.OekologischeBauprodukte;
      dlg.Regenwassernutzungsanlage = this.Vorlage.Regenwassernutzungsanlage;
      dlg.Solaranlage = this.Vorlage.Solaranlage;
      dlg.Waermepumpe = this.Vorlage.Waermepumpe;
      dlg.Wohnraumlueftung0904 = this.Vorlage.Wohnraumlueftung0904;
      dlg.FoerderbareNutzflaeche = this.Vorlage.FoerderbareNutzflaeche;

      if (this.tbHoehe.Value != 0.0M)
      {
        if (dlg.ShowDialog() == DialogResult.OK)
        {								     
          // The dialog's total goes into tbOeko, whose TextChanged handler, once attached, copies
          // it into the model and recalculates.
          this.tbOeko.Value = dlg.FoerderSumme;

          this.Vorlage.BiomasseAnschluss = dlg.BiomasseAnschluss;
          this.Vorlage.BiomasseFernwaermeItem = dlg.BiomasseFernwaermeItem;
          this.Vorlage.Biomasseheizung = dlg.Biomasseheizung;
          this.Vorlage.Heizwaermebedarf = dlg.Heizwaermebedarf;
          this.Vorlage.Holzbauweise = dlg.Holzbauweise;
          this.Vorlage.OekologischeBauprodukte = dlg.OekolgischeBauprodukte;
          this.Vorlage.Regenwassernutzungsanlage = dlg.Regenwassernutzungsanlage;
          this.Vorlage.Solaranlage = dlg.Solaranlage;
          this.Vorlage.Waermepumpe = dlg.Waermepumpe;
          this.Vorlage.Wohnraumlueftung0904 = dlg.Wohnraumlueftung0904;
        }			
      }
      else
      {
        MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      dlg.Dispose();
    }

    /// <summary>
    /// Stores the typed amount and recomputes the monthly rate from it; this also runs when code
    /// sets tbHoehe.Value and the text changes.
    /// </summary>
    private void tbHoehe_TextChanged(object sender, EventArgs e)
    {
      this.Vorlage.DarlehensBetrag = this.tbHoehe.Value;
      this.tbRate.Value = Vorlage.GetRate();
    }

    private void tbKinder_TextChanged(object sender, EventArgs e)
    {
      // The box allows two digits and no decimals, so the cast gives 0 to 99, for example 3 gives
      // KinderZukunft 3.
      this.Vorlage.KinderZukunft = (int)this.tbKinder.Value;
      this.Calculate();
    }

    private void tbOeko_TextChanged(object sender, EventArgs e)
    {
      this.Vorlage.Oeko = this.tbOeko.Value;
      this.Calculate();
    }
		#endregion
    #region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Disposes the designer container when called with disposing true, then the base control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbDarlehen = new System.Windows.Forms.GroupBox();
			this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbEinmaligerZuschuss40 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboDarlehenZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbZusatzfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKindZukunftZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbHinweisEinkommen = new System.Windows.Forms.Label();
			this.gbDarlehen.SuspendLayout();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.pb_Darlehen);
			this.gbDarlehen.Controls.Add(this.lbEinmaligerZuschuss40);
			this.gbDarlehen.Controls.Add(this.lbJahre);
			this.gbDarlehen.Controls.Add(this.tbJahre);
			this.gbDarlehen.Controls.Add(this.tbRate);
			this.gbDarlehen.Controls.Add(this.lbRate);
			this.gbDarlehen.Controls.Add(this.tbHoehe);
			this.gbDarlehen.Controls.Add(this.cboDarlehenZuschuss);
			this.gbDarlehen.Location = new System.Drawing.Point(6, 3);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(402, 74);
			this.gbDarlehen.TabIndex = 0;
			this.gbDarlehen.TabStop = false;
			this.gbDarlehen.Text = "Darlehen / Wohnbauscheck";
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(374, 22);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
			this.pb_Darlehen.TabIndex = 4;
			this.pb_Darlehen.Text = "<";
			this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
			// 
			// lbEinmaligerZuschuss40
			// 
			this.lbEinmaligerZuschuss40.Location = new System.Drawing.Point(142, 20);
			this.lbEinmaligerZuschuss40.Name = "lbEinmaligerZuschuss40";
			this.lbEinmaligerZuschuss40.Size = new System.Drawing.Size(126, 23);
			this.lbEinmaligerZuschuss40.TabIndex = 2;
			this.lbEinmaligerZuschuss40.Text = "einmaliger Zuschuss: 40% von";
			this.lbEinmaligerZuschuss40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(168, 22);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(102, 23);
			this.lbJahre.TabIndex = 6;
			this.lbJahre.Text = "Jahre Laufzeit";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbJahre
			// 
			this.tbJahre.CurrencyDecimalDigits = 0;
			this.tbJahre.CurrencyDecimalSeparator = ",";
			this.tbJahre.CurrencyGroupSeparator = ".";
			this.tbJahre.CurrencyGroupSizes = new int[] {
															3};
			this.tbJahre.ForeColor = System.Drawing.Color.Black;
			this.tbJahre.Location = new System.Drawing.Point(136, 24);
			this.tbJahre.MaxLength = 9;
			this.tbJahre.Name = "tbJahre";
			this.tbJahre.NegativeColor = System.Drawing.Color.Red;
			this.tbJahre.NumberDigits = 9;
			this.tbJahre.PositiveColor = System.Drawing.Color.Black;
			this.tbJahre.ReadOnly = true;
			this.tbJahre.Size = new System.Drawing.Size(26, 20);
			this.tbJahre.TabIndex = 2;
			this.tbJahre.TabStop = false;
			this.tbJahre.Text = "0";
			this.tbJahre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJahre.Value = new decimal(new int[] {
														 0,
														 0,
														 0,
														 0});
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														 3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(136, 46);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(74, 20);
			this.tbRate.TabIndex = 6;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			this.tbRate.Visible = false;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(10, 44);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(124, 23);
			this.lbRate.TabIndex = 5;
			this.lbRate.Text = "monatliche Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbHoehe
			// 
			this.tbHoehe.AllowNegativNumbers = false;
			this.tbHoehe.CurrencyDecimalDigits = 2;
			this.tbHoehe.CurrencyDecimalSeparator = ",";
			this.tbHoehe.CurrencyGroupSeparator = ".";
			this.tbHoehe.CurrencyGroupSizes = new int[] {
															3};
			this.tbHoehe.ForeColor = System.Drawing.Color.Black;
			this.tbHoehe.Location = new System.Drawing.Point(272, 22);
			this.tbHoehe.MaxLength = 9;
			this.tbHoehe.Name = "tbHoehe";
			this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbHoehe.NumberDigits = 9;
			this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbHoehe.Size = new System.Drawing.Size(100, 20);
			this.tbHoehe.TabIndex = 3;
			this.tbHoehe.Text = "0,00";
			this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHoehe.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   131072});
			this.tbHoehe.TextChanged += new System.EventHandler(this.tbHoehe_TextChanged);
			// 
			// cboDarlehenZuschuss
			// 
			this.cboDarlehenZuschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDarlehenZuschuss.Location = new System.Drawing.Point(8, 22);
			this.cboDarlehenZuschuss.Name = "cboDarlehenZuschuss";
			this.cboDarlehenZuschuss.Size = new System.Drawing.Size(126, 21);
			this.cboDarlehenZuschuss.TabIndex = 1;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbZusatzfoerderung);
			this.gb.Controls.Add(this.lbSummeZusatzfoerderungen);
			this.gb.Controls.Add(this.pb_Oeko);
			this.gb.Controls.Add(this.tbOeko);
			this.gb.Controls.Add(this.lbOeko);
			this.gb.Controls.Add(this.tbKindZukunftZuschuss);
			this.gb.Controls.Add(this.tbKinder);
			this.gb.Controls.Add(this.lbKinder);
			this.gb.Controls.Add(this.tbMehrkindzuschuss);
			this.gb.Controls.Add(this.lbMehrkindzuschuss);
			this.gb.Controls.Add(this.picBox);
			this.gb.Location = new System.Drawing.Point(6, 81);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(402, 126);
			this.gb.TabIndex = 7;
			this.gb.TabStop = false;
			this.gb.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
			// 
			// tbZusatzfoerderung
			// 
			this.tbZusatzfoerderung.AllowNegativNumbers = false;
			this.tbZusatzfoerderung.CurrencyDecimalDigits = 2;
			this.tbZusatzfoerderung.CurrencyDecimalSeparator = ",";
			this.tbZusatzfoerderung.CurrencyGroupSeparator = ".";
			this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbZusatzfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.Location = new System.Drawing.Point(276, 92);
			this.tbZusatzfoerderung.MaxLength = 9;
			this.tbZusatzfoerderung.Name = "tbZusatzfoerderung";
			this.tbZusatzfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbZusatzfoerderung.NumberDigits = 9;
			this.tbZusatzfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.ReadOnly = true;
			this.tbZusatzfoerderung.Size = new System.Drawing.Size(98, 20);
			this.tbZusatzfoerderung.TabIndex = 17;
			this.tbZusatzfoerderung.TabStop = false;
			this.tbZusatzfoerderung.Text = "0,00";
			this.tbZusatzfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZusatzfoerderung.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// lbSummeZusatzfoerderungen
			// 
			this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(86, 92);
			this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
			this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(156, 23);
			this.lbSummeZusatzfoerderungen.TabIndex = 16;
			this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
			this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Oeko
			// 
			this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Oeko.Location = new System.Drawing.Point(376, 68);
			this.pb_Oeko.Name = "pb_Oeko";
			this.pb_Oeko.Size = new System.Drawing.Size(22, 23);
			this.pb_Oeko.TabIndex = 15;
			this.pb_Oeko.Text = "<";
			// 
			// tbOeko
			// 
			this.tbOeko.AllowNegativNumbers = false;
			this.tbOeko.CurrencyDecimalDigits = 2;
			this.tbOeko.CurrencyDecimalSeparator = ",";
			this.tbOeko.CurrencyGroupSeparator = ".";
			this.tbOeko.CurrencyGroupSizes = new int[] {
														   3};
			this.tbOeko.ForeColor = System.Drawing.Color.Black;
			this.tbOeko.Location = new System.Drawing.Point(276, 68);
			this.tbOeko.MaxLength = 9;
			this.tbOeko.Name = "tbOeko";
			this.tbOeko.NegativeColor = System.Drawing.Color.Red;
			this.tbOeko.NumberDigits = 9;
			this.tbOeko.PositiveColor = System.Drawing.Color.Black;
			this.tbOeko.Size = new System.Drawing.Size(98, 20);
			this.tbOeko.TabIndex = 14;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(86, 68);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(106, 23);
			this.lbOeko.TabIndex = 13;
			this.lbOeko.Text = "Öko-Förderung";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKindZukunftZuschuss
			// 
			this.tbKindZukunftZuschuss.AllowNegativNumbers = false;
			this.tbKindZukunftZuschuss.CurrencyDecimalDigits = 2;
			this.tbKindZukunftZuschuss.CurrencyDecimalSeparator = ",";
			this.tbKindZukunftZuschuss.CurrencyGroupSeparator = ".";
			this.tbKindZukunftZuschuss.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbKindZukunftZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbKindZukunftZuschuss.Location = new System.Drawing.Point(316, 46);
			this.tbKindZukunftZuschuss.MaxLength = 9;
			this.tbKindZukunftZuschuss.Name = "tbKindZukunftZuschuss";
			this.tbKindZukunftZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbKindZukunftZuschuss.NumberDigits = 9;
			this.tbKindZukunftZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbKindZukunftZuschuss.ReadOnly = true;
			this.tbKindZukunftZuschuss.Size = new System.Drawing.Size(58, 20);
			this.tbKindZukunftZuschuss.TabIndex = 12;
			this.tbKindZukunftZuschuss.TabStop = false;
			this.tbKindZukunftZuschuss.Text = "0,00";
			this.tbKindZukunftZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKindZukunftZuschuss.Value = new decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 131072});
			// 
			// tbKinder
			// 
			this.tbKinder.AllowNegativNumbers = false;
			this.tbKinder.CurrencyDecimalDigits = 0;
			this.tbKinder.CurrencyDecimalSeparator = ",";
			this.tbKinder.CurrencyGroupSeparator = ".";
			this.tbKinder.CurrencyGroupSizes = new int[] {
															 3};
			this.tbKinder.ForeColor = System.Drawing.Color.Black;
			this.tbKinder.Location = new System.Drawing.Point(84, 46);
			this.tbKinder.MaxLength = 2;
			this.tbKinder.Name = "tbKinder";
			this.tbKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbKinder.NumberDigits = 2;
			this.tbKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbKinder.Size = new System.Drawing.Size(28, 20);
			this.tbKinder.TabIndex = 10;
			this.tbKinder.Text = "0";
			this.tbKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinder.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
			// 
			// lbKinder
			// 
			this.lbKinder.Location = new System.Drawing.Point(118, 44);
			this.lbKinder.Name = "lbKinder";
			this.lbKinder.Size = new System.Drawing.Size(164, 23);
			this.lbKinder.TabIndex = 11;
			this.lbKinder.Text = "Kinder innerhalb von 10 Jahren";
			this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMehrkindzuschuss
			// 
			this.tbMehrkindzuschuss.AllowNegativNumbers = false;
			this.tbMehrkindzuschuss.CurrencyDecimalDigits = 2;
			this.tbMehrkindzuschuss.CurrencyDecimalSeparator = ",";
			this.tbMehrkindzuschuss.CurrencyGroupSeparator = ".";
			this.tbMehrkindzuschuss.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbMehrkindzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbMehrkindzuschuss.Location = new System.Drawing.Point(276, 24);
			this.tbMehrkindzuschuss.MaxLength = 9;
			this.tbMehrkindzuschuss.Name = "tbMehrkindzuschuss";
			this.tbMehrkindzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbMehrkindzuschuss.NumberDigits = 9;
			this.tbMehrkindzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbMehrkindzuschuss.ReadOnly = true;
			this.tbMehrkindzuschuss.Size = new System.Drawing.Size(98, 20);
			this.tbMehrkindzuschuss.TabIndex = 8;
			this.tbMehrkindzuschuss.TabStop = false;
			this.tbMehrkindzuschuss.Text = "0,00";
			this.tbMehrkindzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMehrkindzuschuss.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// lbMehrkindzuschuss
			// 
			this.lbMehrkindzuschuss.Location = new System.Drawing.Point(84, 20);
			this.lbMehrkindzuschuss.Name = "lbMehrkindzuschuss";
			this.lbMehrkindzuschuss.Size = new System.Drawing.Size(106, 23);
			this.lbMehrkindzuschuss.TabIndex = 8;
			this.lbMehrkindzuschuss.Text = "Mehrkindzuschuss";
			this.lbMehrkindzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(12, 34);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 2;
			this.picBox.TabStop = false;
			// 
			// lbHinweisEinkommen
			// 
			this.lbHinweisEinkommen.AutoSize = true;
			this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
			this.lbHinweisEinkommen.Location = new System.Drawing.Point(7, 210);
			this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
			this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
			this.lbHinweisEinkommen.TabIndex = 5;
			this.lbHinweisEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_27_100401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbDarlehen);
			this.Controls.Add(this.gb);
			this.Controls.Add(this.lbHinweisEinkommen);
			this.Name = "ctlFoerderVorlage_27_100401";
			this.Size = new System.Drawing.Size(414, 230);
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
  }
}
