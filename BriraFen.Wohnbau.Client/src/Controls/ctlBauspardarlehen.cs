/*
 * Binds a building-savings loan object to a panel with bank, tariff and term dropdowns and amount
 * fields. Scatter fills the lists from the Adam context and the loan, restores the last used bank
 * from preferences, and only then attaches the selection handlers, so setup does not cascade.
 * After that, a bank change refills the tariffs and a tariff change refills the terms. Each change
 * clears the cached tariff template before SetControls recomputes the initial instalment, the
 * tariff text and the maximum warning. Validate writes the entries back into the loan and
 * regenerates its instalment schedules.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using Format = BriraFen.Wohnbau.Bll.Format;
using TarifVorlage = BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
  /// <summary>
  /// Bauspardarlehen and Adam must be assigned before Scatter is called, because nearly every
  /// member reaches them through getters that throw when they are unset.
  /// </summary>
  public class ctlBauspardarlehen : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
    private Adam adam;
    private TarifVorlage.Bauspardarlehen bsd;
    private int currentLaufzeit;
	  /// <summary>
	  /// Cached tariff template for the current bank, tariff name and term; null means it is looked
	  /// up again on the next read.
	  /// </summary>
	  private TarifVorlage currentTarifVorlage;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox gbTarife;
    protected System.Windows.Forms.TextBox tbText;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox xGroupBox1;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
    protected System.Windows.Forms.Button pb_zufinanzieren;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
    protected System.Windows.Forms.Label lbBetrag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnfangsrate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnfangsrate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboTarif;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbTarif;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboBausparkasse;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBausparkasse;
    /// <summary>
    /// Created here rather than in the designer; SetToolTip fills its texts during Scatter.
    /// </summary>
    private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

		public ctlBauspardarlehen() 
		{
			InitializeComponent();
		}

    #region private Methoden *****************************************************************************************************************************
    /// <summary>
    /// The amount still to be financed as reported by the advisory status, excluding this loan's
    /// own amount and never below zero.
    /// </summary>
    private decimal FinanzierenderBetrag
    {
      get
      {
        decimal result = 0.0m;
        decimal decimals = 0;
				
        // Darlehen für die Berechnung von FinanzierenderBetrag vorübergehend auf 0 setzen,
        // da es sonst als Eingabe berücksichtigt wird.
        decimals = Bauspardarlehen.Darlehen;	
        // Zeroing Darlehen around the status read keeps the current entry out of the figure, and
        // the old value is put back right after.
        Bauspardarlehen.Darlehen = 0;
        result = Bauspardarlehen.Beratung.BeratungStatus.FinanzierenderBetrag;
        Bauspardarlehen.Darlehen = decimals;

        // A negative remainder, for example -2.500, becomes 0, so the button never fills in a
        // negative loan.
        result = result >= 0.0m ? result : 0.0m;
        return result;
      }
    }
    #endregion *******************************************************************************************************************************************
    

    #region public Felder und Eigenschaften ***************************************************************************************************************
    public TarifVorlage.Bauspardarlehen Bauspardarlehen
    {
      get
      {
				if (bsd == null)
				{
					throw new System.NullReferenceException("Bauspardarlehen nicht initialisiert!");
				}
        return bsd;
      }
      set { bsd = value; }
    }
    
    public Adam Adam
    {
      get 
			{
				if (adam == null)
				{
					throw new System.NullReferenceException("Adam nicht initialisiert!");
				}
        return adam; 
			}
      set{ adam = value;}
    }
        
    /// <summary>
    /// Null when no bank is selected or the item is not a Bausparkasse, because of the as cast.
    /// </summary>
    public BriraFen.Wohnbau.Bll.Bausparkasse CurrentBausparkasse
    {
      get{ return cboBausparkasse.SelectedItem as BriraFen.Wohnbau.Bll.Bausparkasse;}
    }

    public string CurrentTarifName
    {
      get{ return cboTarif.SelectedItem.ToString(); }
    }

    /// <summary>
    /// Looked up lazily from the selected bank by tariff name and term, then reused until a
    /// selection handler sets it back to null.
    /// </summary>
    public TarifVorlage CurrentTarifVorlage
		{
			get
			{
				if (currentTarifVorlage == null)
					currentTarifVorlage = CurrentBausparkasse.GetTarifAktive(CurrentTarifName, CurrentLaufzeit);

				return currentTarifVorlage;
			}
			set { currentTarifVorlage = value; }
		}

		/// <summary>
		/// The getter always reads the term combo directly, so an item must be selected and the
		/// items must be boxed ints, or the cast throws.
		/// </summary>
		public int CurrentLaufzeit
    {
      get{ return (int)cboLaufzeit.SelectedItem;}
      set{ currentLaufzeit = value; }        
    }

    public ArrayList Tarife
    {
      get{ return TarifeEindeutigeBezeichnung; }
    }

    /// <summary>
    /// Distinct tariff names of the bank's active templates, in first-seen order; one name can
    /// occur in several templates, since templates are also looked up by term.
    /// </summary>
    public ArrayList TarifeEindeutigeBezeichnung
    {
      get
      {
        ArrayList tarife = new ArrayList();
        TarifVorlage.Collection tvs = null;
                
        tvs = CurrentBausparkasse.Tarife.Aktive;
        foreach (TarifVorlage tv in tvs)
        {
          if (!tarife.Contains(tv.Name)) {tarife.Add(tv.Name);}
        }
        return tarife;
      }
    }

    public ArrayList Bausparkassen
    {
	    get
      {
		    ArrayList bskn = new ArrayList();

		    // Active banks of the client, skipping one fixed bank id when AppSettings.HasAbvUrl is
		    // set; the id text is upper-cased so it can match the upper-case constant.
		    foreach (BriraFen.Wohnbau.Bll.Bausparkasse o in Adam.Mandant.Bausparkassen.Aktive)
				{
					if (AppSettings.HasAbvUrl == true && o.Id.ToString().ToUpper() == @"9A7A4FFD-1D5C-495D-9EC9-94AF20D3CF84")
					{ continue; }

			    bskn.Add(o);
				}
		    return bskn;
      }
    }
    #endregion ********************************************************************************************************************************************
    
    #region private event handling **********************************************************************************************************************
    /// <summary>
    /// Fills the loan field with the remaining amount to finance; the TextChanged handler then
    /// refreshes the instalment and the warning.
    /// </summary>
    private void pb_zufinanzieren_Click(object sender, EventArgs e)
    {
      tbDarlehen.Value = FinanzierenderBetrag;	
      tbDarlehen.Focus();
    }

    /// <summary>
    /// A new term invalidates the cached template before SetControls reads it again.
    /// </summary>
    private void cboLaufzeit_SelectedIndexChanged(object sender, EventArgs e)
    {
			CurrentTarifVorlage = null;
			CurrentLaufzeit = (int) cboLaufzeit.SelectedItem;
			SetControls();			
    }

    private void SetToolTip()
    {
      tt.SetToolTip(tbAnfangsrate, "Anfangsrate des Darlehens");
      
      tt.SetToolTip(tbBezeichnung, "Bezeichnung des Bausparers");
      tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
      tt.SetToolTip(tbText, "Zusatzinformationen");      
      tt.SetToolTip(cboTarif, "mögliche Tarife");
      tt.SetToolTip(cboBausparkasse, "Bausparkassen");
    }

    /// <summary>
    /// Recomputes the initial instalment from the selected template and the entered amount, shows
    /// the tariff text, and shows the maximum label only when the entry exceeds the template's loan
    /// limit.
    /// </summary>
    private void SetControls()
    {
      // ungültige Darlehenshöhe markieren
      tbAnfangsrate.Value = Bauspardarlehen.GetAnfangsrate(CurrentTarifVorlage, tbDarlehen.Value);

      tbText.Text = CurrentTarifVorlage.Text;

      // Example: with a limit of 120.000, an entry of 150.000 shows the label, while an entry of
      // exactly 120.000 hides it.
      if (tbDarlehen.Value > CurrentTarifVorlage.Darlehen)
      {
        lbBetrag.Visible = true;
        lbBetrag.Text = String.Format("(max. {0})",Format.Betrag(CurrentTarifVorlage.Darlehen,2));
      }
      else
      {
        lbBetrag.Visible = false;
      }
    }

    /// <summary>
    /// Order matters here: the tariff list is rebuilt and its first entry chosen, the loan is
    /// updated through Validate, and the tariff handler is called by hand so the term list and the
    /// displayed values follow the new bank.
    /// </summary>
    private void cboBausparkasse_SelectedIndexChanged(object sender, EventArgs e)
    {
      CurrentTarifVorlage = null;

      cboTarif.DataSource =  Tarife;
      cboTarif.SelectedIndex = 0;
      Validate();
      cboTarif_SelectedIndexChanged(this, EventArgs.Empty);
    }

    private void tbDarlehen_TextChanged(object sender, EventArgs e)
    {
      SetControls();
    }

    private void cboTarif_SelectedIndexChanged(object sender, EventArgs e)
    {
      CurrentTarifVorlage = null;
      cboLaufzeit.DataSource = CurrentBausparkasse.GetLaufzeitenForTarifAktive(CurrentTarifName);
      cboLaufzeit.SelectedIndex = 0;
      SetControls();
    }
    #endregion *******************************************************************************************************************************************

    #region public Methoden ******************************************************************************************************************************
    /// <summary>
    /// Copies the amount, name, text and bank name into the loan, then replaces its instalment
    /// schedules using the cached tariff template field.
    /// </summary>
    public void Validate()
    {
			Bauspardarlehen.Darlehen = tbDarlehen.Value;
			Bauspardarlehen.Name = tbBezeichnung.Text;
			Bauspardarlehen.Text = tbText.Text;
			Bauspardarlehen.BskName = ((BriraFen.Wohnbau.Bll.Bausparkasse)cboBausparkasse.SelectedItem).Name;

			// Removing from the last index down keeps the remaining indices valid while the list
			// shrinks.
			for (int i = Bauspardarlehen.Raten.Count - 1; i >= 0; i--)
			{
				Bauspardarlehen.Raten.RemoveAt(i);
			}

			Bauspardarlehen.GenerateRatenverlaeufe(currentTarifVorlage);
    }
  
    /// <summary>
    /// Call once per loan, because each call adds the event handlers again.
    /// </summary>
    public void Scatter()
    {
      string lastUsedBsk = "";
            
      SetToolTip();
      
      // Attached before the amount is set below, so writing tbDarlehen.Value already runs
      // SetControls, and by then a term must be selected.
      tbDarlehen.TextChanged += new EventHandler(this.tbDarlehen_TextChanged);

      cboBausparkasse.DataSource = Bausparkassen;
      cboBausparkasse.DisplayMember = "Name";
      cboBausparkasse.ValueMember = "Kuerzel";

      cboTarif.DataSource = Tarife;

      // The preference is keyed by Kuerzel and defaults to the first listed bank; if the stored
      // value is no longer in the list, SelectedValue stays null and the first bank is used.
      lastUsedBsk = Adam.Preferences.GetString("Bauspardarlehen", "Bausparkasse",((BriraFen.Wohnbau.Bll.Bausparkasse)Bausparkassen[0]).Kuerzel);
      cboBausparkasse.SelectedValue = lastUsedBsk;
      if (cboBausparkasse.SelectedValue == null)
        cboBausparkasse.SelectedIndex = 0;

      cboTarif.DataSource = Tarife;
      if (cboTarif.SelectedValue == null)
        cboTarif.SelectedIndex = 0;

      // The term must be chosen before the amount is written, because the amount's TextChanged
      // handler needs CurrentTarifVorlage.
      cboLaufzeit.DataSource = CurrentBausparkasse.GetLaufzeitenForTarifAktive(cboTarif.SelectedItem.ToString());
      cboLaufzeit.SelectedIndex = 0;
      CurrentLaufzeit = (int)cboLaufzeit.SelectedItem;
	    
      tbDarlehen.Value = Bauspardarlehen.Darlehen;
      tbBezeichnung.Text = Bauspardarlehen.Name;
      SetControls();   

      // Selection handlers are attached only now, so the setup assignments above do not trigger
      // the cascading refills.
      cboTarif.SelectedIndexChanged += new EventHandler(this.cboTarif_SelectedIndexChanged);
      cboBausparkasse.SelectedIndexChanged += new EventHandler(this.cboBausparkasse_SelectedIndexChanged);
      cboLaufzeit.SelectedIndexChanged += new EventHandler(this.cboLaufzeit_SelectedIndexChanged);
      pb_zufinanzieren.Click += new EventHandler(this.pb_zufinanzieren_Click);          
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
        tt.Dispose();
      }
      base.Dispose(disposing);
    }	
    #endregion ********************************************************************************************************************************************

    #region Component Designer generated code *************************************************************************************************************
    /// <summary>
    /// Designer-built layout: an upper group with the name, bank, tariff, term, amount and
    /// instalment fields, and a lower group holding the read-only, vertically scrolling tariff
    /// text.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbTarife = new System.Windows.Forms.GroupBox();
      this.tbText = new System.Windows.Forms.TextBox();
      this.xGroupBox1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.lbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pb_zufinanzieren = new System.Windows.Forms.Button();
      this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
      this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbBetrag = new System.Windows.Forms.Label();
      this.tbAnfangsrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbAnfangsrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboTarif = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbTarif = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboBausparkasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbBausparkasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gbTarife.SuspendLayout();
      this.xGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbTarife
      // 
      this.gbTarife.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.gbTarife.Controls.Add(this.tbText);
      this.gbTarife.Location = new System.Drawing.Point(5, 168);
      this.gbTarife.Name = "gbTarife";
      this.gbTarife.Size = new System.Drawing.Size(396, 168);
      this.gbTarife.TabIndex = 3;
      this.gbTarife.TabStop = false;
      this.gbTarife.Text = "Tarif";
      // 
      // tbText
      // 
      this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.tbText.Location = new System.Drawing.Point(4, 14);
      this.tbText.Multiline = true;
      this.tbText.Name = "tbText";
      this.tbText.ReadOnly = true;
      this.tbText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbText.Size = new System.Drawing.Size(386, 150);
      this.tbText.TabIndex = 0;
      this.tbText.TabStop = false;
      // 
      // xGroupBox1
      // 
      this.xGroupBox1.Controls.Add(this.lbMonate);
      this.xGroupBox1.Controls.Add(this.cboLaufzeit);
      this.xGroupBox1.Controls.Add(this.lbLaufzeit);
      this.xGroupBox1.Controls.Add(this.pb_zufinanzieren);
      this.xGroupBox1.Controls.Add(this.tbBezeichnung);
      this.xGroupBox1.Controls.Add(this.lbBezeichnung);
      this.xGroupBox1.Controls.Add(this.lbBetrag);
      this.xGroupBox1.Controls.Add(this.tbAnfangsrate);
      this.xGroupBox1.Controls.Add(this.lbAnfangsrate);
      this.xGroupBox1.Controls.Add(this.tbDarlehen);
      this.xGroupBox1.Controls.Add(this.lbDarlehen);
      this.xGroupBox1.Controls.Add(this.cboTarif);
      this.xGroupBox1.Controls.Add(this.lbTarif);
      this.xGroupBox1.Controls.Add(this.cboBausparkasse);
      this.xGroupBox1.Controls.Add(this.lbBausparkasse);
      this.xGroupBox1.Location = new System.Drawing.Point(3, 3);
      this.xGroupBox1.Name = "xGroupBox1";
      this.xGroupBox1.Size = new System.Drawing.Size(397, 156);
      this.xGroupBox1.TabIndex = 2;
      this.xGroupBox1.TabStop = false;
      // 
      // lbMonate
      // 
      this.lbMonate.Location = new System.Drawing.Point(189, 89);
      this.lbMonate.Name = "lbMonate";
      this.lbMonate.Size = new System.Drawing.Size(98, 20);
      this.lbMonate.TabIndex = 8;
      this.lbMonate.Text = "Monate";
      this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboLaufzeit
      // 
      this.cboLaufzeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboLaufzeit.Location = new System.Drawing.Point(106, 87);
      this.cboLaufzeit.Name = "cboLaufzeit";
      this.cboLaufzeit.Size = new System.Drawing.Size(77, 21);
      this.cboLaufzeit.TabIndex = 7;
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(6, 89);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(98, 20);
      this.lbLaufzeit.TabIndex = 6;
      this.lbLaufzeit.Text = "Laufzeit";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pb_zufinanzieren
      // 
      this.pb_zufinanzieren.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pb_zufinanzieren.Location = new System.Drawing.Point(206, 111);
      this.pb_zufinanzieren.Name = "pb_zufinanzieren";
      this.pb_zufinanzieren.Size = new System.Drawing.Size(18, 20);
      this.pb_zufinanzieren.TabIndex = 11;
      this.pb_zufinanzieren.Text = "<";
      this.pb_zufinanzieren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBezeichnung
      // 
      this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbBezeichnung.Location = new System.Drawing.Point(106, 18);
      this.tbBezeichnung.MaxLength = 40;
      this.tbBezeichnung.Name = "tbBezeichnung";
      this.tbBezeichnung.Size = new System.Drawing.Size(276, 20);
      this.tbBezeichnung.TabIndex = 1;
      // 
      // lbBezeichnung
      // 
      this.lbBezeichnung.Location = new System.Drawing.Point(6, 18);
      this.lbBezeichnung.Name = "lbBezeichnung";
      this.lbBezeichnung.Size = new System.Drawing.Size(98, 20);
      this.lbBezeichnung.TabIndex = 0;
      this.lbBezeichnung.Text = "Bezeichnung";
      this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbBetrag
      // 
      this.lbBetrag.ForeColor = System.Drawing.Color.Red;
      this.lbBetrag.Location = new System.Drawing.Point(226, 111);
      this.lbBetrag.Name = "lbBetrag";
      this.lbBetrag.Size = new System.Drawing.Size(112, 20);
      this.lbBetrag.TabIndex = 12;
      this.lbBetrag.Text = "(max. 120.000,00) ";
      this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbAnfangsrate
      // 
      this.tbAnfangsrate.AllowNegativNumbers = false;
      this.tbAnfangsrate.CurrencyDecimalDigits = 2;
      this.tbAnfangsrate.CurrencyDecimalSeparator = ",";
      this.tbAnfangsrate.CurrencyGroupSeparator = ".";
      this.tbAnfangsrate.CurrencyGroupSizes = new int[] {
        3};
      this.tbAnfangsrate.ForeColor = System.Drawing.Color.Black;
      this.tbAnfangsrate.Location = new System.Drawing.Point(106, 133);
      this.tbAnfangsrate.MaxLength = 11;
      this.tbAnfangsrate.Name = "tbAnfangsrate";
      this.tbAnfangsrate.NegativeColor = System.Drawing.Color.Red;
      this.tbAnfangsrate.NumberDigits = 9;
      this.tbAnfangsrate.PositiveColor = System.Drawing.Color.Black;
      this.tbAnfangsrate.ReadOnly = true;
      this.tbAnfangsrate.Size = new System.Drawing.Size(98, 20);
      this.tbAnfangsrate.TabIndex = 14;
      this.tbAnfangsrate.TabStop = false;
      this.tbAnfangsrate.Text = "0,00";
      this.tbAnfangsrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnfangsrate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbAnfangsrate
      // 
      this.lbAnfangsrate.Location = new System.Drawing.Point(6, 133);
      this.lbAnfangsrate.Name = "lbAnfangsrate";
      this.lbAnfangsrate.Size = new System.Drawing.Size(98, 20);
      this.lbAnfangsrate.TabIndex = 13;
      this.lbAnfangsrate.Text = "Anfangsrate";
      this.lbAnfangsrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbDarlehen
      // 
      this.tbDarlehen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(106, 111);
      this.tbDarlehen.MaxLength = 11;
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.Size = new System.Drawing.Size(98, 20);
      this.tbDarlehen.TabIndex = 10;
      this.tbDarlehen.Text = "0,00";
      this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(6, 110);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(98, 20);
      this.lbDarlehen.TabIndex = 9;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboTarif
      // 
      this.cboTarif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboTarif.Location = new System.Drawing.Point(106, 63);
      this.cboTarif.Name = "cboTarif";
      this.cboTarif.Size = new System.Drawing.Size(276, 21);
      this.cboTarif.TabIndex = 5;
      // 
      // lbTarif
      // 
      this.lbTarif.Location = new System.Drawing.Point(6, 65);
      this.lbTarif.Name = "lbTarif";
      this.lbTarif.Size = new System.Drawing.Size(98, 20);
      this.lbTarif.TabIndex = 4;
      this.lbTarif.Text = "Tarif";
      this.lbTarif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboBausparkasse
      // 
      this.cboBausparkasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboBausparkasse.Location = new System.Drawing.Point(106, 40);
      this.cboBausparkasse.Name = "cboBausparkasse";
      this.cboBausparkasse.Size = new System.Drawing.Size(276, 21);
      this.cboBausparkasse.TabIndex = 3;
      // 
      // lbBausparkasse
      // 
      this.lbBausparkasse.Location = new System.Drawing.Point(6, 41);
      this.lbBausparkasse.Name = "lbBausparkasse";
      this.lbBausparkasse.Size = new System.Drawing.Size(98, 20);
      this.lbBausparkasse.TabIndex = 2;
      this.lbBausparkasse.Text = "Bausparkasse";
      this.lbBausparkasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctlBauspardarlehen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbTarife);
      this.Controls.Add(this.xGroupBox1);
      this.Name = "ctlBauspardarlehen";
      this.Size = new System.Drawing.Size(410, 339);
      this.gbTarife.ResumeLayout(false);
      this.gbTarife.PerformLayout();
      this.xGroupBox1.ResumeLayout(false);
      this.xGroupBox1.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion ********************************************************************************************************************************************
  }
}
