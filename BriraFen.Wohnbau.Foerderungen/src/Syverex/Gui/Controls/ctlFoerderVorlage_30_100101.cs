/*
 * Binds a subsidy template object to the controls of this panel and recomputes the displayed
 * amounts whenever an input changes. The host assigns FoerderVorlage first, then calls
 * OnViewerLoad to fill the two dropdowns and attach the change handlers, then OnViewerActivate to
 * copy the stored values into the controls. After that, each edit is written straight back into
 * the template's OekoVorlage, and SetRbValues reads the grant, loan and instalment from it again.
 * Every access goes through a cast to FoerderVorlage_30, so an object of another type fails with
 * InvalidCastException on first use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    /// <summary>
    /// A WinForms control that serves as the IViewerVorlage and, through Context, as its own
    /// IViewer, so the host drives it through the three OnViewer methods, each of which returns
    /// true with no failure path. Only the building-cost box and the two dropdowns take input. The
    /// grant, loan and instalment boxes are read-only and are refilled by SetRbValues after every
    /// change. The Foerderung level switches the loan group on or off, and that group also holds
    /// the term dropdown; the grant group stays enabled.
    /// </summary>
    public class ctlFoerderVorlage_30_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Kept as object to satisfy the interface; every read casts it to FoerderVorlage_30,
        /// either directly or through Vorlage.
        /// </summary>
        private object fvorlage;
        System.ComponentModel.IContainer components;

        public ctlFoerderVorlage_30_100101()
        {
            //UserControls benötigen diesen Aufruf für den Windows.Forms-Designer.
            InitializeComponent();
        }


        /// <summary>
        /// Read-only and skipped by Tab, like tbBetragFD and tbEinmalzuschuss. Among the numeric
        /// boxes only tbBaukosten accepts input, limited to 9 characters with negatives disallowed.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        private System.Windows.Forms.GroupBox gb;
        /// <summary>
        /// Created here rather than through the designer's components container, and filled by
        /// SetTooltip during OnViewerLoad.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
        protected System.Windows.Forms.Label lbMaxFoerderbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
        protected XLabel lbBaukosten;
        /// <summary>
        /// SetRbValues enables this group only when Foerderung is above 1. Since cboLaufzeit sits
        /// inside it, disabling the group also locks the term choice.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbFD;
        protected XLabel lbRate;
        private XLabel lbLaufzeit;
        protected XNumericTextBox tbBetragFD;
        private XLabel lbBetragFD;
        protected System.Windows.Forms.GroupBox gbEz;
        protected XNumericTextBox tbEinmalzuschuss;
        private XLabel lbBetragEZ;
        /// <summary>
        /// DropDownList style, so only entries from FoerderungList can be picked and SelectedValue
        /// always comes from an Id.
        /// </summary>
        protected XComboBox cboFoerderhoehe;
        protected XLabel lbFoerderhoehe;
        protected XComboBox cboLaufzeit;


        #region IViewerVorlage Members

        /// <summary>
        /// Stellt dieses Element zur Verfügung
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Initialisiert die Vorlage
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                return fvorlage;
            }
            // Only stores the reference. The controls show a new template's values only after
            // OnViewerActivate runs again.
            set { fvorlage = value; }
        }

        /// <summary>
        /// Re-read on every access with no caching, so a newly assigned FoerderVorlage takes effect
        /// at once; a null template throws NullReferenceException here.
        /// </summary>
        private Foerderungen.Syverex.Bll.Vorlagen.OekoVorlage_3 Vorlage
        {
            get { return ((BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_30)this.FoerderVorlage).OekoVorlage; }
        }



        #endregion

        #region IViewer Members

        /// <summary>
        /// Wird beim Aktivieren aufgerufen.
        /// </summary>
        /// <returns>Gibt true wenn erfolgreich, sonst false zurück</returns>
        public bool OnViewerActivate()
        {
            // OnViewerLoad has already attached the handlers, so a selection that changes the
            // index raises SelectedIndexChanged here. The handler writes the same value back and
            // recalculates before the explicit call below.
            cboFoerderhoehe.SelectedValue = Vorlage.Foerderung;
            cboLaufzeit.SelectedValue = ((BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_30)FoerderVorlage).CurrentLaufzeit;
            tbBaukosten.Value = Vorlage.Baukosten;
            // One third of the building costs, formatted to two decimals, e.g. 90.000,00 gives
            // 30.000,00.
            lbMaxFoerderbetrag.Text = String.Format("max. Förderbetrag: {0}", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Baukosten / 3, 2));
            // Called explicitly because the change events fire only when a value actually differs,
            // so an unchanged selection would otherwise leave the result boxes stale.
            SetRbValues();
            return true;
        }

        /// <summary>
        /// Wird beim Deaktiveren aufgerufen.
        /// </summary>
        /// <returns>Gibt true wenn erfolgreich, sonst false zurück</returns>
        public bool OnViewerDeactivate()
        {
            // Nothing needs saving here, because the handlers have already written every edit into
            // the template.
            return true;
        }

        /// <summary>
        /// Wird beim Laden aufgerufen.
        /// </summary>
        /// <returns>Gibt true wenn erfolgreich, sonst false zurück</returns>
        public bool OnViewerLoad()
        {
            SetTooltip();
            
            // The data sources are bound before the handlers are attached below, so the
            // SelectedIndexChanged raised by binding does not write into the template while
            // loading.
            cboFoerderhoehe.DataSource = Vorlage.FoerderungList;
            cboFoerderhoehe.DisplayMember = "Bezeichnung";
            cboFoerderhoehe.ValueMember = "Id";

            cboLaufzeit.DataSource = ((BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_30)FoerderVorlage).LaufzeitListe;
            cboLaufzeit.DisplayMember = "Text";
            cboLaufzeit.ValueMember = "Tag";

            tbBaukosten.TextChanged += tbBaukosten_TextChanged;
            cboFoerderhoehe.SelectedIndexChanged += cboFoerderhoehe_SelectedIndexChanged;
            cboLaufzeit.SelectedIndexChanged += cboLaufzeit_SelectedIndexChanged;

            return true;
        }

        #endregion

        /// <summary>
        /// Always refreshes the one-time grant. The loan group is enabled only when Foerderung is
        /// above 1. For example, Foerderung 1 disables the group and shows 0 for both loan and
        /// instalment, while 2 shows GetDarlehen and GetRate.
        /// </summary>
        private void SetRbValues()
        {
            bool b = false;
            gbEz.Enabled = true;
            tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();
            b = Vorlage.Foerderung > 1;
            gbFD.Enabled = b;
            tbBetragFD.Value = b ? Vorlage.GetDarlehen() : 0m;
            tbRate.Value = b ? Vorlage.GetRate() : 0m;
        }

        /// <summary>
        /// Attaches hover hints to the cost input, the Foerderung dropdown and the three result
        /// boxes; the term dropdown gets none.
        /// </summary>
        private void SetTooltip()
        {
            tt.SetToolTip(tbBaukosten, "Höhe der Baukosten");
            tt.SetToolTip(cboFoerderhoehe, "Höhe der Förderung pro m²");
            tt.SetToolTip(tbEinmalzuschuss, "Höhe des Einmalzuschusses");
            tt.SetToolTip(tbBetragFD, "Höhe des Darlehens");
            tt.SetToolTip(tbRate, "Höhe der Rate für das Darlehen");
        }

        private void cboFoerderhoehe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is unboxed as int, so the Id values of FoerderungList must be int;
            // with no selection it is null and the unbox throws.
            Vorlage.Foerderung = (int)cboFoerderhoehe.SelectedValue;
            SetRbValues();
        }

        /// <summary>
        /// Follows the same pattern as the Foerderung handler. The Tag values of LaufzeitListe must
        /// be int, and a missing selection makes the unbox throw.
        /// </summary>
        private void cboLaufzeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_30)FoerderVorlage).CurrentLaufzeit = (int)cboLaufzeit.SelectedValue;
            SetRbValues();
        }

        private void tbBaukosten_TextChanged(object sender, EventArgs e)
        {
            // Stores the costs and then recalculates the maximum label the same way
            // OnViewerActivate does, before refreshing the results.
            Vorlage.Baukosten = tbBaukosten.Value;
            lbMaxFoerderbetrag.Text = String.Format("max. Förderbetrag: {0}", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Baukosten / 3, 2));
            SetRbValues();
        }

        protected override void Dispose( bool disposing )
		{
			
			// Designer components are released only on explicit disposal, while the base class is
			// disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The tooltip is not registered in components, so it needs its own Dispose call.
				tt.Dispose();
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
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbMaxFoerderbetrag = new System.Windows.Forms.Label();
            this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbFD = new System.Windows.Forms.GroupBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBetragFD = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetragFD = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbEz = new System.Windows.Forms.GroupBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetragEZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gb.SuspendLayout();
            this.gbFD.SuspendLayout();
            this.gbEz.SuspendLayout();
            this.SuspendLayout();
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
            this.tbRate.Location = new System.Drawing.Point(149, 64);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 18;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbMaxFoerderbetrag);
            this.gb.Controls.Add(this.tbBaukosten);
            this.gb.Controls.Add(this.lbBaukosten);
            this.gb.Controls.Add(this.gbFD);
            this.gb.Controls.Add(this.gbEz);
            this.gb.Controls.Add(this.cboFoerderhoehe);
            this.gb.Controls.Add(this.lbFoerderhoehe);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(533, 178);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lbMaxFoerderbetrag
            // 
            this.lbMaxFoerderbetrag.Location = new System.Drawing.Point(184, 10);
            this.lbMaxFoerderbetrag.Name = "lbMaxFoerderbetrag";
            this.lbMaxFoerderbetrag.Size = new System.Drawing.Size(281, 23);
            this.lbMaxFoerderbetrag.TabIndex = 3;
            this.lbMaxFoerderbetrag.Text = "max. Förderbetrag: ";
            this.lbMaxFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBaukosten
            // 
            this.tbBaukosten.AllowNegativNumbers = false;
            this.tbBaukosten.CurrencyDecimalDigits = 2;
            this.tbBaukosten.CurrencyDecimalSeparator = ",";
            this.tbBaukosten.CurrencyGroupSeparator = ".";
            this.tbBaukosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
            this.tbBaukosten.Location = new System.Drawing.Point(82, 12);
            this.tbBaukosten.MaxLength = 9;
            this.tbBaukosten.Name = "tbBaukosten";
            this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
            this.tbBaukosten.NumberDigits = 9;
            this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
            this.tbBaukosten.Size = new System.Drawing.Size(96, 20);
            this.tbBaukosten.TabIndex = 2;
            this.tbBaukosten.Text = "0,00";
            this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBaukosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBaukosten
            // 
            this.lbBaukosten.Location = new System.Drawing.Point(7, 10);
            this.lbBaukosten.Name = "lbBaukosten";
            this.lbBaukosten.Size = new System.Drawing.Size(69, 23);
            this.lbBaukosten.TabIndex = 1;
            this.lbBaukosten.Text = "Baukosten";
            this.lbBaukosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbFD
            // 
            this.gbFD.Controls.Add(this.cboLaufzeit);
            this.gbFD.Controls.Add(this.tbRate);
            this.gbFD.Controls.Add(this.lbRate);
            this.gbFD.Controls.Add(this.lbLaufzeit);
            this.gbFD.Controls.Add(this.tbBetragFD);
            this.gbFD.Controls.Add(this.lbBetragFD);
            this.gbFD.Location = new System.Drawing.Point(269, 77);
            this.gbFD.Name = "gbFD";
            this.gbFD.Size = new System.Drawing.Size(255, 92);
            this.gbFD.TabIndex = 12;
            this.gbFD.TabStop = false;
            this.gbFD.Text = "Darlehen";
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 62);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(76, 23);
            this.lbRate.TabIndex = 17;
            this.lbRate.Text = "Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(8, 38);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(120, 23);
            this.lbLaufzeit.TabIndex = 15;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBetragFD
            // 
            this.tbBetragFD.AllowNegativNumbers = false;
            this.tbBetragFD.CurrencyDecimalDigits = 2;
            this.tbBetragFD.CurrencyDecimalSeparator = ",";
            this.tbBetragFD.CurrencyGroupSeparator = ".";
            this.tbBetragFD.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetragFD.ForeColor = System.Drawing.Color.Black;
            this.tbBetragFD.Location = new System.Drawing.Point(149, 16);
            this.tbBetragFD.MaxLength = 9;
            this.tbBetragFD.Name = "tbBetragFD";
            this.tbBetragFD.NegativeColor = System.Drawing.Color.Red;
            this.tbBetragFD.NumberDigits = 9;
            this.tbBetragFD.PositiveColor = System.Drawing.Color.Black;
            this.tbBetragFD.ReadOnly = true;
            this.tbBetragFD.Size = new System.Drawing.Size(100, 20);
            this.tbBetragFD.TabIndex = 14;
            this.tbBetragFD.TabStop = false;
            this.tbBetragFD.Text = "0,00";
            this.tbBetragFD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetragFD.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBetragFD
            // 
            this.lbBetragFD.Location = new System.Drawing.Point(8, 14);
            this.lbBetragFD.Name = "lbBetragFD";
            this.lbBetragFD.Size = new System.Drawing.Size(76, 23);
            this.lbBetragFD.TabIndex = 13;
            this.lbBetragFD.Text = "Betrag";
            this.lbBetragFD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbEz
            // 
            this.gbEz.Controls.Add(this.tbEinmalzuschuss);
            this.gbEz.Controls.Add(this.lbBetragEZ);
            this.gbEz.Location = new System.Drawing.Point(6, 77);
            this.gbEz.Name = "gbEz";
            this.gbEz.Size = new System.Drawing.Size(255, 92);
            this.gbEz.TabIndex = 9;
            this.gbEz.TabStop = false;
            this.gbEz.Text = "Einmalzuschuss";
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.AllowNegativNumbers = false;
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(161, 16);
            this.tbEinmalzuschuss.MaxLength = 9;
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(88, 20);
            this.tbEinmalzuschuss.TabIndex = 11;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBetragEZ
            // 
            this.lbBetragEZ.Location = new System.Drawing.Point(6, 14);
            this.lbBetragEZ.Name = "lbBetragEZ";
            this.lbBetragEZ.Size = new System.Drawing.Size(50, 23);
            this.lbBetragEZ.TabIndex = 10;
            this.lbBetragEZ.Text = "Betrag";
            this.lbBetragEZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderhoehe
            // 
            this.cboFoerderhoehe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderhoehe.Location = new System.Drawing.Point(82, 36);
            this.cboFoerderhoehe.Name = "cboFoerderhoehe";
            this.cboFoerderhoehe.Size = new System.Drawing.Size(442, 21);
            this.cboFoerderhoehe.TabIndex = 5;
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(7, 38);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(69, 23);
            this.lbFoerderhoehe.TabIndex = 4;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLaufzeit
            // 
            this.cboLaufzeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLaufzeit.Location = new System.Drawing.Point(149, 40);
            this.cboLaufzeit.Name = "cboLaufzeit";
            this.cboLaufzeit.Size = new System.Drawing.Size(49, 21);
            this.cboLaufzeit.TabIndex = 19;
            // 
            // ctlFoerderVorlage_30_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_30_100101";
            this.Size = new System.Drawing.Size(541, 188);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.gbFD.ResumeLayout(false);
            this.gbFD.PerformLayout();
            this.gbEz.ResumeLayout(false);
            this.gbEz.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
