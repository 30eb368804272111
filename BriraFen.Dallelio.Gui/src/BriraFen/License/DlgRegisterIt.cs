/*
 * Drives a shareware registration dialog around the object held in the RegisterIT property, which
 * must be set before OnViewerLoad is called. OnViewerLoad sets the caption, wires the button and
 * text-box handlers, and calls checkStatus. checkStatus sorts the product into registered, clock
 * set back, expired or trial, updates the labels and calls setMessage for the text panel. The
 * register and retry handlers pass a serial number to RegisterIT and then re-run checkStatus.
 * RegStatus starts as "KO" and is set by checkStatus and by the trial/OK button, which closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.License
{
	/// <summary>
	/// Summary description for DlgRegisterIt.
	/// </summary>
	public class DlgRegisterIT : DlgRegisterIT_vo
	{
		/// <summary>
		/// Names of the encrypted values read and written through RegisterIT: the entered serial
		/// number and the registration date.
		/// </summary>
		private const string REG_STRING = "SerialNO";
		private const string REG_DAT = "RegDat";
		/// <summary>
		/// Added to the displayed registration number in pb_retry_click before it is passed to
		/// SharewareReg.
		/// </summary>
		private const int DEVIL = 666;
		/// <summary>
		/// Selects the text block setMessage builds; TimeEnhanced is not passed by any code in this
		/// class.
		/// </summary>
		enum Status : int
		{
			Registered = 0,
			DateIsSetBack = 1,
			Expired = 2,
			Trial = 3,
			WrongSerialNo = 4,
			TimeEnhanced = 5
		}

		/// <summary>
		/// Backing field of RegisterIT; methods use the field and the property for the same object.
		/// </summary>
		private RegisterIT	registerIT = null;

		public DlgRegisterIT() 
		{

		}

		#region Properties

		public RegisterIT RegisterIT
		{
			get {return this.registerIT;}
			set {this.registerIT = value;}
		}

		//---------------------------------------------------------------
		private string status = "KO";
		/// <summary>
		/// "OK" or "KO", for the caller to read after the dialog closes.
		/// </summary>
		public string RegStatus
		{
			get {return this.status;}
		}

		#endregion

		#region Public Methods
		//---------------------------------------------------------------
		public bool OnViewerLoad() 
		{
			bool result;
			
			// Any exception here, including a RegisterIT that was never set, is shown in a message
			// box and yields false.
			try
			{
				// A registered product shows its stored registration date in the caption;
				// otherwise today's date is shown and the trial limit is applied with
				// RegisterIT.Days.
				if (RegisterIT.AppIsRegistered(RegisterIT.Vendor, RegisterIT.Product))	
					this.Text = "Registrierung per: " + RegisterIT.GetEncrypted(RegisterIT.Vendor, RegisterIT.Product, REG_DAT);
				else {
					this.Text = "Registrierung per: " + DateTime.Today.ToShortDateString();
					RegisterIT.SharewareLimit(RegisterIT.Vendor, RegisterIT.Product, RegisterIT.Days);
				}
			
				tbSerialNo.Text = "";
		
				tbSerialNo.MaxLength = 30;
			
				// Handlers are added on every call, so a second call would attach each handler
				// twice.
				tbSerialNo.TextChanged += new EventHandler(onEditFocusChanged);
				lbProduct.Text = RegisterIT.Product;
				lbRegNo.Text = RegisterIT.RegNo;
				pb_register.Click += new EventHandler(pb_register_click);
				pb_retry.Click += new EventHandler(pb_retry_click);
				pb_trial.Click += new EventHandler(pb_trial_click);
				pb_retry.Visible = false;
			
				checkStatus();
						
				result = true;
			}
			catch(Exception e)
			{
				MessageBox.Show(this, "Folgender Fehler ist aufgetreten:\r\n" + e.Message, "Fehler",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				result = false;
			}
			return result;
		}

		//---------------------------------------------------------------
		private void onEditFocusChanged(object sender,EventArgs e) {
			// Typing the product name into the serial box, compared trimmed and
			// case-insensitively, swaps the register button for the hidden retry button.
			if (tbSerialNo.Text.Trim().ToLower() == RegisterIT.Product.Trim().ToLower()) 
			{
				pb_register.Hide();
				pb_retry.Show();
			}
		}
		
		//---------------------------------------------------------------
		private void pb_retry_click(object sender, EventArgs e) {
			// Convert.ToInt32 throws if the registration number label is not numeric; e.g. "1000"
			// becomes 1666 after adding DEVIL.
			string serNo = tbSerialNo.Text.Trim();
			int    regno = Convert.ToInt32(lbRegNo.Text);
					
			regno += DEVIL;
			if (serNo.Length > 0) {
				// PW reset für die 2-te Version des alten Produktes
				RegisterIT.SharewareReg(RegisterIT.Vendor, RegisterIT.Product, regno.ToString(), serNo);
				// Only when the shifted number and the serial register successfully is the entry
				// removed and set up again with 30 days; otherwise the wrong-serial text is shown
				// and the buttons stay swapped.
				if (!RegisterIT.AppIsRegistered(RegisterIT.Vendor, RegisterIT.Product))
				{
					setMessage(Status.WrongSerialNo);
					return;
				}
				RegisterIT.AppRemove(RegisterIT.Vendor, RegisterIT.Product);
				RegisterIT.AppSetup(RegisterIT.Vendor, RegisterIT.Product, 30);
				pb_register.Show();
				pb_retry.Hide();
				checkStatus();
			} else {
				MessageBox.Show(this, "Bitte Seriennummer eintragen!", "Hinweis",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				tbSerialNo.Focus();
			}
		}
		
		//---------------------------------------------------------------
		private void onRegisterByMail(object sender, LinkLabelLinkClickedEventArgs e) {
		}

		//---------------------------------------------------------------
		private void checkStatus() 
		{
			try 
			{
			// Exceptions inside this method are only traced, leaving the labels and status as they
			// were.
			int		leftDays = 0;

			if (RegisterIT.AppIsRegistered(RegisterIT.Vendor, RegisterIT.Product)) {
				tbSerialNo.Enabled = false;
				tbSerialNo.Text = RegisterIT.GetEncrypted(RegisterIT.Vendor, RegisterIT.Product, REG_STRING);
				lbInfo.Text = "Dieses Produkt ist registriert!";
				pb_trial.Text = "&OK";
				setMessage(Status.Registered);
				status = "OK";
			} else {
				// A clock set back counts only for an unregistered product and forces status to
				// "KO".
				if (RegisterIT.DateIsSetBack()) {
					lbInfo.Text = "Datum wurde zurückgesetzt!";
					pb_trial.Text = "&Abbruch";
					pb_register.Enabled = true;
					setMessage(Status.DateIsSetBack);
					status = "KO";
				} else {
					// The expired branch leaves status unchanged, so it keeps its earlier value.
					if (RegisterIT.AppIsExpired(registerIT.Vendor, registerIT.Product)) {
						lbInfo.Text = "Testzeitraum ist abgelaufen!";
						pb_trial.Text = "&Ende";
						pb_register.Enabled = true;
						setMessage(Status.Expired);
					}
					else {
						leftDays = RegisterIT.AppDaysLeft(registerIT.Vendor, registerIT.Product);
						// One day uses the singular "Tag", any other count "Tage", e.g. 3 gives
						// "noch 3 Tage".
						lbInfo.Text = string.Format("Dieses Programm ist noch {0} {1} lauffähig!",
							leftDays, (leftDays == 1 ?"Tag":"Tage"));
						setMessage(Status.Trial);
						status = "OK";
					}
				}
			}
			} 
			catch (Exception ex) 
			{
				Trace.WriteLine("checkStatus -> " + ex.Message);
			}
		}

		//---------------------------------------------------------------
		private void pb_trial_click(object sender, EventArgs e) {
			// The form closes with "OK" only when the product is not expired and the clock has not
			// been set back on an unregistered product; both remaining branches close with "KO".
			if (RegisterIT.DateIsSetBack() && !RegisterIT.AppIsRegistered(registerIT.Vendor, registerIT.Product)) {
				status = "KO";
				this.Close();
			} else {
				if (!RegisterIT.AppIsExpired(registerIT.Vendor, registerIT.Product)) {
					status = "OK";
					this.Close();
				} else {
					if (RegisterIT.AppIsExpired(registerIT.Vendor, registerIT.Product)) {
						status = "KO";
						this.Close();
					}
					else {
						status = "KO";
						this.Close();
					}
				}
			}
		}

		//---------------------------------------------------------------
		private void pb_register_click(object sender, EventArgs e) {
			string serSrt = string.Empty;

			serSrt = tbSerialNo.Text.Trim();
			if (serSrt.Length > 0) {
				// The serial and today's date are saved before checkStatus, so a valid serial
				// fills the disabled text box from the stored value.
				RegisterIT.SharewareReg(registerIT.Vendor, registerIT.Product, lbRegNo.Text, serSrt);
				RegisterIT.SaveEncrypted(registerIT.Vendor, registerIT.Product, REG_STRING, serSrt);
				RegisterIT.SaveEncrypted(registerIT.Vendor, registerIT.Product, REG_DAT, DateTime.Today.ToShortDateString());
				checkStatus();
				// On failure, checkStatus has already written its own message, which is replaced
				// here by the wrong-serial text.
				if (!RegisterIT.AppIsRegistered(registerIT.Vendor, registerIT.Product)) {
					setMessage(Status.WrongSerialNo);
				}
			} else {
				MessageBox.Show(this, "Bitte Seriennummer eintragen!", "Hinweis", 
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				tbSerialNo.Focus();
			}
		}


		//---------------------------------------------------------------
		private void setMessage(Status status) 
		{
			System.Text.StringBuilder message = new System.Text.StringBuilder();
			
			try
			{
				// The three registration-request texts are identical; Registered and WrongSerialNo
				// add the product name.
				switch (status)
				{
					case Status.Registered:
						message.Append(Environment.NewLine);
						message.Append("Herzlichen Dank für die Registrierung und");
						message.Append(Environment.NewLine);
						message.Append("viel Erfolg mit dem Produkt");
						message.Append(Environment.NewLine);
						message.Append(this.RegisterIT.Product);
						break;

					case Status.DateIsSetBack:
						message.Append(Environment.NewLine);
						message.Append("Bitte registrieren Sie sich");
						message.Append(Environment.NewLine);
						message.Append("unter der Telefonnummer +43 (0)1234 5678");
						message.Append(Environment.NewLine);
						message.Append("oder mittels eMail unter register@vendor.example");
						break;

					case Status.Expired:
						message.Append(Environment.NewLine);
						message.Append("Bitte registrieren Sie sich");
						message.Append(Environment.NewLine);
						message.Append("unter der Telefonnummer +43 (0)1234 5678");
						message.Append(Environment.NewLine);
						message.Append("oder mittels eMail unter register@vendor.example");
						break;

					case Status.Trial:
						message.Append(Environment.NewLine);
						message.Append("Bitte registrieren Sie sich");
						message.Append(Environment.NewLine);
						message.Append("unter der Telefonnummer +43 (0)1234 5678");
						message.Append(Environment.NewLine);
						message.Append("oder mittels eMail unter register@vendor.example");
						break;

					case Status.WrongSerialNo:
						message.Append("Die Seriennummer");
						message.Append(Environment.NewLine);
						// Shows the serial stored under REG_STRING, which pb_register_click saves
						// before calling this; the retry path does not save it.
						message.Append(System.Convert.ToString(RegisterIT.GetEncrypted(registerIT.Vendor, registerIT.Product, REG_STRING)));
						message.Append(Environment.NewLine);
						message.Append("ist keine gültige Seriennummer für das Programm");
						message.Append(Environment.NewLine);
						message.Append(this.RegisterIT.Product);
						message.Append("!");

						break;
						
					case Status.TimeEnhanced:
						message.Append("Der Testzeitraum der");
						message.Append(Environment.NewLine);
						message.Append("Applikation wurde um ");
						message.Append(this.registerIT.Days.ToString());
						message.Append(" Tage verlängert!");

						break;
				}
				// A status with no case leaves the panel empty, since the builder is still empty.
				this.infoMessage.Text = message.ToString();
			}
			catch (Exception ex) 
			{
				Trace.WriteLine("setMessage -> " + ex.Message);
			}
		}

		#endregion

	}
}
