/*
 * Edits a FoerderVorlage_19 object that the host puts in FoerderVorlage, and shows the grant it
 * computes. The host must set FoerderVorlage before calling anything else, then call OnViewerLoad
 * once, then OnViewerActivate. OnViewerLoad binds the object list and hooks the event handlers;
 * OnViewerActivate copies the model into the controls. After that, each handler writes its
 * control's value back to Vorlage and redisplays GetZuschuss. OnViewerDeactivate validates the
 * model and reports whether the panel may be left.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
	using BriraFen.Wohnbau.Utility;

	public class ctlFoerderVorlage_19_090101 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		/// <summary>
		/// Untyped on purpose for the interface; every use goes through Vorlage, so a value that is
		/// not a FoerderVorlage_19 makes Vorlage null and every handler throw
		/// NullReferenceException.
		/// </summary>
		private object foerderVorlage;
        private System.ComponentModel.IContainer components;
        protected XNumericTextBox tb_Zuschuss;
        protected XLabel lb_AnzahlWohnObjekte;
        protected XLabel lb_Zuschuss;
        protected CheckBox chk_Komplettierung;
        protected CheckBox chk_Funktionsfaehig;
        protected CheckBox chk_Grundschutz;
        private GroupBox gbFoerderung;
        protected PictureBox picBox;
        protected XNumericTextBox tb_Kosten;
        protected XLabel lb_Kosten;
        protected CheckBox chk_Wohnheime;
        protected XTextBox tb_AnzahlWohnObjekte;
        protected XLabel lbFoerderungsobjekt;
        protected XComboBox cbo_Foerderungsobjekt;
        private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_19_090101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}


		#region IViewer Member

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get{ return this; }
		}

        #endregion
		
		#region IViewerVorlage Members

		public object FoerderVorlage
		{
			get{ return this.foerderVorlage; }
			set{ this.foerderVorlage = value; }
		}
		public FoerderVorlage_19 Vorlage
		{
			get{ return this.FoerderVorlage as FoerderVorlage_19; }
		}
        #endregion
		
		#region Methods
        /// <summary>
        /// The grant comes entirely from Vorlage.GetZuschuss, which works from the flags, count,
        /// object type and cost the handlers have already written to the model.
        /// </summary>
        private decimal Calculate()
        {
            decimal dZuschuss = new decimal(0.0);
            dZuschuss = Vorlage.GetZuschuss();
            return (dZuschuss);
        }
#endregion
		
		#region Event Handling

		public bool OnViewerActivate()
		{
			// Once OnViewerLoad has hooked the handler, this raises SelectedIndexChanged whenever
			// the selection actually changes, which writes the type back and resets which options
			// are enabled.
			this.cbo_Foerderungsobjekt.SelectedValue = Vorlage.CurrentFoerderObjekt;
            // All three options are read from the model. The chain keeps the first checked option in
            // the order Grundschutz, Funktionsfaehig, Komplettierung, clears the other two in
            // control and model, and disables them. Clearing a box also fires its CheckedChanged
            // handler.
            bool bFunktionsfaehig = Vorlage.GrundschutzHerstellungFunktion;
            bool bKomplettierung = Vorlage.Komplettierung;
            chk_Grundschutz.Checked = Vorlage.Grundschutz;
            if (!chk_Grundschutz.Checked)
            {
                chk_Komplettierung.Checked = bKomplettierung;
                chk_Funktionsfaehig.Checked = bFunktionsfaehig;
            }
            if (chk_Grundschutz.Checked)
            {
                chk_Funktionsfaehig.Checked = false;
                Vorlage.GrundschutzHerstellungFunktion = chk_Funktionsfaehig.Checked;
                chk_Komplettierung.Checked = false;
                Vorlage.Komplettierung = chk_Komplettierung.Checked;
                chk_Funktionsfaehig.Enabled = !chk_Grundschutz.Checked;
                chk_Komplettierung.Enabled = !chk_Grundschutz.Checked;
            }
            else if (chk_Funktionsfaehig.Checked)
            {
                chk_Grundschutz.Checked = false;
                Vorlage.Grundschutz = chk_Grundschutz.Checked;
                chk_Komplettierung.Checked = false;
                Vorlage.Komplettierung = chk_Komplettierung.Checked;
                chk_Grundschutz.Enabled = !chk_Funktionsfaehig.Checked;
                chk_Komplettierung.Enabled = !chk_Funktionsfaehig.Checked;
            }
            else if (chk_Komplettierung.Checked)
            {
                chk_Funktionsfaehig.Checked = false;
                Vorlage.GrundschutzHerstellungFunktion = chk_Funktionsfaehig.Checked;
                chk_Grundschutz.Checked = false;
                Vorlage.Grundschutz = chk_Grundschutz.Checked;
                chk_Funktionsfaehig.Enabled = !chk_Komplettierung.Checked;
                chk_Grundschutz.Enabled = !chk_Komplettierung.Checked;
            }
            // Type 0 allows no dormitories; unchecking fires chk_Wohnheime_CheckedChanged, which
            // recalculates even with a count of 0.
            if (Vorlage.CurrentFoerderObjekt == 0)
            {
                chk_Wohnheime.Checked = false;
                chk_Wohnheime.Enabled = false;
            }
            // Only type 2 uses a cost per unit; every other type shows 0.
            if (Vorlage.CurrentFoerderObjekt == 2)
            {
                this.tb_Kosten.Value = Vorlage.Kosten;
            }
            else
            {
                this.tb_Kosten.Value = new Decimal(0.0);
            }
            // With a count of 0 the grant box keeps whatever value it showed before.
            if (Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = Calculate();       
            }
            // Raises TextChanged only if the text differs, which parses the same count back into
            // the model.
            this.tb_AnzahlWohnObjekte.Text = Vorlage.CurrentAnzahl.ToString();
			return true;
		}

        public bool OnViewerDeactivate()
		{
			// The host receives false when the model fails its own validation.
			Vorlage.Validate();
			return(Vorlage.IsValid );
		}
		
		public bool OnViewerLoad()
		{
			this.picBox.Image = Resourcer.GetBitmap( "BriraFen.Wohnbau.Resourcen.Images", "projekt3" );
            // DataSource is set before the handler is attached, so the selection made by binding
            // does not run it. The items must expose Text and Tag properties, and Tag must be a
            // boxed int because the handler unboxes it.
            this.cbo_Foerderungsobjekt.DataSource = Vorlage.FoerderObjekt;
            this.cbo_Foerderungsobjekt.DisplayMember = "Text";
            this.cbo_Foerderungsobjekt.ValueMember = "Tag";
            // Handlers are attached here rather than in the designer, so the designer's initial
            // values never reach the model. A second call would attach every handler twice.
            this.cbo_Foerderungsobjekt.SelectedIndexChanged += new EventHandler(cbo_Foerderungsobjekt_SelectedIndexChanged);
            this.chk_Funktionsfaehig.CheckedChanged += new System.EventHandler(this.chk_Funktionsfaehig_CheckedChanged);
            this.chk_Grundschutz.CheckedChanged += new System.EventHandler(this.chk_Grundschutz_CheckedChanged);
            this.chk_Komplettierung.CheckedChanged += new System.EventHandler(this.chk_Komplettierung_CheckedChanged);
            this.tb_AnzahlWohnObjekte.TextChanged += new System.EventHandler(this.tb_AnzahlWohnObjekte_TextChanged);
            this.chk_Wohnheime.CheckedChanged += new System.EventHandler(this.chk_Wohnheime_CheckedChanged);
            this.tb_Kosten.TextChanged += new System.EventHandler(this.tb_Kosten_TextChanged);

            return true;
		}
        #endregion

        #region Callback Functions
        private void cbo_Foerderungsobjekt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The unboxing cast throws if SelectedValue is null or not an int.
            Vorlage.CurrentFoerderObjekt = (int)cbo_Foerderungsobjekt.SelectedValue;
            // Type 0 enables all three options, clears and disables dormitories, and locks the
            // cost field.
            if (Vorlage.CurrentFoerderObjekt == 0)
            {
                chk_Grundschutz.Enabled = true;
                chk_Funktionsfaehig.Enabled = true;
                chk_Komplettierung.Enabled = true;
                chk_Wohnheime.Checked = false;
                chk_Wohnheime.Enabled = false;
                this.tb_Kosten.Enabled = false;
            }
            // Type 1 clears Grundschutz, clears and disables Komplettierung, and allows
            // dormitories. Each Checked change fires that box's handler, which updates the model.
            if (Vorlage.CurrentFoerderObjekt == 1)
            {
                chk_Grundschutz.Enabled = true;
                chk_Grundschutz.Checked = false;
                chk_Funktionsfaehig.Enabled = true;
                chk_Komplettierung.Checked = false;
                chk_Komplettierung.Enabled = false;
                chk_Wohnheime.Enabled = true;
                this.tb_Kosten.Enabled = false;
            }
            else if (Vorlage.CurrentFoerderObjekt == 2)
            {
                chk_Komplettierung.Enabled = true;
                chk_Komplettierung.Checked = true;
                chk_Grundschutz.Checked = false;
                chk_Grundschutz.Enabled = false;
                chk_Funktionsfaehig.Checked = false;
                chk_Funktionsfaehig.Enabled = false;
                chk_Wohnheime.Enabled = true;
                chk_Wohnheime.Checked = true;
                this.tb_Kosten.Enabled = true;
            }
            if (Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = Calculate();
            }
        }
        /// <summary>
        /// Checking this option clears the other two, and their handlers write false to the model
        /// and recalculate, so one click can run Calculate three times. Unchecking leaves no option
        /// selected.
        /// </summary>
        private void chk_Funktionsfaehig_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.GrundschutzHerstellungFunktion = chk_Funktionsfaehig.Checked;
            if (chk_Funktionsfaehig.Checked)
            {
                chk_Grundschutz.Checked = false;
                chk_Komplettierung.Checked = false;
            }
            if (Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = Calculate();
            }
        }
        private void chk_Komplettierung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Komplettierung = chk_Komplettierung.Checked;
            if (chk_Komplettierung.Checked)
            {
                chk_Grundschutz.Checked = false;
                chk_Funktionsfaehig.Checked = false;
            }
            if (Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = Calculate();
            }
        }
        private void chk_Grundschutz_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Grundschutz = chk_Grundschutz.Checked;
            if (chk_Grundschutz.Checked)
            {
                chk_Komplettierung.Checked = false;
                chk_Funktionsfaehig.Checked = false;
            }
            if (Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = Calculate();
            }
        }
        private void tb_AnzahlWohnObjekte_TextChanged(object sender, System.EventArgs e)
        {
            int iAnzahl = 0;
            try
            {
                // Convert.ToInt16 throws on empty or non-numeric text, and the catch stores 0.
                // MaxLength 2 limits typed input to two characters: "12" gives 12, "" gives 0,
                // "-5" is stored as -5 but triggers no recalculation.
                iAnzahl = Convert.ToInt16(this.tb_AnzahlWohnObjekte.Text);
                Vorlage.CurrentAnzahl = iAnzahl;
            }
            catch
            {
                iAnzahl = 0;
                Vorlage.CurrentAnzahl = iAnzahl;
            }
            if (iAnzahl > 0)
            {
                // Dormitories with a cost of 0 skip the recalculation. With count 3, dormitories
                // checked and cost 0, the old grant stays on screen.
                if (chk_Wohnheime.Checked)
                {
                    if (this.tb_Kosten.Value == (new Decimal(0.0)))
                    { return; }
                }
                    this.tb_Zuschuss.Value = Calculate();
            }
        }
        /// <summary>
        /// Unlike the other handlers, this one and the cost handler recalculate without checking
        /// the count, so GetZuschuss also runs with a count of 0.
        /// </summary>
        private void chk_Wohnheime_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Wohnheime = chk_Wohnheime.Checked;
            this.tb_Zuschuss.Value = Calculate();
        }
        private void tb_Kosten_TextChanged(object sender, System.EventArgs e)
        {
            // Fires on every keystroke, so Kosten tracks each partial value as it is typed.
            Vorlage.Kosten = tb_Kosten.Value;
            this.tb_Zuschuss.Value = Calculate();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Child components are disposed only on an explicit Dispose call, not during
			// finalisation.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb_AnzahlWohnObjekte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chk_Komplettierung = new System.Windows.Forms.CheckBox();
            this.chk_Funktionsfaehig = new System.Windows.Forms.CheckBox();
            this.chk_Grundschutz = new System.Windows.Forms.CheckBox();
            this.gbFoerderung = new System.Windows.Forms.GroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tb_Kosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb_Kosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chk_Wohnheime = new System.Windows.Forms.CheckBox();
            this.tb_AnzahlWohnObjekte = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbFoerderungsobjekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cbo_Foerderungsobjekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gbFoerderung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_Zuschuss
            // 
            this.tb_Zuschuss.CurrencyDecimalDigits = 2;
            this.tb_Zuschuss.CurrencyDecimalSeparator = ",";
            this.tb_Zuschuss.CurrencyGroupSeparator = ".";
            this.tb_Zuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tb_Zuschuss.Enabled = false;
            this.tb_Zuschuss.ForeColor = System.Drawing.Color.Black;
            this.tb_Zuschuss.Location = new System.Drawing.Point(128, 162);
            this.tb_Zuschuss.Name = "tb_Zuschuss";
            this.tb_Zuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tb_Zuschuss.NumberDigits = 9;
            this.tb_Zuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tb_Zuschuss.Size = new System.Drawing.Size(100, 20);
            this.tb_Zuschuss.TabIndex = 10;
            this.tb_Zuschuss.Text = "0,00";
            this.tb_Zuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Zuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lb_AnzahlWohnObjekte
            // 
            this.lb_AnzahlWohnObjekte.Location = new System.Drawing.Point(8, 112);
            this.lb_AnzahlWohnObjekte.Name = "lb_AnzahlWohnObjekte";
            this.lb_AnzahlWohnObjekte.Size = new System.Drawing.Size(116, 23);
            this.lb_AnzahlWohnObjekte.TabIndex = 8;
            this.lb_AnzahlWohnObjekte.Text = "Anzahl Wohnobjekte";
            this.lb_AnzahlWohnObjekte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Zuschuss
            // 
            this.lb_Zuschuss.Location = new System.Drawing.Point(8, 160);
            this.lb_Zuschuss.Name = "lb_Zuschuss";
            this.lb_Zuschuss.Size = new System.Drawing.Size(116, 23);
            this.lb_Zuschuss.TabIndex = 6;
            this.lb_Zuschuss.Text = "Höhe Zuschuss";
            this.lb_Zuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_Komplettierung
            // 
            this.chk_Komplettierung.Location = new System.Drawing.Point(8, 88);
            this.chk_Komplettierung.Name = "chk_Komplettierung";
            this.chk_Komplettierung.Size = new System.Drawing.Size(252, 24);
            this.chk_Komplettierung.TabIndex = 4;
            this.chk_Komplettierung.Text = "Komplettierung von Schutzraum";
            // 
            // chk_Funktionsfaehig
            // 
            this.chk_Funktionsfaehig.Location = new System.Drawing.Point(8, 64);
            this.chk_Funktionsfaehig.Name = "chk_Funktionsfaehig";
            this.chk_Funktionsfaehig.Size = new System.Drawing.Size(252, 24);
            this.chk_Funktionsfaehig.TabIndex = 3;
            this.chk_Funktionsfaehig.Text = "Errichtung von funktionsfähigem Schutzraum";
            // 
            // chk_Grundschutz
            // 
            this.chk_Grundschutz.Location = new System.Drawing.Point(8, 40);
            this.chk_Grundschutz.Name = "chk_Grundschutz";
            this.chk_Grundschutz.Size = new System.Drawing.Size(252, 24);
            this.chk_Grundschutz.TabIndex = 2;
            this.chk_Grundschutz.Text = "Errichtung von Schutzraum (Grundschutz)";
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.picBox);
            this.gbFoerderung.Controls.Add(this.tb_Kosten);
            this.gbFoerderung.Controls.Add(this.lb_Kosten);
            this.gbFoerderung.Controls.Add(this.chk_Wohnheime);
            this.gbFoerderung.Controls.Add(this.tb_AnzahlWohnObjekte);
            this.gbFoerderung.Controls.Add(this.tb_Zuschuss);
            this.gbFoerderung.Controls.Add(this.lb_AnzahlWohnObjekte);
            this.gbFoerderung.Controls.Add(this.lb_Zuschuss);
            this.gbFoerderung.Controls.Add(this.chk_Komplettierung);
            this.gbFoerderung.Controls.Add(this.chk_Funktionsfaehig);
            this.gbFoerderung.Controls.Add(this.chk_Grundschutz);
            this.gbFoerderung.Controls.Add(this.lbFoerderungsobjekt);
            this.gbFoerderung.Controls.Add(this.cbo_Foerderungsobjekt);
            this.gbFoerderung.Location = new System.Drawing.Point(3, 3);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(346, 190);
            this.gbFoerderung.TabIndex = 1;
            this.gbFoerderung.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(270, 90);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 15;
            this.picBox.TabStop = false;
            // 
            // tb_Kosten
            // 
            this.tb_Kosten.CurrencyDecimalDigits = 2;
            this.tb_Kosten.CurrencyDecimalSeparator = ",";
            this.tb_Kosten.CurrencyGroupSeparator = ".";
            this.tb_Kosten.CurrencyGroupSizes = new int[] {
        3};
            this.tb_Kosten.Enabled = false;
            this.tb_Kosten.ForeColor = System.Drawing.Color.Black;
            this.tb_Kosten.Location = new System.Drawing.Point(128, 138);
            this.tb_Kosten.Name = "tb_Kosten";
            this.tb_Kosten.NegativeColor = System.Drawing.Color.Red;
            this.tb_Kosten.NumberDigits = 9;
            this.tb_Kosten.PositiveColor = System.Drawing.Color.Black;
            this.tb_Kosten.Size = new System.Drawing.Size(100, 20);
            this.tb_Kosten.TabIndex = 14;
            this.tb_Kosten.Text = "0,00";
            this.tb_Kosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Kosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lb_Kosten
            // 
            this.lb_Kosten.Location = new System.Drawing.Point(8, 136);
            this.lb_Kosten.Name = "lb_Kosten";
            this.lb_Kosten.Size = new System.Drawing.Size(116, 23);
            this.lb_Kosten.TabIndex = 13;
            this.lb_Kosten.Text = "Kosten/Wohnobjekt";
            this.lb_Kosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_Wohnheime
            // 
            this.chk_Wohnheime.Location = new System.Drawing.Point(166, 112);
            this.chk_Wohnheime.Name = "chk_Wohnheime";
            this.chk_Wohnheime.Size = new System.Drawing.Size(94, 24);
            this.chk_Wohnheime.TabIndex = 12;
            this.chk_Wohnheime.Text = "Wohnheime";
            // 
            // tb_AnzahlWohnObjekte
            // 
            this.tb_AnzahlWohnObjekte.Location = new System.Drawing.Point(128, 114);
            this.tb_AnzahlWohnObjekte.MaxLength = 2;
            this.tb_AnzahlWohnObjekte.Name = "tb_AnzahlWohnObjekte";
            this.tb_AnzahlWohnObjekte.Size = new System.Drawing.Size(26, 20);
            this.tb_AnzahlWohnObjekte.TabIndex = 11;
            this.tb_AnzahlWohnObjekte.Text = "0";
            this.tb_AnzahlWohnObjekte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbFoerderungsobjekt
            // 
            this.lbFoerderungsobjekt.Location = new System.Drawing.Point(8, 16);
            this.lbFoerderungsobjekt.Name = "lbFoerderungsobjekt";
            this.lbFoerderungsobjekt.Size = new System.Drawing.Size(96, 23);
            this.lbFoerderungsobjekt.TabIndex = 1;
            this.lbFoerderungsobjekt.Text = "Förderungsobjekt";
            this.lbFoerderungsobjekt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_Foerderungsobjekt
            // 
            this.cbo_Foerderungsobjekt.Location = new System.Drawing.Point(110, 16);
            this.cbo_Foerderungsobjekt.Name = "cbo_Foerderungsobjekt";
            this.cbo_Foerderungsobjekt.Size = new System.Drawing.Size(228, 21);
            this.cbo_Foerderungsobjekt.TabIndex = 0;
            // 
            // ctlFoerderVorlage_19_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_19_090101";
            this.Size = new System.Drawing.Size(353, 197);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
