/*
 * Edits a KreditEndfaellig through a Windows Forms control. Assigning Kredit raises the private
 * Initialize event, which binds the lookup combos, copies the model into the controls (Scatter)
 * and only then wires the change handlers. Each edit then runs Calculate, which first writes every
 * control back into the model (Gather) and then shows the figures the model derives. With
 * automatic calculation on, SetAutoCalcWerte also fills the interest rate, effective rate and
 * savings rate fields. Commit gathers, validates and marks the model changed when it is valid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Interfaces;
using static BriraFen.Wohnbau.Bll.Registry;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class KreditEndfaelligControl : KreditEndfaelligControl_vo, IKreditControl
	{
		/// <summary>
		/// Set only by the Kredit setter; Context, and every method that uses it, needs a Kredit
		/// assigned first.
		/// </summary>
		private KreditEndfaellig context;
		/// <summary>
		/// Subscribed once in the constructor and raised on each Kredit assignment, so each
		/// assignment repeats the whole initialization.
		/// </summary>
		private event EventHandler Initialize;

		/// <summary>
		/// -1 means unset; 0 and 1 mirror chkAutoCalc. A caller may preset it through
		/// AutomatischRechnen before assigning Kredit, and InitializeEventHandlers then honours it.
		/// </summary>
		private int automatischRechnen = -1;
		
		public KreditEndfaelligControl()
		{
			this.Initialize += new EventHandler(KreditEndfaelligControl_Initialize);
		}
		
		public int AutomatischRechnen
		{
			get { return this.automatischRechnen; }
			set { this.automatischRechnen = value; }
		}

		private Kredit.ProduktTyp CurrentProduct
		{
			get { return this.cboProduct.SelectedItem as Kredit.ProduktTyp; }
		}

		private Kredit.ZinstageTyp CurrentZinstage
		{
			get { return this.cboZinstage.SelectedItem as Kredit.ZinstageTyp; }
		}

		private Kredit.Zinsperiode CurrentZinsperiode
		{
			get { return this.cboVerzinsung.SelectedItem as Kredit.Zinsperiode; }
		}

		private Kredit.Rundung CurrentRundung
		{
			get { return this.cboRundung.SelectedItem as Kredit.Rundung; }
		}

		private Kredit.Rundung.Genauigkeit CurrentGenauigkeit
		{
			get { return this.cboGenauigkeit.SelectedItem as Kredit.Rundung.Genauigkeit; }
		}

		/// <summary>
		/// Needs a currency selected: with none, the `as` cast yields null and reading Id throws.
		/// </summary>
		private bool IsEuro
		{
			get
			{
				WaehrungStandards.Waehrung waehrung = null;
				bool isEuro = false;

				waehrung = this.CurrentCurrency;
				if (waehrung.Id == WaehrungStandards.Waehrung.Eur)
				{
					isEuro = true;
				}

				return isEuro;
			}
		}

		private WaehrungStandards.Waehrung CurrentCurrency
		{
			get { return this.cboWaehrung.SelectedItem as WaehrungStandards.Waehrung; }
		}

		public Kredit Kredit
		{
			// Only a KreditEndfaellig is accepted. Any other type throws ArgumentException, and a
			// null value throws NullReferenceException from GetType in the message. The Spesen
			// list is handed over after initialization has run.
			set
			{
				if (value is KreditEndfaellig)
				{
					this.context = value as KreditEndfaellig;

					if (this.Initialize != null)
					{
						this.Initialize(this, EventArgs.Empty);
					}

					this.SpesenControl.Collection = this.Context.SpesenEinmalig;
				}
				else
				{
					throw new ArgumentException(string.Format("Kredit muß vom Typ 'KreditEndfaellig' sein. Der Typ ist jedoch '{0}'", value.GetType().FullName), "KreditEndfaelligControl.Kredit");
				}
			}
		}

		private KreditSpesenControl SpesenControl
		{
			get { return this.kreditSpesenControl; }
		}

		private KreditEndfaellig Context
		{
			get { return this.context; }
		}

		private decimal FinanzierenderBetrag
		{
			// Reads the Beratung's financing amount while this loan's Auszahlung is briefly set to
			// 0, then restores it. Negative results become 0, so a status of -500 yields 0.
			get
			{
				decimal fw = 0.0M;
				decimal savedFw = 0.0M;

				savedFw = this.Context.Auszahlung;
				this.Context.Auszahlung = 0M;
				fw = this.Context.Beratung.BeratungStatus.FinanzierenderBetrag;
				this.Context.Auszahlung = savedFw;

				fw = fw >= 0M ? fw : 0.0M;
				return fw;
			}
		}

		/// <summary>
		/// The order matters: lookup lists must be bound before Scatter selects values, and
		/// handlers are wired after Scatter so that filling the fields does not start
		/// recalculations.
		/// </summary>
		private void KreditEndfaelligControl_Initialize(object sender, EventArgs e)
		{
			this.InitializeReferenceData();
			this.Scatter();
			this.InitializeEventHandlers();

			// Called by hand because its handler was not yet wired when Scatter selected the
			// currency; it applies the Euro-dependent enabling and defaults.
			this.cboWaehrung_SelectedIndexChanged(this, EventArgs.Empty);

			this.tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
			this.tc.TabPages[0].ImageIndex = 0;
			this.tc.TabPages[2].ImageIndex = 1;
			this.tc.TabPages[1].ImageIndex = 6;
		}

		private void pb_aspesen_Click(object sender, EventArgs e)
		{
			// Takes the registry's Abschlussspesen times 12 and converts it to the selected
			// interest period with PeriodenWert.
			this.tbSpesenAbschlussAbsolut.Value = Kredit.Zinsperiode.PeriodenWert(Registry.Instance.Fremdwaehrung.Abschlussspesen * 12, this.cboVerzinsung.SelectedItem as Kredit.Zinsperiode);
			this.Calculate();
			this.tbSpesenAbschlussAbsolut.Focus();
		}

		/// <summary>
		/// Asks for a new Kreditbetrag and sets Auszahlung from it. If the model's Kreditbetrag
		/// still differs, the difference is subtracted as well: model 100000 and dialog 90000 gives
		/// the computed Auszahlung minus 10000.
		/// </summary>
		private void lbChangeKreditbetrag_Click(object sender, EventArgs e)
		{
			DlgChangeKreditbetrag dlg = null;
			decimal auszahlung = 0.0M;

			dlg = new DlgChangeKreditbetrag();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				auszahlung = this.Context.CalculateAuszahlungsbetrag(dlg.Kreditbetrag);
				tbAuszahlung.Value = auszahlung;

				if (this.Context.Kreditbetrag != dlg.Kreditbetrag)
				{
					this.tbAuszahlung.Value = this.tbAuszahlung.Value - (this.Context.Kreditbetrag - dlg.Kreditbetrag);
				}

				this.SetAutoCalcWerte();
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Zinstage is selected by index using Id_Klm360, so that list's order must line up with
		/// its ids. The Zinstage and Zinsperiode combos bind to clones of their shared lists.
		/// </summary>
		private void InitializeReferenceData()
		{
			this.cboWaehrung.DataSource = this.Context.Waehrungen;
			this.cboWaehrung.DisplayMember = "Name";
			this.cboWaehrung.ValueMember = "Id";
			this.cboWaehrung.SelectedItem = WaehrungStandards.Waehrung.Default;

			this.cboProduct.DataSource = Kredit.ProduktTyp.AsList;
			this.cboProduct.DisplayMember = "Text";
			this.cboProduct.ValueMember = "Tag";
			this.cboProduct.SelectedItem = Kredit.ProduktTyp.Default;

			this.cboZinstage.DataSource = Kredit.ZinstageTyp.List.Clone();
			this.cboZinstage.DisplayMember = "Text";
			this.cboZinstage.ValueMember = "Tag";
			this.cboZinstage.SelectedIndex = Kredit.ZinstageTyp.Id_Klm360;

			this.cboVerzinsung.DataSource = Kredit.Zinsperiode.List.Clone();
			this.cboVerzinsung.DisplayMember = "Text";
			this.cboVerzinsung.ValueMember = "Tag";
			this.cboVerzinsung.SelectedItem = Kredit.Zinsperiode.Default;

			this.cboRundung.DataSource = Kredit.Rundung.List;
			this.cboRundung.DisplayMember = "Text";
			this.cboRundung.ValueMember = "Tag";
			this.cboRundung.SelectedItem = Kredit.Rundung.Default;

			this.cboGenauigkeit.DataSource = Kredit.Rundung.Genauigkeit.List;
			this.cboGenauigkeit.DisplayMember = "Text";
			this.cboGenauigkeit.ValueMember = "Tag";
			this.cboGenauigkeit.SelectedItem = Kredit.Rundung.Genauigkeit.Default;
		}

		/// <summary>
		/// Runs once per initialization, after Scatter. It attaches edit, button and combo handlers
		/// and then applies the automatic-calculation setting.
		/// </summary>
		private void InitializeEventHandlers()
		{
			this.cboWaehrung.SelectedIndexChanged += new EventHandler(cboWaehrung_SelectedIndexChanged);
			this.pb_fremdwaehrung.Click += new EventHandler(pb_fremdwaehrung_Click);
			this.pb_zufinanzieren.Click += new EventHandler(pb_zufinanzieren_Click);
			this.pb_zinsenrate.Click += new EventHandler(pb_zinsenrate_Click);
			this.pb_effektivzins.Click += new EventHandler(pb_effektivzins_Click);
			this.pb_arate.Click += new EventHandler(pb_arate_Click);
			this.pb_aspesen.Click += new EventHandler(pb_aspesen_Click);
			this.pb_Marge.Click += new EventHandler(pb_Marge_Click);
			this.pb_Laufzeit.Click += new EventHandler(pb_Laufzeit_Click);
			this.pbDevisenspesen.Click += new EventHandler(pbDevisenspesen_Click);

			this.tbFremdwaehrung.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbAuszahlung.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbSpesenEinmaligAbsolut.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbSpesenEinmaligProzent.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbKommission.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbKurs.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbMonate.TextChanged += new EventHandler(tbMonate_TextChanged);
			this.tbFremdwaehrung.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbKommission.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbSpesenAbschlussAbsolut.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbReserve.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbZinsenrate.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbARate.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbTTErlag.TextChanged += new EventHandler(tbTTErlag_TextChanged);
			this.tbARendite.TextChanged += new EventHandler(tbARendite_TextChanged);

			this.tbZinsbasis.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.tbMarge.TextChanged += new EventHandler(KreditEndfaelligControl_Calculate);

			this.cboVerzinsung.SelectedIndexChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.cboRundung.SelectedIndexChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.cboGenauigkeit.SelectedIndexChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.cboZinstage.SelectedIndexChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.cboGenauigkeit.SelectedIndexChanged += new EventHandler(KreditEndfaelligControl_Calculate);
			this.chkAutoCalc.CheckedChanged += new EventHandler(chkAutoCalc_CheckedChanged);
			this.chkSpesenAbschlussGB.CheckedChanged += new EventHandler(chkSpesenAbschlussGB_CheckedChanged);
			this.lbChangeKreditbetrag.Click += new EventHandler(lbChangeKreditbetrag_Click);

			// An unset AutomatischRechnen takes the checkbox's current state. A positive value
			// forces the checkbox on and runs its handler directly, which makes the result fields
			// read-only and computes them.
			if (this.AutomatischRechnen < 0)
			{
				this.AutomatischRechnen = this.chkAutoCalc.Checked ? 1 : 0;
			}

			if (this.AutomatischRechnen > 0)
			{
				this.chkAutoCalc.Checked = true;
				this.chkAutoCalc_CheckedChanged(this, EventArgs.Empty);
			}

			// Both buttons open the same rates web page.
			this.pb_kurs.Click += new EventHandler(KurseZinsen);
			this.pb_zins.Click += new EventHandler(KurseZinsen);
			this.pb_TTRendite.Click += new EventHandler(pb_TTRendite_Click);
			this.pb_TTReserve.Click += new EventHandler(pb_TTReserve_Click);

			this.tc.SelectedIndexChanged += new EventHandler(tc_SelectedIndexChanged);
			this.lbKurseZinsen.Click += new EventHandler(lbKurseZinsen_Click);

			this.kreditSpesenControl.AllSpesenDeleted += new EventHandler(kreditSpesenControl_AllSpesenDeleted);
		}

		/// <summary>
		/// Recalculates first, and in automatic mode also recomputes the derived fields.
		/// </summary>
		private void chkSpesenAbschlussGB_CheckedChanged(object sender, EventArgs e)
		{
			this.Calculate();
			if (chkAutoCalc.Checked == true)
			{
				this.SetAutoCalcWerte();
			}
		}

		/// <summary>
		/// Fills Kommission with the selected currency's Devisenspesen.
		/// </summary>
		private void pbDevisenspesen_Click(object sender, EventArgs e)
		{
			WaehrungStandards.Waehrung waehrung = null;

			waehrung = this.cboWaehrung.SelectedItem as WaehrungStandards.Waehrung;
			this.tbKommission.Value = waehrung.Devisenspesen;
			this.Calculate();
			this.tbKommission.Focus();
		}

		/// <summary>
		/// Once every itemized Spesen entry is gone, the flat fields reset to 0; the next Calculate
		/// enables them again.
		/// </summary>
		private void kreditSpesenControl_AllSpesenDeleted(object sender, EventArgs e)
		{
			this.tbSpesenEinmaligProzent.Value = 0.0M;
			this.tbSpesenEinmaligAbsolut.Value = 0.0M;
		}

		/// <summary>
		/// The dialog receives the currency's Id as text and the period's Tag as an int. Only OK
		/// copies its rate and interest back.
		/// </summary>
		private void lbKurseZinsen_Click(object sender, EventArgs e)
		{
			Client.Common.Dialogs.DlgKurseZinsen dlg = null;
			
			dlg = new Client.Common.Dialogs.DlgKurseZinsen();
			dlg.Waehrung = this.cboWaehrung.SelectedValue.ToString();
			dlg.Periode = (int)this.cboVerzinsung.SelectedValue;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				this.tbKurs.Value = dlg.Kurs;
				this.tbZinsbasis.Value = dlg.Zins;
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Gather runs even when validation fails, so invalid input still reaches the model;
		/// SetChanged is called only when IsValid.
		/// </summary>
		public bool Commit()
		{
			bool isValid = false;

			this.Gather();
			this.Context.Validate();
			isValid = this.Context.IsValid;
			if (isValid == true)
			{
				this.Context.SetChanged();
			}

			return isValid;
		}

		/// <summary>
		/// Copies model values into the controls. The final Calculate gathers them straight back,
		/// so the model then holds whatever the controls produced from those values.
		/// </summary>
		private void Scatter()
		{
			this.cboProduct.SelectedValue = this.Context.Produkt.Tag;
			this.tbBezeichnung.Text = this.Context.Bezeichnung;

			this.cboWaehrung.SelectedValue = this.Context.Waehrung;
			this.tbFremdwaehrung.Value = this.Context.KreditbetragFw;
			this.tbAuszahlung.Value = this.Context.Auszahlung;
			this.tbKurs.Value = this.Context.Kurs;

			this.tbSpesenEinmaligProzent.Value = this.Context.SpesenEinmalig.Prozent;
			this.tbSpesenEinmaligAbsolut.Value = this.Context.SpesenEinmalig.Absolut;

			this.tbZinsBezeichnung.Text = Context.ZinsBezeichnung;
			this.tbMonate.Value = this.Context.Monate;
			this.tbKommission.Value = this.Context.Kommission;
			this.tbSpesenAbschlussAbsolut.Value = this.Context.SpesenAbschlussAbsolut;
			this.tbEffektivzins.Value = this.Context.Effektivzins;

			this.tbZinsenrate.Value = this.Context.ZinsenRate;

			this.chkSpesenAbschlussGB.Checked = this.Context.SpesenAbschlussGesamtbelastung;

			this.cboZinstage.SelectedValue = this.Context.Zinstage.Tag;
			this.cboVerzinsung.SelectedValue = this.Context.Verzinsung.Tag;
			this.tbZinsbasis.Value = this.Context.Zinssatz;
			this.tbMarge.Value = this.Context.Zinsmarge;

			this.cboRundung.SelectedValue = this.Context.ZinsRundung.Tag;
			this.cboGenauigkeit.SelectedValue = this.Context.Genauigkeit.Tag;

			this.tbTTErlag.Value = this.Context.TTErlag;
			this.tbReserve.Value = this.Context.TTReserve;
			this.tbARendite.Value = this.Context.TTRendite;
			this.tbARate.Value = this.Context.TTARate;

			// Textausgabe
			TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Kredit);
			// Plain-text Info is converted to RTF, which replaces the model's Info and marks it
			// changed just by opening the loan.
			if (this.Context.isRtf == true)
			{
				this.ctlEditor.LoadRtf(this.Context.Info);
			}
			else
			{
				this.ConvertString2Rtf();
			}

			this.Calculate();
		}

		/// <summary>
		/// Round-trips Info through the editor, loading it as plain text and saving it as RTF, then
		/// stores the result and flags the model as changed.
		/// </summary>
		private void ConvertString2Rtf()
		{
			string targetText = "";

			this.ctlEditor.TextControl.Load(this.Context.Info, TXTextControl.StringStreamType.PlainText);
			this.ctlEditor.TextControl.Save(out targetText, TXTextControl.StringStreamType.RichTextFormat);
			this.Context.Info = targetText;
			this.Context.SetChanged();
		}

		/// <summary>
		/// Writes the controls into the model. Plain properties always go to the model, but for
		/// SpesenEinmalig the direction depends on itemized entries: with entries, the model's
		/// Prozent and Absolut are shown in the fields instead.
		/// </summary>
		private void Gather()
		{
			bool hasSpesenEinmalig = false;
			string targetText = "";

			hasSpesenEinmalig = this.Context.SpesenEinmalig.Count > 0;

			this.Context.Bezeichnung = this.tbBezeichnung.Text;
			this.Context.Produkt = this.CurrentProduct;

			this.Context.Auszahlung = this.tbAuszahlung.Value;
			this.Context.Kurs = this.tbKurs.Value;
			this.Context.Waehrung = this.CurrentCurrency.Id;
			if (hasSpesenEinmalig == false)
			{
				this.Context.SpesenEinmalig.Prozent = this.tbSpesenEinmaligProzent.Value;
				this.Context.SpesenEinmalig.Absolut = this.tbSpesenEinmaligAbsolut.Value;
			}
			else
			{
				this.tbSpesenEinmaligProzent.Value = this.Context.SpesenEinmalig.Prozent;
				this.tbSpesenEinmaligAbsolut.Value = this.Context.SpesenEinmalig.Absolut;
			}
			this.Context.Monate = this.tbMonate.Value;
			this.Context.Kommission = this.tbKommission.Value;
			this.Context.Effektivzins = this.tbEffektivzins.Value;
			this.Context.SpesenAbschlussAbsolut = this.tbSpesenAbschlussAbsolut.Value;
			this.Context.ZinsenRate = this.tbZinsenrate.Value;

			this.Context.ZinsBezeichnung = this.tbZinsBezeichnung.Text;
			this.Context.Zinstage = this.CurrentZinstage;
			this.Context.Verzinsung = this.CurrentZinsperiode;
			this.Context.Zinssatz = this.tbZinsbasis.Value;
			this.Context.Zinsmarge = this.tbMarge.Value;
			this.Context.ZinsRundung = this.CurrentRundung;
			this.Context.Genauigkeit = this.CurrentGenauigkeit;
			this.Context.SpesenAbschlussGesamtbelastung = this.chkSpesenAbschlussGB.Checked;

			this.Context.TTErlag = this.tbTTErlag.Value;
			// Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to the
			// even value: 2.5 becomes 2 and 3.5 becomes 4.
			this.Context.TTReserve = Convert.ToInt32(this.tbReserve.Value);
			this.Context.TTRendite = this.tbARendite.Value;
			this.Context.TTARate = this.tbARate.Value;

			// Info is taken from the editor as RTF on every Gather, so each recalculation rewrites
			// it.
			this.ctlEditor.OnViewerLoad();
			this.ctlEditor.TextControl.Save(out targetText, TXTextControl.StringStreamType.RichTextFormat);
			this.Context.Info = targetText;
		}

		/// <summary>
		/// The flat Spesen fields are editable only while no itemized Spesen exist. After
		/// gathering, the labels show amounts the model derives, with two decimals, or three for
		/// the rounded interest rate.
		/// </summary>
		private void Calculate()
		{
			bool hasSpesenEinmalig = false;

			hasSpesenEinmalig = this.Context.SpesenEinmalig.Count > 0;
			this.tbSpesenEinmaligProzent.Enabled = !hasSpesenEinmalig;
			this.tbSpesenEinmaligAbsolut.Enabled = !hasSpesenEinmalig;

			this.Gather();
			this.lbSpesen.Text = Format.Betrag(this.Context.SpesenEinmalig.Value, 2);
			this.lbKredit.Text = Format.Betrag(this.Context.Kreditbetrag, 2);
			this.lbZinssatz.Text = Format.Betrag(this.Context.ZinssatzGerundet, 3);
			this.lbTTKapital.Text = Format.Betrag(this.Context.KreditEngine.Ansparrate_Basis, 2);
			
			lbMonatlich.Text = Format.Betrag(this.Context.MonatlicheBelastung, 2);
			lbGesamtbelastung.Text = Format.Betrag(this.Context.Gesamtbelastung, 2);

			// The monthly interest rate is rounded to two decimals before display.
			this.tbZRateMonat.Value = Math.Round(this.Context.ZinsenRateMonatlich, 2);
		}

		/// <summary>
		/// Sets the contexts of the Beratung, User and Global macro groups before the dialog loads.
		/// Returns an empty string when loading fails or the dialog is not confirmed with OK.
		/// </summary>
		public string OnOpenMakros()
		{
			Client.Common.Dialogs.DlgMakros frm = null;
			string result = "";

			frm = new Client.Common.Dialogs.DlgMakros();
			frm.Adam = WohnbauExplorer.Instance.Adam;
			frm.Adam.Mandant.MakroManager["Beratung"].Context = WohnbauExplorer.Instance.Adam.CurrentBeratung;
			frm.Adam.Mandant.MakroManager["User"].Context = WohnbauExplorer.Instance.Adam.User;
			frm.Adam.Mandant.MakroManager["Global"].Context = WohnbauExplorer.Instance.Adam.Mandant.MakroManager;
			
			if (frm.OnViewerLoad() == true)
			{
				// The category handler is attached and then called once so the first category is
				// filled immediately.
				frm.Category.SelectedIndexChanged += new EventHandler(this.Category_SelectedIndexChanged);
				this.Category_SelectedIndexChanged(frm.Category, EventArgs.Empty);
				
				frm.ShowDialog();
				if (frm.DialogResult == DialogResult.OK)
				{
					result = frm.Result;
				}
			}

			frm.Dispose();
			return result;
		}

		/// <summary>
		/// The sender must be a ComboBox placed directly on a DlgMakros. Only category index 0 gets
		/// this loan's macros, and values starting with an RTF header are left out.
		/// </summary>
		private void Category_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbo = null;
			Client.Common.Dialogs.DlgMakros frm = null;

			cbo = sender as ComboBox;
			frm = cbo.Parent as Client.Common.Dialogs.DlgMakros;

			if (cbo.SelectedIndex == 0)
			{
				foreach (Makro makro in VerbraucherkreditInformation.GetKreditEndfaelligMakros(this.Context))
				{
					if (makro.Value.StartsWith("{\\rtf") == false)
					{
						frm.AddMakro(makro);
					}
				}
			}
		}

		/// <summary>
		/// Gathers first, then computes tbFremdwaehrung as Auszahlung times Kurs. An empty
		/// Auszahlung falls back to FinanzierenderBetrag: 0, 200000 and Kurs 1.1 give 200000 and
		/// 220000. With Kurs at 0 or below, tbFremdwaehrung keeps its value.
		/// </summary>
		private void pb_fremdwaehrung_Click(object sender, EventArgs e)
		{
			decimal fw = 0.0M;
			decimal kurs = 0M;
			decimal inland = 0M;

			this.Gather();

			fw = this.Context.Auszahlung;
			kurs = this.Context.Kurs;
			inland = this.tbFremdwaehrung.Value;
			if (kurs > 0M && fw == 0M)
			{
				fw = this.FinanzierenderBetrag;
				inland = fw * kurs;
			}

			if (kurs > 0M && fw > 0M)
			{
				inland = fw * kurs;
			}

			this.tbFremdwaehrung.Value = inland;
			this.tbAuszahlung.Value = fw;
			this.tbFremdwaehrung.Focus();
		}

		private void pb_zinsenrate_Click(object sender, EventArgs e)
		{
			this.BerechneZinsenRate();
			this.tbZinsenrate.Focus();
		}

		/// <summary>
		/// Gathers so the engine works on the current inputs, stores its period interest rate, then
		/// refreshes the labels.
		/// </summary>
		private void BerechneZinsenRate()
		{
			this.Gather();
			this.tbZinsenrate.Value = this.Context.KreditEngine.ZinsenratePeriode;
			this.Calculate();
		}

		private void pb_effektivzins_Click(object sender, EventArgs e)
		{
			this.BerechneEffektivZins();
			this.tbEffektivzins.Focus();
		}

		/// <summary>
		/// Unlike the other Berechne methods, this one does not call Calculate afterwards.
		/// </summary>
		private void BerechneEffektivZins()
		{
			this.Gather();
			this.tbEffektivzins.Value = this.Context.GetEffektivZinssatz();
		}

		private void pb_arate_Click(object sender, EventArgs e)
		{
			this.BerechneAnsparrate();
			this.tbARate.Focus();
		}

		private void BerechneAnsparrate()
		{
			this.Gather();
			this.tbARate.Value = this.Context.KreditEngine.Ansparrate;
			this.Calculate();
		}

		/// <summary>
		/// For Euro the foreign-currency inputs are disabled and reset: Kurs to 1, amount and
		/// Kommission to 0. Other currencies only re-enable them and keep their values.
		/// </summary>
		private void cboWaehrung_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool isEuro = this.IsEuro;

			this.tbKurs.Enabled = !isEuro;
			this.tbFremdwaehrung.Enabled = !isEuro;
			this.tbKommission.Enabled = !isEuro;
			this.pb_fremdwaehrung.Enabled = !isEuro;
			this.pb_kurs.Enabled = !isEuro;
			this.pbDevisenspesen.Enabled = !isEuro;

			if (isEuro == true)
			{
				this.tbFremdwaehrung.Value = 0.0M;
				this.tbKurs.Value = 1.0M;
				this.tbKommission.Value = 0.0M;
			}
		}

		/// <summary>
		/// For non-Euro currencies with a positive Kurs, the foreign amount follows: Auszahlung
		/// 50000 at Kurs 1.2 gives 60000.
		/// </summary>
		private void pb_zufinanzieren_Click(object sender, EventArgs e)
		{
			this.tbAuszahlung.Value = this.FinanzierenderBetrag;

			if (IsEuro == false && this.tbKurs.Value > 0.0M)
			{
				this.tbFremdwaehrung.Value = this.tbAuszahlung.Value * this.tbKurs.Value;
			}

			this.tbAuszahlung.Focus();
		}

		/// <summary>
		/// The shared handler for most edits: automatic mode recomputes the derived fields,
		/// otherwise only the labels are refreshed.
		/// </summary>
		void KreditEndfaelligControl_Calculate(object sender, EventArgs e)
		{
			if ((chkAutoCalc.Checked == true))
			{
				this.SetAutoCalcWerte();
			}
			else
			{
				this.Calculate();
			}
		}

		/// <summary>
		/// Hands the configured URL to the operating system's shell.
		/// </summary>
		private void KurseZinsen(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(AppSettings.KurseZinsenUrl);
		}

		/// <summary>
		/// Spesen may have changed on another tab, so the labels are recalculated and the Spesen
		/// list is reloaded.
		/// </summary>
		private void tc_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Calculate();
			this.kreditSpesenControl.FillLv();
			this.kreditSpesenControl.UpdateStatus();
		}

		/// <summary>
		/// Takes the selected currency's default Zinsmarge.
		/// </summary>
		private void pb_Marge_Click(object sender, EventArgs e)
		{
			WaehrungStandards.Waehrung waehrung = null;

			waehrung = this.cboWaehrung.SelectedItem as WaehrungStandards.Waehrung;
			tbMarge.Value = waehrung.Zinsmarge;
			this.Calculate();
			tbMarge.Focus();
		}

		private void pb_TTRendite_Click(object sender, EventArgs e)
		{
			this.tbARendite.Value = Registry.Instance.Fremdwaehrung.KalkTTRendite;
			this.BerechneTTRendite();
			tbARendite.Focus();
		}

		/// <summary>
		/// Only a recalculation; the TTRendite value itself comes from the field.
		/// </summary>
		private void BerechneTTRendite()
		{
			this.Calculate();
		}

		/// <summary>
		/// Takes the selected currency's TTReserve default.
		/// </summary>
		private void pb_TTReserve_Click(object sender, EventArgs e)
		{
			WaehrungStandards.Waehrung waehrung = null;

			waehrung = this.cboWaehrung.SelectedItem as WaehrungStandards.Waehrung;
			tbReserve.Value = waehrung.TTReserve;
			this.BerechneTTReserve();
			tbReserve.Focus();
		}

		private void BerechneTTReserve()
		{
			this.Calculate();
		}

		/// <summary>
		/// Fills the term from the registry and recalculates.
		/// </summary>
		private void pb_Laufzeit_Click(object sender, EventArgs e)
		{
			this.tbMonate.Value = Registry.Instance.Fremdwaehrung.Laufzeit;
			this.Calculate();
		}

		/// <summary>
		/// Follows the same dispatch as KreditEndfaelligControl_Calculate.
		/// </summary>
		private void tbMonate_TextChanged(object sender, EventArgs e)
		{
			if ((chkAutoCalc.Checked == true))
			{
				this.SetAutoCalcWerte();
			}
			else
			{
				this.Calculate();
			}
		}

		/// <summary>
		/// Each step gathers before it computes, so later steps see earlier results. The effective
		/// rate is gathered before BerechneAnsparrate writes tbARate, so it still uses the previous
		/// savings rate.
		/// </summary>
		private void SetAutoCalcWerte()
		{
			this.BerechneTTReserve();
			this.BerechneTTRendite();
			this.BerechneZinsenRate();
			this.BerechneEffektivZins();
			this.BerechneAnsparrate();
		}

		/// <summary>
		/// In automatic mode the three result fields become read-only because each recalculation
		/// overwrites them.
		/// </summary>
		private void chkAutoCalc_CheckedChanged(object sender, EventArgs e)
		{
			AutomatischRechnen = chkAutoCalc.Checked ? 1 : 0;

			if (chkAutoCalc.Checked == true)
			{
				this.Calculate();
				tbARate.ReadOnly = true;
				tbEffektivzins.ReadOnly = true;
				tbZinsenrate.ReadOnly = true;
				this.SetAutoCalcWerte();
			}
			else
			{
				tbARate.ReadOnly = false;
				tbEffektivzins.ReadOnly = false;
				tbZinsenrate.ReadOnly = false;
			}
		}

		/// <summary>
		/// Outside automatic mode, a change here triggers nothing.
		/// </summary>
		private void tbTTErlag_TextChanged(object sender, EventArgs e)
		{
			if ((chkAutoCalc.Checked == true))
			{
				this.SetAutoCalcWerte();
			}
		}

		/// <summary>
		/// Outside automatic mode, a change here triggers nothing; Calculate runs only when another
		/// field or the TTRendite button requests it.
		/// </summary>
		private void tbARendite_TextChanged(object sender, EventArgs e)
		{
			if ((chkAutoCalc.Checked == true))
			{
				this.SetAutoCalcWerte();
			}
		}
	}
}
