/*
 * A Windows Forms panel for one subsidy template that reads and writes the values of a
 * FoerderVorlage_15 and shows the amounts derived from them. The host first assigns the template
 * object, then calls OnViewerLoad, which binds the two lists, sets tooltips and wires the
 * handlers. It then calls OnViewerActivate, which copies stored values into the inputs and
 * recalculates. OnViewerDeactivate validates before the panel is left. Every input handler writes
 * its value back into the template and calls Calculate, which rebuilds all displayed amounts from
 * the template state.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    public class ctlFoerderVorlage_15_20110101 : System.Windows.Forms.UserControl, IViewerVorlage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// The template object; it stays null until the host assigns FoerderVorlage, and every
        /// viewer method depends on that assignment.
        /// </summary>
        private object foerderVorlage = null;

        public ctlFoerderVorlage_15_20110101()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }		 


        //**********************************************************
        //
        #region ImplementorInterface

        public IViewer Context
        {
            get {return this;}
        }

        public object FoerderVorlage
        {
            get 
            {
                // An unset template raises a NullReferenceException with a readable message here,
                // so any access through Vorlage before assignment fails at this point.
                if (foerderVorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
                }
                return foerderVorlage;
            }
            set {foerderVorlage = value;}          
        }

        /// <summary>
        /// Because the cast uses 'as', an object of another type yields null, and the first member
        /// access on it throws.
        /// </summary>
        private FoerderVorlage_15 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_15; }
        }

        /// <summary>
        /// Recomputes every displayed amount from the template in a fixed order: base amount, child
        /// count and child increment, social supplement, eco bonus, loan and instalment. The order
        /// matters because the child count is reset before the child increment is computed, and
        /// Oekozuschlag is stored in the template before GetDarlehen reads it.
        /// </summary>
        public void Calculate()
        {
            bool tHausart = false; //true = Eigenheim / false = Wohnung
            decimal tDarlehen = 0;
            decimal tZuschlag = 0;
            decimal tAnnuitaet = 0;
            TextValuePair tPair = null;

            // Type 1 is the only value that counts as a house for the Grundbetrag and Darlehen
            // calls. The branches below test for 0 explicitly, so any value other than 0 or 1
            // takes their house path while tHausart stays false.
            tHausart = Vorlage.CurrentHausart == 1;

            this.tbGrundbetrag.Value = Vorlage.Stichtag.GetFoerderGrundbetrag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr,
                Vorlage.Sanierungskosten, tHausart); //true = Eigenheim; false = Mietwohnung

            // For a house the child count is forced to 0 and the field is disabled, so the child
            // increment below is computed with zero children.
            if (Vorlage.CurrentHausart == 1)
            {
                Vorlage.KinderUnter16 = 0;
            }
            this.tbKinderU16.Value = Vorlage.KinderUnter16;
            this.tbKinderU16.Enabled = Vorlage.CurrentHausart == 0;

            this.tbKindersteigerungsbetrag.Value = Vorlage.Stichtag.GetKinderSteigerungsbetrag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, 
                Vorlage.KinderUnter16); 

            if (Vorlage.CurrentHausart == 0)
            {                
                //Mietwohnung
                this.tbSozialzuschlag.Value = Vorlage.Stichtag.GetSozialzuschlag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr,
                    Vorlage.KinderUnter16);
            }
            else
            {
                //Eigenheim
                this.tbSozialzuschlag.Value = 0;
            }

            // For a flat the bonus is the rating times the per-point amount; a rating of 50 at 10
            // per point gives 500. For a house it is also multiplied by Nutzflaeche, so 120 × 10 ×
            // 50 gives 60,000.
            if (Vorlage.CurrentHausart == 0)
            {
                //Mietwohnung
                tZuschlag = Vorlage.CurrentEnergieKennzahl * Vorlage.OekozuschlagProPunkt;                
            }
            else
            {
                //Eigenheim                
                tPair = Vorlage.EnergieKennzahl[Vorlage.IndexEnergieKennzahl] as TextValuePair;
                // The rating is taken again from the list entry at IndexEnergieKennzahl, so that
                // index must be valid, and the Tag must be a boxed int or the unboxing cast
                // throws.
                Vorlage.CurrentEnergieKennzahl = (int)tPair.Tag;

                tZuschlag = Vorlage.Stichtag.Nutzflaeche * Vorlage.OekozuschlagProPunkt * Vorlage.CurrentEnergieKennzahl;
            }
            // This value must be stored before GetDarlehen below, which receives
            // Vorlage.Oekozuschlag and not tZuschlag.
            Vorlage.Oekozuschlag = tZuschlag;
            this.tbOekozuschlag.Value = Vorlage.Oekozuschlag;


            // The loan depends on income, children, the disability and eco bonuses, the
            // town-centre flag, the measures, the renovation cost, the maximum loan and the house
            // flag, so a change to any of these needs a new Calculate.
            tDarlehen = Vorlage.Stichtag.GetDarlehen(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr,
                Vorlage.KinderUnter16,                 
                Vorlage.Behindertenzuschlag,
                Vorlage.Oekozuschlag,
                Vorlage.Ortskernzuschlag, Vorlage.BehindertengerechteMassnahmen,                
                Vorlage.Sanierungskosten,
                Vorlage.MaxDarlehen, tHausart);
            this.tbDarlehen.Value = tDarlehen;

            // The instalment is derived in two steps: an annuity from the stored percentage with a
            // second argument of 0, and then the rate from the loan and that annuity.
            tAnnuitaet = Vorlage.Stichtag.GetAnnuitaet(Vorlage.ProzentAnnuitaet, 0);
            this.tbRate.Value = Vorlage.Stichtag.GetRate(tDarlehen, tAnnuitaet);
        }

        /// <summary>
        /// Handlers are already wired by OnViewerLoad, so each assignment that changes a control
        /// can fire its handler, which writes the value back and recalculates. The final Calculate
        /// covers the case where no value changed.
        /// </summary>
        public bool OnViewerActivate()
        {
            this.cboHausart.SelectedValue = Vorlage.CurrentHausart;
            // Selecting by value moves SelectedIndex, and the handler then records
            // IndexEnergieKennzahl, which Calculate reads for houses.
            this.cboEkz.SelectedValue = Vorlage.CurrentEnergieKennzahl;

            this.chkOrtskernzuschlag.Checked = Vorlage.Ortskernzuschlag;
            this.tbBehindert.Value = Vorlage.Behindertenzuschlag;

            this.tbDarlehen.Value = Vorlage.HoeheDarlehen;

            this.tbSanierungskosten.Value = Vorlage.Sanierungskosten;

            this.Calculate();
            return true;
        }

        public bool OnViewerDeactivate()
        {            
            // Validate runs before IsValid is read, so the result reflects the current template
            // state.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerLoad()
        {
            // The lists are bound before any handler is wired, so a selection change caused by the
            // binding does not yet write to the template or recalculate.
            this.cboEkz.DataSource = Vorlage.EnergieKennzahl;
            this.cboEkz.DisplayMember = "Text";
            this.cboEkz.ValueMember = "Tag";

            this.cboHausart.DataSource = Vorlage.HausArt;
            this.cboHausart.DisplayMember = "Text";
            this.cboHausart.ValueMember = "Tag";

            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            tt.SetToolTip(this.cboEkz, "Energiekennzahl");
            tt.SetToolTip(this.cboHausart, "Art des Hauses");
            tt.SetToolTip(this.chkOrtskernzuschlag, "Ortskernzuschlag");
            tt.SetToolTip(this.pbBehindertenzuschlag, "Automatische Berechnung der Höhe des Behindertenzuschlags");
            tt.SetToolTip(this.pbDarlehen, "Automatische Berechnung der Darlehenshöhe");            
            tt.SetToolTip(this.tbBehindert, "Höhe des Behindertenzuschlags");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbGrundbetrag, "Höhe des Grundbetrags");
            tt.SetToolTip(this.tbKindersteigerungsbetrag, "Höhe des Kindersteigerungsbetrags");
            tt.SetToolTip(this.tbKinderU16, "Anzahl der Kinder unter 16");
            tt.SetToolTip(this.tbOekozuschlag, "Höhe des Ökozuschlages");
            tt.SetToolTip(this.tbRate, "Höhe der anfänglichen Rate");
            tt.SetToolTip(this.tbSanierungskosten, "Höhe der Sanierungskosten");
            tt.SetToolTip(this.tbSozialzuschlag, "Höhe des Sozialzuschlags");

            this.cboHausart.SelectedIndexChanged += new System.EventHandler(this.cboHausart_SelectedIndexChanged);
            this.cboEkz.SelectedIndexChanged += new System.EventHandler(this.cboEkz_SelectedIndexChanged);
            this.chkOrtskernzuschlag.CheckedChanged += new EventHandler(chkOrtskernzuschlag_CheckedChanged);

            this.pbBehindertenzuschlag.Click += new System.EventHandler(this.pbBehindertenzuschlag_Click);
            this.tbBehindert.TextChanged += new System.EventHandler(this.tbBehindert_TextChanged);
            this.tbKinderU16.TextChanged += new System.EventHandler(tbKinderU16_TextChanged);

            this.pbDarlehen.Click += new System.EventHandler(pbDarlehen_Click);
            this.tbDarlehen.TextChanged += new System.EventHandler(tbDarlehen_TextChanged);

            this.tbSanierungskosten.TextChanged += new System.EventHandler(tbSanierungskosten_TextChanged);
            return true;
        }

        /// <summary>
        /// Stores both the rating and its list position, because the house path of Calculate reads
        /// the entry by index. A null SelectedItem would throw on the unboxing cast.
        /// </summary>
        private void cboEkz_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair tAgt = null;

            tAgt = this.cboEkz.SelectedItem as TextValuePair;
            Vorlage.CurrentEnergieKennzahl = (int)tAgt.Tag;
            Vorlage.IndexEnergieKennzahl = this.cboEkz.SelectedIndex;
            Calculate();
        }

        /// <summary>
        /// Changing the type to 1 makes the next Calculate reset the child count to 0.
        /// </summary>
        private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair tAgt = null;
            
            tAgt = this.cboHausart.SelectedItem as TextValuePair;
            Vorlage.CurrentHausart = (int)tAgt.Tag;
            Calculate();
        }		       

        private void chkOrtskernzuschlag_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Ortskernzuschlag = this.chkOrtskernzuschlag.Checked;
            Calculate();
        }

		#endregion 


        /// <summary>
        /// Vorlage.Behindertenzuschlag is updated only in tbBehindert_TextChanged, so the maximum
        /// reaches the calculation only if setting Value raises TextChanged.
        /// </summary>
        private void pbBehindertenzuschlag_Click(object sender, EventArgs e)
        {
            this.tbBehindert.Value = Vorlage.Stichtag.MaxBehindertenzuschlag;
            this.Calculate();
        }

        /// <summary>
        /// Vorlage.HoeheDarlehen is likewise updated only in tbDarlehen_TextChanged.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            this.tbDarlehen.Value = Vorlage.MaxDarlehen;
            Calculate();
        }

        private void tbBehindert_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Behindertenzuschlag = this.tbBehindert.Value;
            Calculate();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.HoeheDarlehen = this.tbDarlehen.Value;
            Calculate();
        }

        private void tbKinderU16_TextChanged(object sender, EventArgs e)
        {
            // The rule is recorded under the key "Kinderanzahl" with the given condition before
            // the count is stored, so the count is taken over whatever the rule's outcome.
            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to the
            // even value.
            Vorlage.BrokenRules.Assert("Kinderanzahl", "Die Anzahl der Kinder unter 16 kann nicht größer der Anzahl der Personen sein!", this.tbKinderU16.Value >= Vorlage.Stichtag.Personen);
            Vorlage.KinderUnter16 = System.Convert.ToInt32(this.tbKinderU16.Value);
            Calculate();
        }

        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            // The renovation cost feeds both the base amount and the loan.
            Vorlage.Sanierungskosten = this.tbSanierungskosten.Value;
            Calculate();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container and the tooltip are disposed here, and the base class disposes
            // the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds the layout. All numeric boxes use a comma for decimals and a dot for groups. The
        /// read-only output fields have TabStop off, so tabbing moves only through the inputs.
        /// </summary>
        private void InitializeComponent() {
            this.ContentGroup = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkOrtskernzuschlag = new System.Windows.Forms.CheckBox();
            this.tbOekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKinderU16 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbBehindertenzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbBehindert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBehindertenzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGrundbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGrundbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSozialzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSozialzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKindersteigerungsbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindersteigerung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.cboHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.ContentGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentGroup
            // 
            this.ContentGroup.Controls.Add(this.chkOrtskernzuschlag);
            this.ContentGroup.Controls.Add(this.tbOekozuschlag);
            this.ContentGroup.Controls.Add(this.lbOekozuschlag);
            this.ContentGroup.Controls.Add(this.cboEkz);
            this.ContentGroup.Controls.Add(this.xLabel1);
            this.ContentGroup.Controls.Add(this.tbKinderU16);
            this.ContentGroup.Controls.Add(this.pbBehindertenzuschlag);
            this.ContentGroup.Controls.Add(this.tbBehindert);
            this.ContentGroup.Controls.Add(this.lbBehindertenzuschlag);
            this.ContentGroup.Controls.Add(this.tbGrundbetrag);
            this.ContentGroup.Controls.Add(this.lbGrundbetrag);
            this.ContentGroup.Controls.Add(this.tbSozialzuschlag);
            this.ContentGroup.Controls.Add(this.lbSozialzuschlag);
            this.ContentGroup.Controls.Add(this.tbKindersteigerungsbetrag);
            this.ContentGroup.Controls.Add(this.lbKindersteigerung);
            this.ContentGroup.Controls.Add(this.lbKinder);
            this.ContentGroup.Controls.Add(this.tbSanierungskosten);
            this.ContentGroup.Controls.Add(this.lbSanierungskosten);
            this.ContentGroup.Controls.Add(this.picBox);
            this.ContentGroup.Controls.Add(this.cboHausart);
            this.ContentGroup.Controls.Add(this.lbHausart);
            this.ContentGroup.Controls.Add(this.pbDarlehen);
            this.ContentGroup.Controls.Add(this.tbRate);
            this.ContentGroup.Controls.Add(this.lbRate);
            this.ContentGroup.Controls.Add(this.tbDarlehen);
            this.ContentGroup.Controls.Add(this.lbDarlehen);
            this.ContentGroup.Location = new System.Drawing.Point(3, 3);
            this.ContentGroup.Name = "gb";
            this.ContentGroup.Size = new System.Drawing.Size(382, 301);
            this.ContentGroup.TabIndex = 0;
            this.ContentGroup.TabStop = false;
            // 
            // chkOrtskernzuschlag
            // 
            this.chkOrtskernzuschlag.Location = new System.Drawing.Point(8, 225);
            this.chkOrtskernzuschlag.Name = "chkOrtskernzuschlag";
            this.chkOrtskernzuschlag.Size = new System.Drawing.Size(116, 24);
            this.chkOrtskernzuschlag.TabIndex = 20;
            this.chkOrtskernzuschlag.Text = "Ortskernzuschlag";
            // 
            // tbOekozuschlag
            // 
            this.tbOekozuschlag.CurrencyDecimalDigits = 2;
            this.tbOekozuschlag.CurrencyDecimalSeparator = ",";
            this.tbOekozuschlag.CurrencyGroupSeparator = ".";
            this.tbOekozuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekozuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbOekozuschlag.Location = new System.Drawing.Point(151, 203);
            this.tbOekozuschlag.MaxLength = 9;
            this.tbOekozuschlag.Name = "tbOekozuschlag";
            this.tbOekozuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbOekozuschlag.NumberDigits = 9;
            this.tbOekozuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbOekozuschlag.ReadOnly = true;
            this.tbOekozuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbOekozuschlag.TabIndex = 19;
            this.tbOekozuschlag.TabStop = false;
            this.tbOekozuschlag.Text = "0,00";
            this.tbOekozuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekozuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbOekozuschlag
            // 
            this.lbOekozuschlag.Location = new System.Drawing.Point(7, 201);
            this.lbOekozuschlag.Name = "lbOekozuschlag";
            this.lbOekozuschlag.Size = new System.Drawing.Size(94, 23);
            this.lbOekozuschlag.TabIndex = 18;
            this.lbOekozuschlag.Text = "Ökozuschlag";
            this.lbOekozuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEkz
            // 
            this.cboEkz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEkz.Location = new System.Drawing.Point(151, 179);
            this.cboEkz.Name = "cboEkz";
            this.cboEkz.Size = new System.Drawing.Size(193, 21);
            this.cboEkz.TabIndex = 17;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(7, 177);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(96, 23);
            this.xLabel1.TabIndex = 16;
            this.xLabel1.Text = "Energiekennzahl";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKinderU16
            // 
            this.tbKinderU16.AllowNegativNumbers = false;
            this.tbKinderU16.CurrencyDecimalDigits = 0;
            this.tbKinderU16.CurrencyDecimalSeparator = ",";
            this.tbKinderU16.CurrencyGroupSeparator = ".";
            this.tbKinderU16.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderU16.ForeColor = System.Drawing.Color.Black;
            this.tbKinderU16.Location = new System.Drawing.Point(151, 83);
            this.tbKinderU16.MaxLength = 3;
            this.tbKinderU16.Name = "tbKinderU16";
            this.tbKinderU16.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderU16.NumberDigits = 3;
            this.tbKinderU16.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderU16.Size = new System.Drawing.Size(38, 20);
            this.tbKinderU16.TabIndex = 8;
            this.tbKinderU16.Text = "0";
            this.tbKinderU16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderU16.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pbBehindertenzuschlag
            // 
            this.pbBehindertenzuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbBehindertenzuschlag.Location = new System.Drawing.Point(253, 155);
            this.pbBehindertenzuschlag.Name = "pbBehindertenzuschlag";
            this.pbBehindertenzuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbBehindertenzuschlag.TabIndex = 15;
            this.pbBehindertenzuschlag.Text = "<";
            // 
            // tbBehindert
            // 
            this.tbBehindert.AllowNegativNumbers = false;
            this.tbBehindert.CurrencyDecimalDigits = 2;
            this.tbBehindert.CurrencyDecimalSeparator = ",";
            this.tbBehindert.CurrencyGroupSeparator = ".";
            this.tbBehindert.CurrencyGroupSizes = new int[] {
        3};
            this.tbBehindert.ForeColor = System.Drawing.Color.Black;
            this.tbBehindert.Location = new System.Drawing.Point(151, 155);
            this.tbBehindert.MaxLength = 9;
            this.tbBehindert.Name = "tbBehindert";
            this.tbBehindert.NegativeColor = System.Drawing.Color.Red;
            this.tbBehindert.NumberDigits = 9;
            this.tbBehindert.PositiveColor = System.Drawing.Color.Black;
            this.tbBehindert.Size = new System.Drawing.Size(100, 20);
            this.tbBehindert.TabIndex = 14;
            this.tbBehindert.Text = "0,00";
            this.tbBehindert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBehindert.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBehindertenzuschlag
            // 
            this.lbBehindertenzuschlag.Location = new System.Drawing.Point(7, 153);
            this.lbBehindertenzuschlag.Name = "lbBehindertenzuschlag";
            this.lbBehindertenzuschlag.Size = new System.Drawing.Size(110, 23);
            this.lbBehindertenzuschlag.TabIndex = 13;
            this.lbBehindertenzuschlag.Text = "Behindertenzuschlag";
            this.lbBehindertenzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGrundbetrag
            // 
            this.tbGrundbetrag.CurrencyDecimalDigits = 2;
            this.tbGrundbetrag.CurrencyDecimalSeparator = ",";
            this.tbGrundbetrag.CurrencyGroupSeparator = ".";
            this.tbGrundbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbGrundbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbGrundbetrag.Location = new System.Drawing.Point(151, 59);
            this.tbGrundbetrag.MaxLength = 9;
            this.tbGrundbetrag.Name = "tbGrundbetrag";
            this.tbGrundbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbGrundbetrag.NumberDigits = 9;
            this.tbGrundbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbGrundbetrag.ReadOnly = true;
            this.tbGrundbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbGrundbetrag.TabIndex = 6;
            this.tbGrundbetrag.TabStop = false;
            this.tbGrundbetrag.Text = "0,00";
            this.tbGrundbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGrundbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbGrundbetrag
            // 
            this.lbGrundbetrag.Location = new System.Drawing.Point(7, 57);
            this.lbGrundbetrag.Name = "lbGrundbetrag";
            this.lbGrundbetrag.Size = new System.Drawing.Size(94, 23);
            this.lbGrundbetrag.TabIndex = 5;
            this.lbGrundbetrag.Text = "Grundbetrag";
            this.lbGrundbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSozialzuschlag
            // 
            this.tbSozialzuschlag.CurrencyDecimalDigits = 2;
            this.tbSozialzuschlag.CurrencyDecimalSeparator = ",";
            this.tbSozialzuschlag.CurrencyGroupSeparator = ".";
            this.tbSozialzuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbSozialzuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbSozialzuschlag.Location = new System.Drawing.Point(151, 131);
            this.tbSozialzuschlag.MaxLength = 9;
            this.tbSozialzuschlag.Name = "tbSozialzuschlag";
            this.tbSozialzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbSozialzuschlag.NumberDigits = 9;
            this.tbSozialzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbSozialzuschlag.ReadOnly = true;
            this.tbSozialzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbSozialzuschlag.TabIndex = 12;
            this.tbSozialzuschlag.TabStop = false;
            this.tbSozialzuschlag.Text = "0,00";
            this.tbSozialzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSozialzuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSozialzuschlag
            // 
            this.lbSozialzuschlag.Location = new System.Drawing.Point(7, 129);
            this.lbSozialzuschlag.Name = "lbSozialzuschlag";
            this.lbSozialzuschlag.Size = new System.Drawing.Size(90, 23);
            this.lbSozialzuschlag.TabIndex = 11;
            this.lbSozialzuschlag.Text = "Sozialzuschlag";
            this.lbSozialzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKindersteigerungsbetrag
            // 
            this.tbKindersteigerungsbetrag.CurrencyDecimalDigits = 2;
            this.tbKindersteigerungsbetrag.CurrencyDecimalSeparator = ",";
            this.tbKindersteigerungsbetrag.CurrencyGroupSeparator = ".";
            this.tbKindersteigerungsbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbKindersteigerungsbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbKindersteigerungsbetrag.Location = new System.Drawing.Point(151, 107);
            this.tbKindersteigerungsbetrag.MaxLength = 9;
            this.tbKindersteigerungsbetrag.Name = "tbKindersteigerungsbetrag";
            this.tbKindersteigerungsbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbKindersteigerungsbetrag.NumberDigits = 9;
            this.tbKindersteigerungsbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbKindersteigerungsbetrag.ReadOnly = true;
            this.tbKindersteigerungsbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbKindersteigerungsbetrag.TabIndex = 10;
            this.tbKindersteigerungsbetrag.TabStop = false;
            this.tbKindersteigerungsbetrag.Text = "0,00";
            this.tbKindersteigerungsbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindersteigerungsbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKindersteigerung
            // 
            this.lbKindersteigerung.Location = new System.Drawing.Point(7, 105);
            this.lbKindersteigerung.Name = "lbKindersteigerung";
            this.lbKindersteigerung.Size = new System.Drawing.Size(130, 23);
            this.lbKindersteigerung.TabIndex = 9;
            this.lbKindersteigerung.Text = "Kindersteigerungsbetrag";
            this.lbKindersteigerung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKinder
            // 
            this.lbKinder.Location = new System.Drawing.Point(7, 81);
            this.lbKinder.Name = "lbKinder";
            this.lbKinder.Size = new System.Drawing.Size(90, 23);
            this.lbKinder.TabIndex = 7;
            this.lbKinder.Text = "Kinder unter 16";
            this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSanierungskosten
            // 
            this.tbSanierungskosten.AllowNegativNumbers = false;
            this.tbSanierungskosten.CurrencyDecimalDigits = 2;
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(151, 35);
            this.tbSanierungskosten.MaxLength = 9;
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 4;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(10, 33);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(110, 23);
            this.lbSanierungskosten.TabIndex = 3;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(301, 66);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 25;
            this.picBox.TabStop = false;
            // 
            // cboHausart
            // 
            this.cboHausart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHausart.Location = new System.Drawing.Point(151, 11);
            this.cboHausart.Name = "cboHausart";
            this.cboHausart.Size = new System.Drawing.Size(226, 21);
            this.cboHausart.TabIndex = 2;
            // 
            // lbHausart
            // 
            this.lbHausart.Location = new System.Drawing.Point(10, 9);
            this.lbHausart.Name = "lbHausart";
            this.lbHausart.Size = new System.Drawing.Size(96, 23);
            this.lbHausart.TabIndex = 1;
            this.lbHausart.Text = "Art des Hauses";
            this.lbHausart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(254, 251);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(18, 20);
            this.pbDarlehen.TabIndex = 23;
            this.pbDarlehen.Text = "<";
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(148, 275);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 25;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(7, 273);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(110, 23);
            this.lbRate.TabIndex = 24;
            this.lbRate.Text = "anfängliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(148, 251);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 22;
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
            this.lbDarlehen.Location = new System.Drawing.Point(7, 249);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(110, 23);
            this.lbDarlehen.TabIndex = 21;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_15_20110101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContentGroup);
            this.Name = "ctlFoerderVorlage_6";
            this.Size = new System.Drawing.Size(388, 312);
            this.ContentGroup.ResumeLayout(false);
            this.ContentGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Properties
        /// <summary>
        /// The designer fields are mostly protected so that derived panels can reach the controls;
        /// some labels are private.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox ContentGroup;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboHausart;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHausart;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekozuschlag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekozuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEkz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderU16;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbBehindertenzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehindert;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehindertenzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGrundbetrag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSozialzuschlag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSozialzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindersteigerungsbetrag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindersteigerung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinder;
        protected System.Windows.Forms.CheckBox chkOrtskernzuschlag;
		#endregion
    }
}
