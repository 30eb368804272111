/*
 * Second page of the switch wizard, where the user spreads the account's ESaldo over up to seven
 * target currencies, each with an amount and an account number, and picks a switch date.
 * OnViewerLoad reads the Konto from the owning WizardSwitch, gives the slots the seven currencies
 * other than the account's own, and hooks the amount and fill-button events. Every amount change
 * runs calculate, which updates the remaining balance in tbRestSaldo and the shared valid flag.
 * IsValid adds the account-number, date and total checks, and Switch turns the slots into a
 * SimpleSwitch, largest amount first. Wizard must be set and OnViewerLoad run before the other
 * members are used.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Wizard;
using BriraFen.Framework.Utility;


namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Schritt 2 des Wizard
    /// </summary>
	public class SwitchStepB :  SwitchStepB_vo , IWizardPanel
	{
		#region "Membervariable"

        /// <summary>
        /// Owning dialog; the WizardSwitch property casts it, so it must hold a WizardSwitch before
        /// OnViewerLoad, calculate or IsValid run.
        /// </summary>
        private Form wizard = null;
        /// <summary>
        /// Set by calculate: false when any amount is negative or the amounts together exceed
        /// ESaldo. IsValid checks it before anything else.
        /// </summary>
        private bool valid = false;
        /// <summary>
        /// Currency codes of slots 1 to 7, filled by OnViewerLoad and copied into the result by
        /// Switch. They stay empty when the account's currency matches none of the cases there.
        /// </summary>
        private string curr1 = string.Empty;
        private string curr2 = string.Empty;
        private string curr3 = string.Empty;
        private string curr4 = string.Empty;
        private string curr5 = string.Empty;
        private string curr6 = string.Empty;
        private string curr7 = string.Empty;

		#endregion
		#region "Constructors"
		/// <summary>
		/// Konstruktor
		/// </summary>
		public SwitchStepB()
		{
		}

		#endregion
		#region "Properties"
		/// <summary>
		/// Eigene Referenz im Wizard
		/// </summary>
		public Form Wizard
		{
			get 
			{
				return wizard;
			}
			set 
			{
				wizard = value;
			}
		}

        /// <summary>
        /// returns the switch
        /// </summary>
        public SimpleSwitch Switch
        {
            // Builds a new result on each read from the current control values, so it reflects
            // whatever the page shows at that moment.
            get
            {
                ArrayList switches = new ArrayList();
                // A slot's amount is its tbCurrency value plus the matching tbSwich/tbSwitch value
                // when the tbCurrency value is positive, otherwise 0. An unused slot therefore
                // never carries a value from the second field.
                switches.Add(new SwitchStructure(tbCurrency1.Value > 0 ? tbCurrency1.Value + tbSwich1.Value : 0, curr1, tbKtoNr1.Text));
                switches.Add(new SwitchStructure(tbCurrency2.Value > 0 ? tbCurrency2.Value + tbSwitch2.Value : 0, curr2, tbKtoNr2.Text));
                switches.Add(new SwitchStructure(tbCurrency3.Value > 0 ? tbCurrency3.Value + tbSwitch3.Value : 0, curr3, tbKtoNr3.Text));
                switches.Add(new SwitchStructure(tbCurrency4.Value > 0 ? tbCurrency4.Value + tbSwitch4.Value : 0, curr4, tbKtoNr4.Text));
                switches.Add(new SwitchStructure(tbCurrency5.Value > 0 ? tbCurrency5.Value + tbSwitch5.Value : 0, curr5, tbKtoNr5.Text));
                switches.Add(new SwitchStructure(tbCurrency6.Value > 0 ? tbCurrency6.Value + tbSwitch6.Value : 0, curr6, tbKtoNr6.Text));
                switches.Add(new SwitchStructure(tbCurrency7.Value > 0 ? tbCurrency7.Value + tbSwitch7.Value : 0, curr7, tbKtoNr7.Text));
                // SwitchStructure.CompareTo orders by Wert, so this sorts ascending. Entries with
                // equal Wert, such as several slots at 0, have no fixed order among themselves.
                switches.Sort();
                // Arguments go from index 6 down to 0, first for currencies, then account numbers,
                // then amounts, with the remaining balance last. Example: slot 1 amount 100 with
                // switch value 5, slot 3 amount 400 with switch value 0, all others 0. After
                // sorting, index 6 is slot 3 (400) and index 5 is slot 1 (105), so slot 3's
                // currency, number and value come first.
                return new SimpleSwitch(picDate.Value.Date,
                    ((SwitchStructure)switches[6]).Curr,((SwitchStructure)switches[5]).Curr,((SwitchStructure)switches[4]).Curr,
                    ((SwitchStructure)switches[3]).Curr,((SwitchStructure)switches[2]).Curr,((SwitchStructure)switches[1]).Curr,
                    ((SwitchStructure)switches[0]).Curr,((SwitchStructure)switches[6]).KtoNr,((SwitchStructure)switches[5]).KtoNr,
                    ((SwitchStructure)switches[4]).KtoNr,((SwitchStructure)switches[3]).KtoNr,((SwitchStructure)switches[2]).KtoNr,
                    ((SwitchStructure)switches[1]).KtoNr,((SwitchStructure)switches[0]).KtoNr,
                    ((SwitchStructure)switches[6]).Wert,((SwitchStructure)switches[5]).Wert,((SwitchStructure)switches[4]).Wert,
                    ((SwitchStructure)switches[3]).Wert,((SwitchStructure)switches[2]).Wert,((SwitchStructure)switches[1]).Wert,
                    ((SwitchStructure)switches[0]).Wert, tbRestSaldo.Value);
            }
        }

        /// <summary>
        /// Liefert den Switch-Wizard
        /// </summary>
        public WizardSwitch WizardSwitch
        {
            get
            {
                // An unset Wizard yields null here, so the Konto reads that follow fail. Any form
                // other than a WizardSwitch throws InvalidCastException.
                return (WizardSwitch)this.Wizard;
            }
        }
		#endregion

		#region "Methods"

        /// <summary>
        /// Prepares the page from the wizard's Konto: the date picker starts at DatumRO and tbSaldo
        /// shows ESaldo. Returns true when setup completes; any exception is rethrown to the
        /// caller.
        /// </summary>
        public bool OnViewerLoad()
        {
            Konto kto = null;
            string curr = string.Empty;
            bool ret = false;

            try
            {
                kto = this.WizardSwitch.Konto;
                this.picDate.Value = kto.DatumRO;
                this.tbSaldo.Value = kto.ESaldo;
                curr = kto.WaehrungID;
                // Each case gives the seven slots the listed codes minus the account's own
                // currency, and CHF and SFR share one list. Any other code leaves the labels and
                // curr fields untouched.
                switch (curr)
                {
                    case "CHF":
                    case "SFR":
                        // Each label's current text serves as the format string, and the slot's
                        // currency code goes into its {0} placeholder.
                        lbInfo1.Text = string.Format(lbInfo1.Text, "JPY");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "USD");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "EUR");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "CAD");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "GBP");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "SEK");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "CZK");
                        curr1 = "JPY";
                        curr2 = "USD";
                        curr3 = "EUR";
                        curr4 = "CAD";
                        curr5 = "GBP";
                        curr6 = "SEK";
                        curr7 = "CZK";
                        break;

                    case "USD":
                        lbInfo1.Text = string.Format(lbInfo1.Text, "CHF");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "JPY");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "EUR");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "CAD");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "GBP");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "SEK");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "CZK");
                        curr1 = "CHF";
                        curr2 = "JPY";
                        curr3 = "EUR";
                        curr4 = "CAD";
                        curr5 = "GBP";
                        curr6 = "SEK";
                        curr7 = "CZK";
                        break;
                    
                    case "JPY":
                        lbInfo1.Text = string.Format(lbInfo1.Text, "CHF");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "USD");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "EUR");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "CAD");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "GBP");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "SEK");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "CZK");
                        curr1 = "CHF";
                        curr2 = "USD";
                        curr3 = "EUR";
                        curr4 = "CAD";
                        curr5 = "GBP";
                        curr6 = "SEK";
                        curr7 = "CZK";
                        break;

                    case "EUR":
                        lbInfo1.Text = string.Format(lbInfo1.Text, "JPY");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "CHF");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "USD");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "CAD");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "GBP");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "SEK");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "CZK");
                        curr1 = "JPY";
                        curr2 = "CHF";
                        curr3 = "USD";
                        curr4 = "CAD";
                        curr5 = "GBP";
                        curr6 = "SEK";
                        curr7 = "CZK";
                        break;

                    case "CAD": 
                        lbInfo1.Text = string.Format(lbInfo1.Text, "JPY");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "CHF");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "USD");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "EUR");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "GBP");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "SEK");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "CZK");
                        curr1 = "JPY";
                        curr2 = "CHF";
                        curr3 = "USD";
                        curr4 = "EUR";
                        curr5 = "GBP";
                        curr6 = "SEK";
                        curr7 = "CZK";
                        break;

                    case "GBP":
                        lbInfo1.Text = string.Format(lbInfo1.Text, "JPY");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "CHF");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "USD");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "CAD");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "EUR");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "SEK");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "CZK");
                        curr1 = "JPY";
                        curr2 = "CHF";
                        curr3 = "USD";
                        curr4 = "CAD";
                        curr5 = "EUR";
                        curr6 = "SEK";
                        curr7 = "CZK";
                        break;

                    case "SEK":
                        lbInfo1.Text = string.Format(lbInfo1.Text, "JPY");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "CHF");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "USD");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "CAD");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "GBP");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "EUR");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "CZK");
                        curr1 = "JPY";
                        curr2 = "CHF";
                        curr3 = "USD";
                        curr4 = "CAD";
                        curr5 = "GBP";
                        curr6 = "EUR";
                        curr7 = "CZK";
                        break;
                    case "CZK":
                        lbInfo1.Text = string.Format(lbInfo1.Text, "JPY");
                        lbInfo2.Text = string.Format(lbInfo2.Text, "CHF");
                        lbInfo3.Text = string.Format(lbInfo3.Text, "USD");
                        lbInfo4.Text = string.Format(lbInfo4.Text, "CAD");
                        lbInfo5.Text = string.Format(lbInfo5.Text, "GBP");
                        lbInfo6.Text = string.Format(lbInfo6.Text, "SEK");
                        lbInfo7.Text = string.Format(lbInfo7.Text, "EUR");
                        curr1 = "JPY";
                        curr2 = "CHF";
                        curr3 = "USD";
                        curr4 = "CAD";
                        curr5 = "GBP";
                        curr6 = "SEK";
                        curr7 = "EUR";
                        break;
                }

                //Eventhandler auf die TextboxEvents
                tbCurrency1.TextChanged += new EventHandler(tbCurrency1_TextChanged);
                tbCurrency2.TextChanged += new EventHandler(tbCurrency2_TextChanged);
                tbCurrency3.TextChanged += new EventHandler(tbCurrency3_TextChanged);
                tbCurrency4.TextChanged += new EventHandler(tbCurrency4_TextChanged);
                tbCurrency5.TextChanged += new EventHandler(tbCurrency5_TextChanged);
                tbCurrency6.TextChanged += new EventHandler(tbCurrency6_TextChanged);
                tbCurrency7.TextChanged += new EventHandler(tbCurrency7_TextChanged);

                //Eventhandler auf die Kontofuellklicks
                pb_currency1.Click += new EventHandler(pb_currency1_click);
                pb_currency2.Click += new EventHandler(pb_currency2_click);
                pb_currency3.Click += new EventHandler(pb_currency3_click);
                pb_currency4.Click += new EventHandler(pb_currency4_click);
                pb_currency5.Click += new EventHandler(pb_currency5_click);
                pb_currency6.Click += new EventHandler(pb_currency6_click);
                pb_currency7.Click += new EventHandler(pb_currency7_click);

                // All seven amounts start at 0 on load, after the handlers are attached.
                tbCurrency1.Value = 0;
                tbCurrency2.Value = 0;
                tbCurrency3.Value = 0;
                tbCurrency4.Value = 0;
                tbCurrency5.Value = 0;
                tbCurrency6.Value = 0;
                tbCurrency7.Value = 0;
               ret = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// Fill button for slot 1: it refreshes the rest, then adds it to this slot. A positive
        /// rest is thus assigned here in full, and a negative rest (over-allocation) is taken back
        /// from this slot, but never below 0. Example: ESaldo 1000, slot 1 at 300, slot 2 at 900
        /// gives rest -200. Clicking slot 2 sets it to 700, and clicking slot 1 sets it to 100.
        /// With slot 1 at 100, the result -100 is clamped to 0.
        /// </summary>
        private void pb_currency1_click(Object sender, EventArgs e)
        {
            decimal saldo = 0;
            calculate();
            saldo = tbRestSaldo.Value;
            tbCurrency1.Value += saldo;
            if (tbCurrency1.Value < 0)
            {
                tbCurrency1.Value = 0;
            }
        }

        /// <summary>
        /// Fill button for slot 2. The buttons for slots 2 to 7 repeat pb_currency1_click, each on
        /// its own amount field.
        /// </summary>
        private void pb_currency2_click(Object sender, EventArgs e)
        {
            decimal saldo = 0;
            calculate();
            saldo = tbRestSaldo.Value;
            tbCurrency2.Value += saldo;
            if (tbCurrency2.Value < 0)
            {
                tbCurrency2.Value = 0;
            }
        }

        private void pb_currency3_click(Object sender, EventArgs e)
        {
            decimal saldo = 0;
            calculate();
            saldo = tbRestSaldo.Value;
            tbCurrency3.Value += saldo;
            if (tbCurrency3.Value < 0)
            {
                tbCurrency3.Value = 0;
            }
        }

        private void pb_currency4_click(Object sender, EventArgs e)
        {
            decimal saldo = 0;
            calculate();
            saldo = tbRestSaldo.Value;
            tbCurrency4.Value += saldo;
            if (tbCurrency4.Value < 0)
            {
                tbCurrency4.Value = 0;
            }
        }

        private void pb_currency5_click(Object sender, EventArgs e)
        {
            decimal saldo = 0;
            calculate();
            saldo = tbRestSaldo.Value;
            tbCurrency5.Value += saldo;
            if (tbCurrency5.Value < 0)
            {
                tbCurrency5.Value = 0;
            }
        }

        private void pb_currency6_click(Object sender, EventArgs e)
        {
            decimal saldo = 0;
            calculate();
            saldo = tbRestSaldo.Value;
            tbCurrency6.Value += saldo;
            if (tbCurrency6.Value < 0)
            {
                tbCurrency6.Value = 0;
            }
        }

        /// <summary>
        /// Fill button for slot 7, the last slot; it works like the other fill buttons.
        /// </summary>
        private void pb_currency7_click(Object sender, EventArgs e)
        {
            decimal saldo = 0;
            calculate();
            saldo = tbRestSaldo.Value;
            tbCurrency7.Value += saldo;
            if (tbCurrency7.Value < 0)
            {
                tbCurrency7.Value = 0;
            }
        }

        /// <summary>
        /// Any edit to an amount field recalculates the rest, so tbRestSaldo and valid follow the
        /// typed values. The handlers for slots 2 to 7 do the same.
        /// </summary>
        private void tbCurrency1_TextChanged(Object sender, EventArgs e)
        {
            calculate();
        }

        private void tbCurrency2_TextChanged(Object sender, EventArgs e)
        {
            calculate();
        }

        private void tbCurrency3_TextChanged(Object sender, EventArgs e)
        {
            calculate();
        }

        private void tbCurrency4_TextChanged(Object sender, EventArgs e)
        {
            calculate();
        }

        private void tbCurrency5_TextChanged(Object sender, EventArgs e)
        {
            calculate();
        }

        private void tbCurrency6_TextChanged(Object sender, EventArgs e)
        {
            calculate();
        }

        private void tbCurrency7_TextChanged(Object sender, EventArgs e)
        {
            calculate();
        }

        /// <summary>
        /// Recomputes tbRestSaldo as ESaldo minus the seven amounts and sets valid. It runs on
        /// every amount change and at the start of each fill-button click.
        /// </summary>
        private void calculate()
        {
            try
            {
                decimal wert1 = tbCurrency1.Value;
                decimal wert2 = tbCurrency2.Value;
                decimal wert3 = tbCurrency3.Value;
                decimal wert4 = tbCurrency4.Value;
                decimal wert5 = tbCurrency5.Value;
                decimal wert6 = tbCurrency6.Value;
                decimal wert7 = tbCurrency7.Value;
                decimal saldo1 = this.WizardSwitch.Konto.ESaldo;
                decimal gleit = 0;

                // Any negative amount stops the calculation here, with the rest set to 0 and valid
                // set to false.
                if (wert1 < 0 || wert2 < 0 || wert3 < 0 || wert4 < 0 || wert5 < 0 || wert6 < 0 || wert7 < 0)
                {
                    lbError.Text = "Bitte Beträge prüfen...";
                    tbRestSaldo.Value = 0;
                    this.valid = false;
                    return;
                }
                else
                {
                    this.valid = true;
                }
                
                // Example: ESaldo 1000 with amounts 200 and 300 gives 500, while amounts 700 and
                // 500 give -200.
                gleit = saldo1 - wert1 - wert2 - wert3 - wert4 - wert5 - wert6 - wert7;
                
                if (gleit > 0 && tbRestSaldo.Value < 0)
                {
                    tbRestSaldo.Value = gleit;

                    if (tbRestSaldo.Value < 0)
                    {
                        tbRestSaldo.Value = 0;
                        tbRestSaldo.Value = Math.Abs(tbRestSaldo.Value);
                    }
                }
                else
                {
                    tbRestSaldo.Value = gleit;
                }

                // A negative rest means more is assigned than ESaldo holds, and IsValid reports
                // that case. lbError is not cleared here; only a successful IsValid clears it.
                if (tbRestSaldo.Value < 0)
                {
                    this.valid = false;
                }
                else
                {
                    this.valid = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       
        /// <summary>
        /// Always reports true; this page does nothing on activation.
        /// </summary>
        public bool OnViewerActivate()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Always reports true; this page does nothing on deactivation.
        /// </summary>
        public bool OnViewerDeActivate()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure writes its message to lbError and
        /// returns false. The order is: the valid flag from calculate, an account number for every
        /// slot with a positive amount, the switch date, and a positive total.
        /// </summary>
        public bool IsValid
        {
            get 
            { 
                RollOver ro = null;
                DateTime date = DateTime.MinValue;
                string msg = string.Empty;


                if (this.valid)
                {
                    // Trim makes a number of only spaces count as missing; a slot at 0 needs no
                    // number.
                    if ((tbCurrency1.Value > 0) && (tbKtoNr1.Text.Trim().Length == 0))
                    {
                        this.lbError.Text = "Bitte Kontonummer eintragen!";
                        return false;
                    }
                    else
                    {
                        if ((tbCurrency2.Value > 0) && (tbKtoNr2.Text.Trim().Length == 0))
                        {
                            this.lbError.Text = "Bitte Kontonummer eintragen!";
                            return false;
                        }
                        else
                        {
                            if ((tbCurrency3.Value > 0) && (tbKtoNr3.Text.Trim().Length == 0))
                            {
                                this.lbError.Text = "Bitte Kontonummer eintragen!";
                                return false;
                            }
                            else
                            {
                                if ((tbCurrency4.Value > 0) && (tbKtoNr4.Text.Trim().Length == 0))
                                {
                                    this.lbError.Text = "Bitte Kontonummer eintragen!";
                                    return false;
                                }
                                else
                                {
                                    if ((tbCurrency5.Value > 0) && (tbKtoNr5.Text.Trim().Length == 0))
                                    {
                                        this.lbError.Text = "Bitte Kontonummer eintragen!";
                                        return false;
                                    }
                                    else
                                    {
                                        if ((tbCurrency6.Value > 0) && (tbKtoNr6.Text.Trim().Length == 0))
                                        {
                                            this.lbError.Text = "Bitte Kontonummer eintragen!";
                                            return false;
                                        }
                                        else
                                        {
                                            if ((tbCurrency7.Value > 0) && (tbKtoNr7.Text.Trim().Length == 0))
                                            {
                                                this.lbError.Text = "Bitte Kontonummer eintragen!";
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The lower bound for the switch date is the last rollover's date, or the
                    // account's Datum when there has been no rollover.
                    ro = this.WizardSwitch.Konto.RollOvers.LastRollOver;
                    if (ro == null)
                    {
                        date = this.WizardSwitch.Konto.Datum;
                        msg = string.Format("Das Switchdatum muss nach der Kontoeröffnung ({0}) sein!", date.ToShortDateString());
                    }
                    else
                    {
                        date = ro.Datum;
                        msg = string.Format("Das Switchdatum muss nach dem letzen Rollover ({0}) sein!", date.ToShortDateString());
                        
                    }

                    // Only an earlier date fails; a switch date equal to the bound passes.
                    if (this.picDate.Value < date)
                    {
                        this.lbError.Text = msg;
                        return false;
                    }

                    //pruefen ob switch > 0 ist
                    if ((tbCurrency1.Value + tbCurrency2.Value + tbCurrency3.Value + tbCurrency4.Value + tbCurrency5.Value + tbCurrency6.Value + tbCurrency7.Value) <= 0)
                    {
                        // Reached when every amount is 0, since negative amounts have already made
                        // valid false in calculate.
                        msg = "Bitte prüfen Sie die gewünschten Switchsalden!";
                        this.lbError.Text = msg;
                        return false;
                    }

                    // Success clears any message left by an earlier check or by calculate.
                    this.lbError.Text = "";                     
                    return true;
                }
                else
                {
                    // Shown whenever valid is false, including the negative-amount case from
                    // calculate, whose own message is replaced here.
                    this.lbError.Text = "Sie können nicht mehr als den aktuellen Saldo switchen...";
                    return false;
                }
            }
        }

        public string ImageResourceName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Title and SubTitle are copied into the wizard header by WizardSwitch.OnPanelChanged.
        /// </summary>
        public string Title
        {
            get { return "Switch Wizard"; }
        }

        public string SubTitle
        {
            get { return "Schritt 2"; }
        }
		#endregion

        #region "Struktur SwitchStructure"

        /// <summary>
        /// Klasse fuer die Switchdaten
        /// </summary>
        public class SwitchStructure : IComparable
        {
            /// <summary>
            /// Amount used for sorting. For a used slot it already includes the switch value that
            /// Switch adds.
            /// </summary>
            private decimal wert = 0;
            private string curr = string.Empty;
            private string ktoNr = string.Empty;

            /// <summary>
            /// Konstruktor
            /// </summary>
            /// <param name="wert">Wert</param>
            /// <param name="curr">Waehrungsisocode</param>
            /// <param name="ktoNr">Kontonummer</param>
            public SwitchStructure(decimal wert, string curr, string ktoNr)
            {
                this.wert = wert;
                this.curr = curr;
                this.ktoNr = ktoNr;
            }

            /// <summary>
            /// Wert
            /// </summary>
            public decimal Wert
            {
                get
                {
                    return this.wert;
                }
            }

            /// <summary>
            /// Waehrungsisocode
            /// </summary>
            public string Curr
            {
                get
                {
                    return this.curr;
                }
            }

            /// <summary>
            /// Kontonummer
            /// </summary>
            public string KtoNr
            {
                get
                {
                    return this.ktoNr;
                }
            }


            /// <summary>
            /// Standardmethode der Schnittstelle IComparable
            /// </summary>
            /// <param name="obj">Vergleichsobjekt</param>
            /// <returns></returns>
            public int CompareTo(object obj)
            {
                // Orders by Wert alone, ascending, which is what lets Switch take the largest slot
                // from index 6.
                SwitchStructure ss = null;

                ss = obj as SwitchStructure;
                if (obj != null)
                {
                    return Wert.CompareTo(ss.Wert);
                }
                else
                {
                    throw new ArgumentException("Falscher Datentyp zum Vergleichen!");
                }
            }
        }
        #endregion
    }
}
