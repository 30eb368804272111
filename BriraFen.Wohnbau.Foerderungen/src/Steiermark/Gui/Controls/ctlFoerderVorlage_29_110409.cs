/*
 * Binds a FoerderVorlage_29 template to a combo box, three work-type checkboxes, a dorm checkbox
 * and two numeric boxes. Each edit is written back to the template, and the grant box is refreshed
 * from Vorlage.GetZuschuss(). The host sets FoerderVorlage, calls OnViewerLoad once to fill the
 * combo and attach handlers, then OnViewerActivate to copy template state into the controls, and
 * OnViewerDeactivate to validate. The three work-type checkboxes are kept mutually exclusive.
 * Checking one clears the other two, and each clear fires that box's handler, which writes false
 * back to the template.
 */
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_29_110409 : UserControl, IViewerVorlage
	{
		/// <summary>
		/// Read through Vorlage with an as-cast, so an object of any other type makes Vorlage null.
		/// </summary>
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;
		protected XNumericTextBox tb_Zuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_AnzahlWohnObjekte;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Zuschuss;
		protected CheckBox chk_Komplettierung;
		protected CheckBox chk_Funktionsfaehig;
		protected CheckBox chk_Grundschutz;
		private GroupBox gbFoerderung;
		protected PictureBox picBox;
		protected XNumericTextBox tb_Kosten;
		protected XLabel lb_Kosten;
		protected CheckBox chk_Wohnheime;
        protected XTextBox tb_AnzahlWohnObjekte;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungsobjekt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cbo_Foerderungsobjekt;

		//Tooltip 
		private ToolTip tt = new ToolTip();
        

		public ctlFoerderVorlage_29_110409()
		{
			InitializeComponent();
		}

		public IViewer Context
		{
			get { return this; }
		}

		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}

		public FoerderVorlage_29 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_29; }
		}

		/// <summary>
		/// Delegates entirely to the template, so every handler stores its control's value in
		/// Vorlage before calling this.
		/// </summary>
		private decimal Calculate()
		{
			decimal zuschuss = 0;
			zuschuss = Vorlage.GetZuschuss();
			return zuschuss;
		}

		public bool OnViewerActivate()
		{
			this.cbo_Foerderungsobjekt.SelectedValue = Vorlage.CurrentFoerderObjekt;
			this.chk_Grundschutz.Checked = this.Vorlage.Grundschutz;
			this.chk_Funktionsfaehig.Checked = Vorlage.GrundschutzHerstellungFunktion;
			this.chk_Komplettierung.Checked = this.Vorlage.Komplettierung;

			// Resolves a template with several work types set, in a fixed priority. For example,
			// Grundschutz and Komplettierung both true leaves only Grundschutz, because the later
			// blocks then see their boxes unchecked. The explicit writes keep the template in step
			// even when no handlers are attached yet.
			if (chk_Grundschutz.Checked)
			{
				this.chk_Funktionsfaehig.Checked = false;
				this.Vorlage.GrundschutzHerstellungFunktion = this.chk_Funktionsfaehig.Checked;
				this.chk_Komplettierung.Checked = false;
				this.Vorlage.Komplettierung = this.chk_Komplettierung.Checked;
			}
			if (chk_Funktionsfaehig.Checked)
			{
				this.chk_Grundschutz.Checked = false;
				this.Vorlage.Grundschutz = this.chk_Grundschutz.Checked;
				this.chk_Komplettierung.Checked = false;
				this.Vorlage.Komplettierung = this.chk_Komplettierung.Checked;
			}
			if (chk_Komplettierung.Checked)
			{
				this.chk_Funktionsfaehig.Checked = false;
				this.Vorlage.GrundschutzHerstellungFunktion = this.chk_Funktionsfaehig.Checked;
				this.chk_Grundschutz.Checked = false;
				this.Vorlage.Grundschutz = this.chk_Grundschutz.Checked;
			}
            
			// Object 0 never allows the dorm option.
			if (Vorlage.CurrentFoerderObjekt == 0)
			{
				this.chk_Wohnheime.Checked = false;
				this.chk_Wohnheime.Enabled = false;
			}

			// Object 2, and object 1 with Komplettierung, show the stored cost; every other case
			// shows 0 in the cost box.
			if (Vorlage.CurrentFoerderObjekt == 2 || (Vorlage.CurrentFoerderObjekt == 1 && Vorlage.Komplettierung))
			{
				this.tb_Kosten.Value = Vorlage.Kosten;
			}
			else
			{
				this.tb_Kosten.Value = 0;
			}

			// With a count of zero, the grant box keeps whatever value it already shows.
			if (Vorlage.CurrentAnzahl > 0)
			{
				this.tb_Zuschuss.Value = this.Calculate();
			}

			// If this text differs from the box's current text, the count handler runs and writes
			// the same number back to the template.
			this.tb_AnzahlWohnObjekte.Text = Vorlage.CurrentAnzahl.ToString();
			return true;
		}
        
		/// <summary>
		/// Returns the template's own validity after Validate, so the host learns whether the
		/// entered data passes.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerLoad()
		{
			// Bilder zuweisen
			this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "projekt3");

			// Each item must expose Text and Tag, and Tag must be a boxed int because the
			// selection handler casts it.
			this.cbo_Foerderungsobjekt.DataSource = this.Vorlage.FoerderObjekt;
			this.cbo_Foerderungsobjekt.DisplayMember = "Text";
			this.cbo_Foerderungsobjekt.ValueMember = "Tag";
            
			// Delegaten zuweisen                
			chk_Funktionsfaehig.CheckedChanged += new EventHandler(chk_Funktionsfaehig_CheckedChanged);
			chk_Grundschutz.CheckedChanged += new EventHandler(chk_Grundschutz_CheckedChanged);
			chk_Komplettierung.CheckedChanged += new EventHandler(chk_Komplettierung_CheckedChanged);
			this.tb_AnzahlWohnObjekte.TextChanged += new EventHandler(tb_AnzahlWohnObjekte_TextChanged);
			this.chk_Wohnheime.CheckedChanged += new EventHandler(chk_Wohnheime_CheckedChanged);
			this.tb_Kosten.TextChanged += new EventHandler(tb_Kosten_TextChanged);
            this.cbo_Foerderungsobjekt.SelectedIndexChanged += new EventHandler(cbo_Foerderungsobjekt_SelectedIndexChanged);
        
			return true;
		}

		private void cbo_Foerderungsobjekt_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // Assumes SelectedValue holds an int.
		    this.Vorlage.CurrentFoerderObjekt = (int) (this.cbo_Foerderungsobjekt.SelectedValue);
		    // Object 0 enables the work types and locks both dorm and cost. Object 1 clears
		    // Grundschutz and enables dorm. Any other value leaves the enabled states as they
		    // were.
		    if (this.Vorlage.CurrentFoerderObjekt == 0)
                {
                    chk_Grundschutz.Enabled = true;
                    chk_Funktionsfaehig.Enabled = true;
                    chk_Komplettierung.Enabled = true;
                    chk_Wohnheime.Checked = false;
                    chk_Wohnheime.Enabled = false;
                    this.tb_Kosten.Enabled = false;
                }
                if (this.Vorlage.CurrentFoerderObjekt == 1)
                {
                    chk_Grundschutz.Enabled = true;
                    // Clearing this box fires its handler, which also sets the template's
                    // Grundschutz to false.
                    chk_Grundschutz.Checked = false;
                    chk_Funktionsfaehig.Enabled = true;
                    chk_Wohnheime.Enabled = true;
                    this.tb_Kosten.Enabled = false;
                }
                if (Vorlage.CurrentAnzahl > 0)
                {
                    tb_Zuschuss.Value = Calculate();
                }
		}

		private void chk_Funktionsfaehig_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.GrundschutzHerstellungFunktion = chk_Funktionsfaehig.Checked;
            
			if (chk_Funktionsfaehig.Checked)
			{
				chk_Grundschutz.Checked = false;
				chk_Komplettierung.Checked = false;
			}
			if (Vorlage.CurrentAnzahl > 0)
			{
				this.tb_Zuschuss.Value = this.Calculate();
			}
		}

		private void chk_Komplettierung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Komplettierung = chk_Komplettierung.Checked;
            
			if (chk_Komplettierung.Checked)
			{
				chk_Grundschutz.Checked = false;
				chk_Funktionsfaehig.Checked = false;
			}
            // The cost box is editable only for object 1 with Komplettierung checked.
            if (this.Vorlage.CurrentFoerderObjekt == 1 && this.Vorlage.Komplettierung)
            {
                tb_Kosten.Enabled = true;
            }
            else
            {
                tb_Kosten.Enabled = false;
            }
			if (Vorlage.CurrentAnzahl > 0)
			{
				this.tb_Zuschuss.Value = this.Calculate();
			}
		}

		private void chk_Grundschutz_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Grundschutz = chk_Grundschutz.Checked;
            
			if (chk_Grundschutz.Checked)
			{
				chk_Komplettierung.Checked = false;
				chk_Funktionsfaehig.Checked = false;
			}
			if (Vorlage.CurrentAnzahl > 0)
			{
				this.tb_Zuschuss.Value = this.Calculate();
			}
		}

		private void tb_AnzahlWohnObjekte_TextChanged(object sender, EventArgs e)
		{
			int AnzahlWohnObjekte = 0;
            
			try
			{
                
                // MaxLength 2 limits typed input to at most two characters. Empty or non-numeric
                // text throws, and the catch stores 0. For example "7" stores 7, "x" stores 0 and
                // "-5" stores -5, but only a positive count triggers a recalculation.
                AnzahlWohnObjekte = Convert.ToInt16(this.tb_AnzahlWohnObjekte.Text);
				Vorlage.CurrentAnzahl = AnzahlWohnObjekte;
			}
			catch
			{
				AnzahlWohnObjekte = 0;
				Vorlage.CurrentAnzahl = AnzahlWohnObjekte;
			}
            
			if (AnzahlWohnObjekte > 0)
			{
				// Recalculation is skipped in one case only: dorm is checked and the cost is
				// exactly 0.1.
				if (!(chk_Wohnheime.Checked && tb_Kosten.Value == 0.1M))
				{
					this.tb_Zuschuss.Value = this.Calculate();
				}
			}
		}

		private void chk_Wohnheime_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Wohnheime = chk_Wohnheime.Checked;
			// Unlike the work-type handlers, this recalculates even when the count is zero.
			this.tb_Zuschuss.Value = this.Calculate();
		}

		private void tb_Kosten_TextChanged(object sender, EventArgs e)
		{
			// Stores the box's numeric value rather than its text; like the dorm handler, it
			// recalculates regardless of the count.
			Vorlage.Kosten = this.tb_Kosten.Value;

			this.tb_Zuschuss.Value = this.Calculate();
		}

		#region Windows-Designer
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			 // Designer components are released only on explicit disposal, not from a finalizer.
			 if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose(disposing);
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
            this.lb_Zuschuss.Text = "Zuschuss";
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
            // ctlFoerderVorlage_29_110409
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_29_110409";
            this.Size = new System.Drawing.Size(353, 197);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#endregion
	}
}
