/*
 * Shows the figures of a FoerderVorlage_21 object and writes the user's choices back to it. The
 * host hands the object in through FoerderVorlage, then calls OnViewerLoad once to bind the lists
 * and attach the handlers, and OnViewerActivate and OnViewerDeactivate as the screen is shown and
 * left. The subsidy level picks which NFLZ list fills the rate box. Each change to the level, the
 * rate or the children's income is stored on the object first and then shown again through
 * ReCalculateDarlehen.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    /// <summary>
    /// Screen for the IViewerVorlage host; all figures come from the object behind Vorlage, and the
    /// control only copies them in and out.
    /// </summary>
    public class ctlFoerderVorlage_21 : System.Windows.Forms.UserControl, IViewerVorlage 
    {
        /// <summary>
        /// Backing store for FoerderVorlage, set by the host and read through the typed Vorlage
        /// property.
        /// </summary>
        private object vorlage;
        /// <summary>
        /// One tooltip component shared by every control on the screen; SetToolTip fills it.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
              
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This only builds the designer layout; the lists, the picture and the handlers need the
        /// object and are set up in OnViewerLoad after the host has assigned FoerderVorlage.
        /// </summary>
        public ctlFoerderVorlage_21()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();

        }

        /// <summary>
        /// Chooses the rate list by comparing the selected level's text with the five labels
        /// "Ökologie 1" to "Ökologie 5"; any other text throws, so a level must be selected before
        /// this is read.
        /// </summary>
        protected  ArrayList AktuelleNFLZListe
        {
            get 
            {
                // The comparison is exact and case-sensitive on the item's text, so a label that
                // differs by a space or by letter case falls through to the exception.
                if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
                {
                    return this.Vorlage.NFLZ_Oeko1.List;
                }
                else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
                {
                    return this.Vorlage.NFLZ_Oeko2.List;
                }
                else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 3")
                {
                    return this.Vorlage.NFLZ_Oeko3.List;
                }
                else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 4")
                {
                    return this.Vorlage.NFLZ_Oeko4.List;
                }
                else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 5")
                {
                    return this.Vorlage.NFLZ_Oeko5.List;
                }
                else
                {
                    // The message is built from the box's Tag, not from the selected text.
                    throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + this.cboFoerderungsart.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Foerderung of the selected rate entry, falling back to the first entry when none is
        /// selected and throwing when the list is empty.
        /// </summary>
        private int CurrentFoerderungProQMItem
        {
            get 
            {
                int tmp = 0;
                if (this.cboFoerderungProQM.SelectedItem != null)
                {
                    // Items are NFLZ entries because the box is bound to an NFLZ list; the number
                    // comes from Foerderung, not from the shown Bezeichnung.
                    tmp = ((BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.NFLZ)this.cboFoerderungProQM.SelectedItem).Foerderung;
                }
                else
                {
                    if (this.cboFoerderungProQM.Items.Count > 0)
                    {
                        tmp = ((BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.NFLZ)this.cboFoerderungProQM.Items[0]).Foerderung;
                    }
                    else
                    {
                        throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
                    }
                }
                return tmp; 
            }
        }

        /// <summary>
        /// Typed view of FoerderVorlage; the "as" cast yields null when the host passed some other
        /// type.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_21 Vorlage
        {
            get { return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_21; }
        }
        /// <summary>
        /// Read-only; OnViewerActivate fills it from Foerdernutzflaeche.
        /// </summary>
        protected XNumericTextBox tbFoerderbareNutzflaeche;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        /// <summary>
        /// Read-only with no decimals; it shows GetDarlehensKuerzungInZehntel after an income
        /// change or on activation.
        /// </summary>
        protected XNumericTextBox tbKuerzung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        /// <summary>
        /// Bound to Vorlage.Foerderungsarten; its selected text decides which NFLZ list feeds
        /// cboFoerderungProQM.
        /// </summary>
        protected ComboBox cboFoerderungsart;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        /// <summary>
        /// Bound to the current NFLZ list, with Id as the value and Bezeichnung as the text.
        /// </summary>
        protected ComboBox cboFoerderungProQM;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        /// <summary>
        /// Editable, unlike the other figure boxes; a typed amount changes only the rate shown, and
        /// ReCalculateDarlehen or the "&lt;" button overwrites it from the object again.
        /// </summary>
        protected XNumericTextBox tbDarlehensbetrag;
        private System.Windows.Forms.GroupBox gb;
        /// <summary>
        /// Holds the picture loaded in OnViewerLoad.
        /// </summary>
        protected PictureBox picBox;
        protected XLabel xLabel2;
        /// <summary>
        /// Read-only; it shows half of the children's income.
        /// </summary>
        protected XNumericTextBox tbEinkommenKinderangerechnet;
        protected XLabel lbGehaltKinder;
        /// <summary>
        /// Editable only when the object has more than one person; OnViewerActivate sets Enabled.
        /// </summary>
        protected XNumericTextBox tbGehaltKinder;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected XNumericTextBox tbTatsaechlicheNutzflaeche;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        private XLabel xLabel8;
        protected XNumericTextBox tbMonatlicheRate;
        /// <summary>
        /// The "&lt;" button beside the loan box; its click handler is attached in OnViewerLoad.
        /// </summary>
        protected XButton pbDarlehen;

        #region IViewerVorlage Member

        /// <summary>
        /// Returns the control itself, so the host reaches the IViewer methods through the same
        /// object.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        public object FoerderVorlage
        {
            get
            {
                return this.vorlage;
            }
            set
            {
                this.vorlage = value;
            }
        }

        #endregion

        #region IViewer Member

        /// <summary>
        /// Setting SelectedValue here can raise the rate box's SelectedValueChanged handler, which
        /// stores the id and recalculates before the fields below are filled.
        /// </summary>
        public bool OnViewerActivate()
        {
            this.cboFoerderungProQM.SelectedValue = this.Vorlage.CurrentNFZLId;
            // Area figures are copied as they stand; only the children's income below depends on
            // the number of persons.
            this.tbTatsaechlicheNutzflaeche.Value = this.Vorlage.Nutzflaeche;
            this.tbFoerderbareNutzflaeche.Value = this.Vorlage.Foerdernutzflaeche.GetFlaecheForPersonen();
            // Children's income counts only for more than one person; half of it is credited, e.g.
            // 800,00 entered shows 400,00 as counted.
            if (this.Vorlage.Personen > 1)
            {
                this.tbGehaltKinder.Enabled = true;
                this.tbGehaltKinder.Value = this.Vorlage.GehaltKinder;
                this.tbEinkommenKinderangerechnet.Value = this.Vorlage.GehaltKinder/2;
            }
            else
            {
                this.tbGehaltKinder.Enabled = false;
                this.tbGehaltKinder.Value = ((decimal) 0.0);
            }

            // The cut is shown after the income is in place, because the income fields above are
            // filled first.
            this.tbKuerzung.Value = this.Vorlage.GetDarlehensKuerzungInZehntel();
            ReCalculateDarlehen();

            return true;
        }

        /// <summary>
        /// Saves the level text and the rate entry's Bezeichnung, not its Id, back to the object;
        /// both boxes need a selection at this point.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // With no ValueMember set on this box, SelectedValue is the selected item itself, so
            // ToString gives the level text.
            this.Vorlage.FoerderArt = this.cboFoerderungsart.SelectedValue.ToString();
            this.Vorlage.FoerderungProQM = ((BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.NFLZ)this.cboFoerderungProQM.SelectedItem).Bezeichnung;

            return true;
        }

        /// <summary>
        /// Lists are bound before any handler is attached, so setting DataSource and SelectedItem
        /// here fires none of this control's handlers.
        /// </summary>
        public bool OnViewerLoad()
        {
            // SelectedItem only takes effect when FoerderArt equals an item of the list; otherwise
            // the first item chosen by the binding stays selected.
            this.cboFoerderungsart.DataSource = this.Vorlage.Foerderungsarten;
            this.cboFoerderungsart.SelectedItem = this.Vorlage.FoerderArt;
            // This must come after the level is selected, because AktuelleNFLZListe reads the
            // selected level text.
            this.cboFoerderungProQM.DataSource = this.AktuelleNFLZListe;
            // With ValueMember "Id", SelectedValue becomes the entry's Id, which the rate handler
            // casts to int.
            this.cboFoerderungProQM.ValueMember = "Id";
            this.cboFoerderungProQM.DisplayMember = "Bezeichnung";
            SetToolTip();

            // The picture is loaded once, by resource namespace and name, through Resourcer.
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","sparbuch");

            // Handlers are attached only here, so OnViewerLoad must run once per control; a second
            // call would attach each handler again and run it twice per change.
            this.cboFoerderungsart.SelectedValueChanged += new EventHandler(cboFoerderungsart_SelectedValueChanged);
            this.cboFoerderungProQM.SelectedValueChanged += new EventHandler(cboFoerderungProQM_SelectedValueChanged);
            this.pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            this.tbDarlehensbetrag.TextChanged += new EventHandler(tbDarlehensbetrag_TextChanged);
            this.tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);

            // Always returns true; any failure above surfaces as an exception instead.
            return true;
        }

        #endregion
        /// <summary>
        /// Both figures come from the object, so its fields must be updated before this is called.
        /// </summary>
        public void ReCalculateDarlehen()
        {
            // If setting Value changes the loan box's text, tbDarlehensbetrag_TextChanged computes
            // a rate by its own formula; the next line then replaces it with GetRate, so this
            // order decides which rate stays shown.
            this.tbDarlehensbetrag.Value = this.Vorlage.GetDarlehen();
            this.tbMonatlicheRate.Value = this.Vorlage.GetRate();
        }

        private void SetToolTip()
        {
            // SetToolTip replaces any earlier text for the same control, so calling this again
            // adds no duplicates.
            tt.SetToolTip(this.cboFoerderungProQM, "Höhe Förderung pro m²");
            tt.SetToolTip(this.cboFoerderungsart, "Art der Förderung");
            tt.SetToolTip(this.tbDarlehensbetrag, "Höhe des Darlehens");
            tt.SetToolTip(this.tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
            // The button gets the same tooltip text as the loan box it sits next to.
            tt.SetToolTip(this.pbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbKuerzung, "Höhe der Kürzung");
            tt.SetToolTip(this.tbMonatlicheRate, "Monatliche Rate");
            tt.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
            tt.SetToolTip(this.tbGehaltKinder, "Monatliches Einkommen der Kinder");
            tt.SetToolTip(this.tbEinkommenKinderangerechnet, "Angerechnetes Einkommen der Kinder (Hälfte des Gehalts der Kinder)");
        }

        #region private event handler
        /// <summary>
        /// A new level brings a different rate list; the stored id is used as an index, so with 3
        /// entries an id of 3 or more is reset to 0 before the new level is saved and the loan
        /// recalculated.
        /// </summary>
        private void cboFoerderungsart_SelectedValueChanged(object sender, EventArgs e)
        {
            // Rebinding can raise the rate box's SelectedValueChanged handler, which writes the
            // new list's selected Id into CurrentNFZLId before the check below runs.
            this.cboFoerderungProQM.DataSource = this.AktuelleNFLZListe;
            // AktuelleNFLZListe is read again here and returns the list just bound, since the
            // level has not changed in between.
            if (this.Vorlage.CurrentNFZLId >= this.AktuelleNFLZListe.Count)
            {
                this.Vorlage.CurrentNFZLId = 0;
            }
            // As in OnViewerDeactivate, SelectedValue is the item itself, since this box has no
            // ValueMember.
            this.Vorlage.FoerderArt = this.cboFoerderungsart.SelectedValue.ToString();
            ReCalculateDarlehen();
            
        }

        /// <summary>
        /// Keeps the object's rate id in step with the box, then refreshes loan and instalment from
        /// it.
        /// </summary>
        private void cboFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
        {
            // The unboxing cast needs Id to be an int; ValueMember "Id" is set in OnViewerLoad.
            this.Vorlage.CurrentNFZLId = (int) this.cboFoerderungProQM.SelectedValue;
            // This can also run when the level handler rebinds the list, not only when the user
            // picks an entry.
            ReCalculateDarlehen();
        }

        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            // Puts back the loan and rate computed by the object, undoing a typed loan amount.
            ReCalculateDarlehen();
        }

        /// <summary>
        /// Derives the instalment on the screen as 1.5 percent a year spread over 12 months plus
        /// the template's monthly administration cost, as in its GetRate, e.g.
        /// 120.000,00 × 1,5 / 100 / 12 + 7,20 / 12 = 150,60.
        /// </summary>
        private void tbDarlehensbetrag_TextChanged(object sender, EventArgs e)
        {
            // Unlike GetRate, this uses whatever amount is in the box, so the rate follows manual
            // edits until ReCalculateDarlehen runs again.
            this.tbMonatlicheRate.Value = this.tbDarlehensbetrag.Value * ((decimal) 1.5) / 100 / 12 + this.Vorlage.GetMonatlicheVerwaltungskosten();
        }

        /// <summary>
        /// Stores the income first so that GetDarlehen, GetRate and the cut all see the new value,
        /// then updates the counted half shown beside it.
        /// </summary>
        private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.GehaltKinder = this.tbGehaltKinder.Value;
            ReCalculateDarlehen();
            this.tbKuerzung.Value = this.Vorlage.GetDarlehensKuerzungInZehntel();
            // Decimal division keeps the cents, e.g. 805,00 entered gives 402,50 counted.
            this.tbEinkommenKinderangerechnet.Value = this.Vorlage.GehaltKinder/2;
        }
        #endregion

        #region Component Designer generierter Code
        /// <summary>
        /// Die benötigte Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKuerzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderungsart = new System.Windows.Forms.ComboBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderungProQM = new System.Windows.Forms.ComboBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinkommenKinderangerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFoerderbareNutzflaeche
            // 
            this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
                                                                             3};
            this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(204, 40);
            this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
            this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareNutzflaeche.NumberDigits = 9;
            this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.ReadOnly = true;
            this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbFoerderbareNutzflaeche.TabIndex = 4;
            this.tbFoerderbareNutzflaeche.TabStop = false;
            this.tbFoerderbareNutzflaeche.Text = "0,00";
            this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareNutzflaeche.Value = new Decimal(new int[] {
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            131072});
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(10, 60);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(122, 22);
            this.xLabel9.TabIndex = 5;
            this.xLabel9.Text = "Kürzung in Zehntel";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKuerzung
            // 
            this.tbKuerzung.CurrencyDecimalDigits = 0;
            this.tbKuerzung.CurrencyDecimalSeparator = ",";
            this.tbKuerzung.CurrencyGroupSeparator = ".";
            this.tbKuerzung.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbKuerzung.ForeColor = System.Drawing.Color.Black;
            this.tbKuerzung.Location = new System.Drawing.Point(204, 64);
            this.tbKuerzung.Name = "tbKuerzung";
            this.tbKuerzung.NegativeColor = System.Drawing.Color.Red;
            this.tbKuerzung.NumberDigits = 9;
            this.tbKuerzung.PositiveColor = System.Drawing.Color.Black;
            this.tbKuerzung.ReadOnly = true;
            this.tbKuerzung.Size = new System.Drawing.Size(46, 20);
            this.tbKuerzung.TabIndex = 6;
            this.tbKuerzung.TabStop = false;
            this.tbKuerzung.Text = "0";
            this.tbKuerzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKuerzung.Value = new Decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              0});
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(10, 84);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(78, 22);
            this.xLabel4.TabIndex = 7;
            this.xLabel4.Text = "Förderungsart";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderungsart
            // 
            this.cboFoerderungsart.Location = new System.Drawing.Point(150, 86);
            this.cboFoerderungsart.Name = "cboFoerderungsart";
            this.cboFoerderungsart.Size = new System.Drawing.Size(104, 21);
            this.cboFoerderungsart.TabIndex = 8;
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(10, 108);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(86, 22);
            this.xLabel5.TabIndex = 9;
            this.xLabel5.Text = "Förderung / m²";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderungProQM
            // 
            this.cboFoerderungProQM.Location = new System.Drawing.Point(114, 110);
            this.cboFoerderungProQM.Name = "cboFoerderungProQM";
            this.cboFoerderungProQM.Size = new System.Drawing.Size(140, 21);
            this.cboFoerderungProQM.TabIndex = 10;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(10, 158);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(88, 22);
            this.xLabel7.TabIndex = 15;
            this.xLabel7.Text = "Darlehensbetrag";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehensbetrag
            // 
            this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
            this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
            this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
            this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
                                                                      3};
            this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehensbetrag.Location = new System.Drawing.Point(148, 158);
            this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
            this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehensbetrag.NumberDigits = 9;
            this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
            this.tbDarlehensbetrag.TabIndex = 16;
            this.tbDarlehensbetrag.TabStop = false;
            this.tbDarlehensbetrag.Text = "0,00";
            this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehensbetrag.Value = new Decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     131072});
            // 
            // gb
            // 
            this.gb.Controls.Add(this.pbDarlehen);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.xLabel2);
            this.gb.Controls.Add(this.tbEinkommenKinderangerechnet);
            this.gb.Controls.Add(this.lbGehaltKinder);
            this.gb.Controls.Add(this.tbGehaltKinder);
            this.gb.Controls.Add(this.xLabel3);
            this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
            this.gb.Controls.Add(this.xLabel1);
            this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
            this.gb.Controls.Add(this.xLabel9);
            this.gb.Controls.Add(this.tbKuerzung);
            this.gb.Controls.Add(this.xLabel4);
            this.gb.Controls.Add(this.cboFoerderungsart);
            this.gb.Controls.Add(this.xLabel5);
            this.gb.Controls.Add(this.cboFoerderungProQM);
            this.gb.Controls.Add(this.xLabel7);
            this.gb.Controls.Add(this.tbDarlehensbetrag);
            this.gb.Controls.Add(this.xLabel8);
            this.gb.Controls.Add(this.tbMonatlicheRate);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(338, 210);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(254, 158);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(21, 20);
            this.pbDarlehen.TabIndex = 24;
            this.pbDarlehen.Text = "<";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(268, 44);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 20;
            this.picBox.TabStop = false;
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(204, 134);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(74, 23);
            this.xLabel2.TabIndex = 13;
            this.xLabel2.Text = "angerechnet";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinkommenKinderangerechnet
            // 
            this.tbEinkommenKinderangerechnet.AllowNegativNumbers = false;
            this.tbEinkommenKinderangerechnet.CurrencyDecimalDigits = 2;
            this.tbEinkommenKinderangerechnet.CurrencyDecimalSeparator = ",";
            this.tbEinkommenKinderangerechnet.CurrencyGroupSeparator = ".";
            this.tbEinkommenKinderangerechnet.CurrencyGroupSizes = new int[] {
                                                                                 3};
            this.tbEinkommenKinderangerechnet.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommenKinderangerechnet.Location = new System.Drawing.Point(280, 134);
            this.tbEinkommenKinderangerechnet.MaxLength = 9;
            this.tbEinkommenKinderangerechnet.Name = "tbEinkommenKinderangerechnet";
            this.tbEinkommenKinderangerechnet.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommenKinderangerechnet.NumberDigits = 6;
            this.tbEinkommenKinderangerechnet.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommenKinderangerechnet.ReadOnly = true;
            this.tbEinkommenKinderangerechnet.Size = new System.Drawing.Size(52, 20);
            this.tbEinkommenKinderangerechnet.TabIndex = 14;
            this.tbEinkommenKinderangerechnet.TabStop = false;
            this.tbEinkommenKinderangerechnet.Text = "0,00";
            this.tbEinkommenKinderangerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommenKinderangerechnet.Value = new Decimal(new int[] {
                                                                                0,
                                                                                0,
                                                                                0,
                                                                                131072});
            // 
            // lbGehaltKinder
            // 
            this.lbGehaltKinder.Location = new System.Drawing.Point(10, 132);
            this.lbGehaltKinder.Name = "lbGehaltKinder";
            this.lbGehaltKinder.Size = new System.Drawing.Size(134, 23);
            this.lbGehaltKinder.TabIndex = 11;
            this.lbGehaltKinder.Text = "mtl. Einkommen Kinder";
            this.lbGehaltKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGehaltKinder
            // 
            this.tbGehaltKinder.AllowNegativNumbers = false;
            this.tbGehaltKinder.CurrencyDecimalDigits = 2;
            this.tbGehaltKinder.CurrencyDecimalSeparator = ",";
            this.tbGehaltKinder.CurrencyGroupSeparator = ".";
            this.tbGehaltKinder.CurrencyGroupSizes = new int[] {
                                                                   3};
            this.tbGehaltKinder.ForeColor = System.Drawing.Color.Black;
            this.tbGehaltKinder.Location = new System.Drawing.Point(148, 134);
            this.tbGehaltKinder.MaxLength = 9;
            this.tbGehaltKinder.Name = "tbGehaltKinder";
            this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
            this.tbGehaltKinder.NumberDigits = 6;
            this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
            this.tbGehaltKinder.Size = new System.Drawing.Size(52, 20);
            this.tbGehaltKinder.TabIndex = 12;
            this.tbGehaltKinder.Text = "0,00";
            this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGehaltKinder.Value = new Decimal(new int[] {
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  131072});
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(10, 14);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(156, 23);
            this.xLabel3.TabIndex = 1;
            this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTatsaechlicheNutzflaeche
            // 
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
                                                                               3};
            this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(204, 16);
            this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
            this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
            this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
            this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
            this.tbTatsaechlicheNutzflaeche.TabStop = false;
            this.tbTatsaechlicheNutzflaeche.Text = "0,00";
            this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTatsaechlicheNutzflaeche.Value = new Decimal(new int[] {
                                                                              0,
                                                                              0,
                                                                              0,
                                                                              131072});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(10, 38);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(146, 22);
            this.xLabel1.TabIndex = 3;
            this.xLabel1.Text = "förderbare Nutzfläche in m²";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(10, 182);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(92, 22);
            this.xLabel8.TabIndex = 17;
            this.xLabel8.Text = "Monatliche Rate";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMonatlicheRate
            // 
            this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
            this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
            this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
            this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
                                                                     3};
            this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
            this.tbMonatlicheRate.Location = new System.Drawing.Point(148, 182);
            this.tbMonatlicheRate.Name = "tbMonatlicheRate";
            this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
            this.tbMonatlicheRate.NumberDigits = 9;
            this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
            this.tbMonatlicheRate.ReadOnly = true;
            this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
            this.tbMonatlicheRate.TabIndex = 18;
            this.tbMonatlicheRate.TabStop = false;
            this.tbMonatlicheRate.Text = "0,00";
            this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMonatlicheRate.Value = new Decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    131072});
            // 
            // ctlFoerderVorlage_21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_21";
            this.Size = new System.Drawing.Size(345, 219);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not from a
            // finalizer.
            if(disposing)
            {
                // components stays null unless something assigns it, so the check avoids a
                // NullReferenceException.
                if (components != null) 
                {
                    components.Dispose();
                }
                // The tooltip is created by this class and not added to components, so it is
                // released separately here.
                tt.Dispose();
            }
            // The base call runs on both paths, so UserControl's own cleanup always happens.
            base.Dispose(disposing);
        }

    }
}
