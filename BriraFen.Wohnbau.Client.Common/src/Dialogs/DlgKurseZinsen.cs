/*
 * Lets the caller look up an exchange rate and an interest rate for a chosen date, currency and
 * interest period. The caller sets Waehrung, Periode and Datum before showing the dialog, and
 * reads Kurs and Zins afterwards. When the form loads, it wires the buttons and puts Datum into
 * the date picker. Laden asks KurseZinsenWrapper for values, starting at the picked date and
 * stepping back one day at a time until both values are nonzero; a week without them ends it as a
 * failure. Übernehmen is enabled only after a successful load and closes the dialog with OK.
 * Changing the date disables it again.
 */
using System;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	/// <summary>
	/// Summary description for DlgKurseZinsen.
	/// </summary>
	public class DlgKurseZinsen : DlgBaseClass
	{
	  /// <summary>
	  /// Responsible for holding the selected currency.
	  /// </summary>
	  private string waehrung = "";

	  /// <summary>
	  /// Period this currency shall be valid.
	  /// </summary>
	  private int periode;

	  /// <summary>
	  /// Responsible for holding the selected date.
	  /// </summary>
	  private System.DateTime datum          = System.DateTime.Today;

	  /// <summary>
	  /// Responsible for holding the currency rate.
	  /// </summary>
	  private decimal   kurs        = 0.0M;

	  /// <summary>
	  /// Responsible for holding the interest rate.
	  /// </summary>
	  private decimal   zins        = 0.0M;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

	  private System.Windows.Forms.GroupBox gbKurseZinsen;
	  private System.Windows.Forms.Label lbDatum;
	  private System.Windows.Forms.DateTimePicker dtPicker;
	  private System.Windows.Forms.Button pbAbbruch;
	  private System.Windows.Forms.Button pbUebernehmen;
	  private System.Windows.Forms.Button pbLaden;
		private System.Windows.Forms.Label lbInformation;
	  private System.Windows.Forms.PictureBox picBox;

		public DlgKurseZinsen()
		{
			InitializeComponent();
			// Button and picker handlers are attached in Load, not here, so they exist only once
			// the form is shown.
			Load += new EventHandler(DlgKurseZinsen_Load);
		}

    /// <summary>
    /// Responsible for holding the selected currency.
    /// </summary>
    public string Waehrung
    {
      get{return waehrung;}
      set{waehrung = value;}
    }

    /// <summary>
    /// Responsible for holding the period this currency shall valid.
    /// </summary>
    public int Periode
    {
      get{return periode;}
      set{periode = value;}
    }

    /// <summary>
    /// Responsible for holding the selected date.
    /// </summary>
    public System.DateTime Datum
    {
      get{return datum;}
      set{datum = value;}
    }

    /// <summary>
    /// Responsible for holding the selected currency rate.
    /// </summary>
    public decimal Kurs
    {
      get{return kurs;}
      // The setter is private, and pbLaden_Click writes the backing fields directly, so callers
      // can only read the loaded values.
      private set{kurs = value;}
    }

    /// <summary>
    /// Responsible for holding the selected interest.
    /// </summary>
    public decimal Zins
    {
      get{return zins; }
      private set{zins = value;}
    }

    private void DlgKurseZinsen_Load(object sender, EventArgs e)
    {
      pbAbbruch.Click        += new EventHandler(pbAbbruch_Click);
      pbLaden.Click          += new EventHandler(pbLaden_Click);
      pbUebernehmen.Click    += new EventHandler(pbUebernehmen_Click);

      // Attach image to icon property
      Icon = BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_download") as System.Drawing.Icon;
      picBox.Image = 
        BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "kursezinsen");

      // Datum must be set before the dialog is shown. It is put into the picker before
      // ValueChanged is subscribed, so this first assignment does not run the handler.
      dtPicker.Value     = Datum;
      dtPicker.ValueChanged += new EventHandler(dtPicker_ValueChanged);
      // Accepting stays impossible until a load succeeds.
      pbUebernehmen.Enabled = false;

      lbInformation.Text = string.Format("Währung: {0}, Zinsperiode: {1} Monat(e)", Waehrung, Periode.ToString());
    }

    private void dtPicker_ValueChanged(object sender, EventArgs e)
    {
      lbInformation.Text = string.Format("Währung: {0}, Zinsperiode: {1} Monat(e)", Waehrung, Periode.ToString());
      // A new date makes the loaded values stale, so Laden must run again before the dialog can be
      // accepted.
      pbUebernehmen.Enabled = false;
    }

    private void pbUebernehmen_Click(object sender, EventArgs e)
    {
      // Closes the modal dialog. The caller then reads Kurs and Zins from the last successful
      // load.
      DialogResult = DialogResult.OK;
    }

    private void pbLaden_Click(object sender, EventArgs e)
    {
      BriraFen.Wohnbau.Bll.KurseZinsenWrapper objKurseZinsenWrap = null;
      DateTime datum = DateTime.Today;

      objKurseZinsenWrap = new BriraFen.Wohnbau.Bll.KurseZinsenWrapper();
      kurs = 0.0M;
      zins = 0.0M;

      try
      {
        // as the remote service always needs the next available date (is often difficult to detect, especially at the month change) I make another try
        // if previous is unavailable
        datum                      = dtPicker.Value;
        // One day is added because the loop subtracts a day before its first query, so the first
        // query uses the picked date itself. For example, picking Sunday 8 March 2026 queries 8
        // March, then 7 March, then Friday 6 March.
        datum                      = datum.AddDays(1);
        objKurseZinsenWrap.Kurs_Am = datum;
        objKurseZinsenWrap.Zins_Am = datum;

        // The only ways out are both values being nonzero or an exception. Any exception from
        // Execute, GetKurs or GetZins, or a week without values, goes to the catch below.
        while (kurs == 0 || zins == 0)
        {
          // go back
          datum                      = datum.AddDays(-1);
          objKurseZinsenWrap.Kurs_Am = datum;
          objKurseZinsenWrap.Zins_Am = datum;

          objKurseZinsenWrap.Execute();

          // The comparison ignores case. For EUR the rate is fixed at 1.0, so only the interest
          // rate keeps the loop going.
          if (Waehrung.ToLower() != "eur")
          {
            kurs = objKurseZinsenWrap.GetKurs(Waehrung);
          }
          else
          {
            kurs = 1.0M;
          }
          
          zins = objKurseZinsenWrap.GetZins(Waehrung, Periode);         

          // The service's gaps (weekends, the month change) last a few days; a week without values
          // means it has none for this currency and period.
          if ((kurs == 0 || zins == 0) && datum <= dtPicker.Value.AddDays(-7))
            throw new Exception(string.Format("Keine Kurse und Zinsen bis {0}", datum.ToShortDateString()));
        }

        // The date shown is the one where the values were found, which may be earlier than the
        // picked date.
        lbInformation.Text    = string.Format("Datenermittlung zum {0}\n\nWährung: {1}, Zinsperiode: {2} Monat(e)\n\nKurs: {3}\n\nZinssatz: {4}", datum.ToShortDateString(), Waehrung, Periode.ToString(), Convert.ToString(kurs), Convert.ToString(zins));
        pbUebernehmen.Enabled = true;
      }
      catch(Exception ex)
      {
        // On any failure the exception is logged and accepting is disabled. Whatever kurs and zins
        // held at that moment stays in place.
        BriraFen.Wohnbau.Utility.XLog.WriteLine(ex.ToString());
        lbInformation.Text    = "Kurse und Zinsen können nicht geladen werden!\nÜberprüfen Sie Ihre Berechtigung\nund/oder Internetverbindung!";
        pbUebernehmen.Enabled = false;
      }
    }

    private void pbAbbruch_Click(object sender, EventArgs e)
    {
      // Cancelling returns Abort, not Cancel, so callers should test for OK.
      DialogResult = DialogResult.Abort;
    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

    private void InitializeComponent()
    {
      this.gbKurseZinsen = new System.Windows.Forms.GroupBox();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.lbInformation = new System.Windows.Forms.Label();
      this.pbLaden = new System.Windows.Forms.Button();
      this.lbDatum = new System.Windows.Forms.Label();
      this.dtPicker = new System.Windows.Forms.DateTimePicker();
      this.pbAbbruch = new System.Windows.Forms.Button();
      this.pbUebernehmen = new System.Windows.Forms.Button();
      this.gbKurseZinsen.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
      this.SuspendLayout();
      // 
      // gbKurseZinsen
      // 
      this.gbKurseZinsen.Controls.Add(this.picBox);
      this.gbKurseZinsen.Controls.Add(this.lbInformation);
      this.gbKurseZinsen.Controls.Add(this.pbLaden);
      this.gbKurseZinsen.Controls.Add(this.lbDatum);
      this.gbKurseZinsen.Controls.Add(this.dtPicker);
      this.gbKurseZinsen.Location = new System.Drawing.Point(2, 2);
      this.gbKurseZinsen.Name = "gbKurseZinsen";
      this.gbKurseZinsen.Size = new System.Drawing.Size(308, 142);
      this.gbKurseZinsen.TabIndex = 0;
      this.gbKurseZinsen.TabStop = false;
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(254, 34);
      this.picBox.Name = "picBox";
      this.picBox.Size = new System.Drawing.Size(48, 48);
      this.picBox.TabIndex = 4;
      this.picBox.TabStop = false;
      // 
      // lbInformation
      // 
      this.lbInformation.AutoSize = true;
      this.lbInformation.Location = new System.Drawing.Point(13, 46);
      this.lbInformation.Name = "lbInformation";
      this.lbInformation.Size = new System.Drawing.Size(59, 13);
      this.lbInformation.TabIndex = 3;
      this.lbInformation.Text = "Information";
      // 
      // pbLaden
      // 
      this.pbLaden.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbLaden.Location = new System.Drawing.Point(164, 8);
      this.pbLaden.Name = "pbLaden";
      this.pbLaden.Size = new System.Drawing.Size(75, 23);
      this.pbLaden.TabIndex = 2;
      this.pbLaden.Text = "&Laden";
      this.pbLaden.UseVisualStyleBackColor = true;
      // 
      // lbDatum
      // 
      this.lbDatum.AutoSize = true;
      this.lbDatum.Location = new System.Drawing.Point(10, 17);
      this.lbDatum.Name = "lbDatum";
      this.lbDatum.Size = new System.Drawing.Size(38, 13);
      this.lbDatum.TabIndex = 1;
      this.lbDatum.Text = "Datum";
      // 
      // dtPicker
      // 
      this.dtPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtPicker.Location = new System.Drawing.Point(54, 10);
      this.dtPicker.Name = "dtPicker";
      this.dtPicker.Size = new System.Drawing.Size(104, 20);
      this.dtPicker.TabIndex = 0;
      // 
      // pbAbbruch
      // 
      this.pbAbbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbAbbruch.Location = new System.Drawing.Point(235, 150);
      this.pbAbbruch.Name = "pbAbbruch";
      this.pbAbbruch.Size = new System.Drawing.Size(75, 23);
      this.pbAbbruch.TabIndex = 1;
      this.pbAbbruch.Text = "&Abbrechen";
      this.pbAbbruch.UseVisualStyleBackColor = true;
      // 
      // pbUebernehmen
      // 
      this.pbUebernehmen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbUebernehmen.Location = new System.Drawing.Point(151, 150);
      this.pbUebernehmen.Name = "pbUebernehmen";
      this.pbUebernehmen.Size = new System.Drawing.Size(78, 23);
      this.pbUebernehmen.TabIndex = 2;
      this.pbUebernehmen.Text = "&Übernehmen";
      this.pbUebernehmen.UseVisualStyleBackColor = true;
      // 
      // DlgKurseZinsen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(312, 175);
      this.Controls.Add(this.pbUebernehmen);
      this.Controls.Add(this.pbAbbruch);
      this.Controls.Add(this.gbKurseZinsen);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgKurseZinsen";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Kurse und Zinsen";
      this.gbKurseZinsen.ResumeLayout(false);
      this.gbKurseZinsen.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
      this.ResumeLayout(false);

    }
	}
}
