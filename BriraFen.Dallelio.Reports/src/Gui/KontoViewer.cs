/*
 * Shows one customer's address and account figures from a ReportKontoInformation held as the edit
 * object, and lets the user choose a reference date and whether fees are included. EditObject must
 * be set before OnViewerLoad, because every property reaches the report, its Root and its cache
 * through it. OnViewerLoad prepares the report and the date picker and loads the rates for the
 * chosen date. OnViewerActivate fills the labels from the customer and the report's DataRow.
 * OnViewerDeActivate writes the date and fee choice back to the report, and the link opens a
 * dialog that can replace the rates.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.Reports.Gui.Core;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Zusammenfassung für KontoViewer.
	/// </summary>
	public class KontoViewer : UserControlBaseClass, IViewer, IObserver
	{
		
		private System.Windows.Forms.GroupBox grpKunde;
		protected System.Windows.Forms.Label lbKunde;
		private System.Windows.Forms.GroupBox grpKonto;
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.DateTimePicker stichtag;
		private System.Windows.Forms.Label label2;
		protected System.Windows.Forms.ComboBox cboNebengebuehr;
		private System.Windows.Forms.Label lbKontoNummer;
		private System.Windows.Forms.Label lbSaldo;
		private System.Windows.Forms.Label lbKursGew;
		private System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Label konto_kontonummer;
		protected System.Windows.Forms.Label konto_BetragFW;
		protected System.Windows.Forms.Label Konto_KursGewichtet;
		protected System.Windows.Forms.Label Konto_ESaldo;
		private System.Windows.Forms.LinkLabel lnkKursZins;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// Every property below casts this to ReportKontoInformation, so an object of another type
		/// makes them throw InvalidCastException.
		/// </summary>
		private Object editObject = null;

		public KontoViewer()
		{
			// Erforderlich für die Windows Form-Designerunterstützung
			InitializeComponent();
		}

		// Instanz wird frei gegeben
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Implementierung von IViewer
		/// <summary>
		/// Interne Liste der gültigen Menueeinträge für die Main-App
		/// </summary>
		public StringCollection EnabledMenuItems 
		{
			get 
			{
				return null;
			}
		}

		/// <summary>
		/// Das aktive Editobject. Im gegebenen Kontext ist dies ReportKontoInformation
		/// </summary>
		public Object EditObject 
		{
			get 
			{
				return this.editObject;
			}
			set 
			{
				this.editObject = value;
			}
		}

		#endregion

		#region --- Public-Properties ---

		public CacheServer CacheServer 
		{
			get 
			{
				// The report's DataSource is taken to be the CacheServer, and the cast throws if
				// it is not.
				return (CacheServer)this.Report.DataSource;
			}
		}

		public Konto Konto 
		{
			get 
			{
				// The account is looked up in the cache by the customer ID and account ID of the
				// report's root node.
				return this.CacheServer[this.Root.KundeID, this.Root.KontoID];
			}
		}

		public Kunde Kunde 
		{
			get 
			{
				return (Kunde)this.CacheServer.Kunden[this.Root.KundeID];
			}
		}


		public ReportKontoInformation Report 
		{
			get 
			{
				return ( ReportKontoInformation)this.editObject;
			}
		}

		public RootNode Root 
		{
			get 
			{
				return this.Report.Root;
			}
		}
		#endregion

		#region --- Overrideable implementation of IViewer --
		/// <summary>
		/// Wird aufgerufen im Main.OnInitialize
		/// </summary>
		public bool OnViewerLoad()
		{
			// Both starting values are overwritten from the data row before they are used.
			DateTime FMin = DateTime.Today.AddDays(-2);
			DateTime FMax = DateTime.Today;

			// If OnPrint returns false, loading stops with an exception before any control is set
			// up.
			if (!this.Report.OnPrint())
			{
				throw new Exception("Report konnte nicht geladen werden!");
			}

			// get DataRow
			// Hier im Beispiel werden die Werte Datum_Grenze_Unten
			// und Datum_Grenze_Oben aus der SELECT-Abfrage <ReportKonto.xml>
			// auf dem DataRow-Objekt sichtbar.  Über diese Werte können
			//die min.- und max.-Daten für den DateTimePicker-Control
			FMin = (DateTime)this.Report.DataRow["Datum_Grenze_Unten"];
			FMax = (DateTime)this.Report.DataRow["Datum_Grenze_Oben"];

			// MinDate is set before MaxDate, and a DateTimePicker throws
			// ArgumentOutOfRangeException when MinDate would exceed the current MaxDate.
			this.stichtag.MinDate = FMin;
			this.stichtag.MaxDate = FMax;

			// DateTime.Now includes the time of day, so a MaxDate at midnight of today is already
			// passed. With bounds from the 1st to the 10th, a current time on the 15th, or late on
			// the 10th itself, selects MaxDate.
			if ((System.DateTime.Now >= this.stichtag.MinDate)&&
				(System.DateTime.Now <= this.stichtag.MaxDate))
			{
				this.stichtag.Value = DateTime.Now;
			}
			else
			{
				this.stichtag.Value = this.stichtag.MaxDate;
			}

			// Kurse und Zinsen zum Stichtag holen
			this.Report.Stichtag = this.stichtag.Value;
			// The rates for the date are copied into the report's existing Kurs and Zins objects
			// instead of replacing them.
			this.Report.Kurs.CopyFrom(this.Root.Factory.Kurse.GetKurs(this.stichtag.Value));
			this.Report.Zins.CopyFrom(this.Root.Factory.Zinsen.GetZins(this.stichtag.Value));

			// combobox
			cboNebengebuehr.DataSource = new ListItem[]
												{
													new ListItem("ohne Nebengebühren", false),
													new ListItem("mit  Nebengebühren", true)
												};
			cboNebengebuehr.DisplayMember = "TextValue";
			cboNebengebuehr.ValueMember = "Value";
			// SelectedValue is set after DataSource and the member names, so the report's bool can
			// match one of the two items' Value.
			cboNebengebuehr.SelectedValue = this.Report.IsNebengebuehr;

			// tooltip
			tt.SetToolTip(stichtag, string.Format("Kurse und Zinsen sind\r\nverfügbar bis {0}",
												  stichtag.MaxDate.ToShortDateString()));
			tt.SetToolTip(lnkKursZins, "Werte für Kurse und Zinsen anpassen.");
			
			// go
			this.stichtag.ValueChanged += new EventHandler(OnDatumChanged);

			return (true);
		}

		/// <summary>
		/// Repeats the load-time refresh on every date change, so the report's date and rates
		/// follow the picker.
		/// </summary>
		private void OnDatumChanged (object sender, EventArgs e)
		{
			this.Report.Stichtag = this.stichtag.Value;
			this.Report.Kurs.CopyFrom(this.Root.Factory.Kurse.GetKurs(this.stichtag.Value));
			this.Report.Zins.CopyFrom(this.Root.Factory.Zinsen.GetZins(this.stichtag.Value));
		}

		/// <summary>
		/// Wird aufgerufen im Main.OnActivate
		/// </summary>
		public bool OnViewerActivate()
		{
			// get DataRow
			DataRow r = null;

			r = this.Report.DataRow;
			// The customer block has four lines: salutation and name, both company lines, street,
			// and postal code with town.
			this.lbKunde.Text = this.Kunde.Anrede.Trim() + " " + 
								this.Kunde.Vorname.Trim() + " " +
								this.Kunde.Nachname.Trim() + Environment.NewLine;
			
			lbKunde.Text += this.Kunde.Firma1.Trim() + " " +
							this.Kunde.Firma2.Trim() + Environment.NewLine;
			
			lbKunde.Text += this.Kunde.Strasse.Trim() + Environment.NewLine;
			lbKunde.Text += this.Kunde.Plz.Trim() + " " + this.Kunde.Ort;

			// The casts to decimal and string throw if a column holds DBNull. Amounts are shown
			// with 2 decimals and the weighted rate with 5.
			konto_kontonummer.Text		= r["Konto_Kontonummer"].ToString().Trim() + Environment.NewLine;
			konto_BetragFW.Text			= AppConfig.Format_Betrag((decimal)r["Konto_BetragFW"], 2) + " " + 
										  (string)r["Konto_Waehrung"] + Environment.NewLine;
			Konto_KursGewichtet.Text	= AppConfig.Format_Betrag((decimal)r["Konto_KursGewichtet"], 5) + 
										  Environment.NewLine;
			Konto_ESaldo.Text			= AppConfig.Format_Betrag((decimal)r["Konto_ESaldo"], 2) + " €";

			return (true);
		}

		/// <summary>
		/// Wird aufgerufen, wenn ein anderer View aktiviert bzw. dieser deaktiviert wird
		/// </summary>
		public bool OnViewerDeActivate()
		{
			this.Report.Stichtag = this.stichtag.Value;
			// The cast to bool depends on the ListItem values bound in OnViewerLoad.
			this.Report.IsNebengebuehr = (bool) this.cboNebengebuehr.SelectedValue;
			return (true);
		}

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e) 
		{
		
		}
		#endregion

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
		/// </summary>
		private void InitializeComponent() 
		{
			this.lbKunde = new System.Windows.Forms.Label();
			this.grpKunde = new System.Windows.Forms.GroupBox();
			this.grpKonto = new System.Windows.Forms.GroupBox();
			this.Konto_ESaldo = new System.Windows.Forms.Label();
			this.Konto_KursGewichtet = new System.Windows.Forms.Label();
			this.konto_BetragFW = new System.Windows.Forms.Label();
			this.konto_kontonummer = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lbKursGew = new System.Windows.Forms.Label();
			this.lbSaldo = new System.Windows.Forms.Label();
			this.lbKontoNummer = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.stichtag = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.cboNebengebuehr = new System.Windows.Forms.ComboBox();
			this.lnkKursZins = new System.Windows.Forms.LinkLabel();
			this.grpKunde.SuspendLayout();
			this.grpKonto.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbKunde
			// 
			this.lbKunde.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbKunde.Location = new System.Drawing.Point(8, 24);
			this.lbKunde.Name = "lbKunde";
			this.lbKunde.Size = new System.Drawing.Size(178, 92);
			this.lbKunde.TabIndex = 0;
			// 
			// grpKunde
			// 
			this.grpKunde.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lbKunde});
			this.grpKunde.Location = new System.Drawing.Point(10, 36);
			this.grpKunde.Name = "grpKunde";
			this.grpKunde.Size = new System.Drawing.Size(196, 124);
			this.grpKunde.TabIndex = 1;
			this.grpKunde.TabStop = false;
			this.grpKunde.Text = "Kunde";
			// 
			// grpKonto
			// 
			this.grpKonto.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.Konto_ESaldo,
																					this.Konto_KursGewichtet,
																					this.konto_BetragFW,
																					this.konto_kontonummer,
																					this.label3,
																					this.lbKursGew,
																					this.lbSaldo,
																					this.lbKontoNummer});
			this.grpKonto.Location = new System.Drawing.Point(212, 36);
			this.grpKonto.Name = "grpKonto";
			this.grpKonto.Size = new System.Drawing.Size(246, 124);
			this.grpKonto.TabIndex = 2;
			this.grpKonto.TabStop = false;
			this.grpKonto.Text = "Konto";
			// 
			// Konto_ESaldo
			// 
			this.Konto_ESaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Konto_ESaldo.Location = new System.Drawing.Point(108, 92);
			this.Konto_ESaldo.Name = "Konto_ESaldo";
			this.Konto_ESaldo.Size = new System.Drawing.Size(130, 23);
			this.Konto_ESaldo.TabIndex = 7;
			this.Konto_ESaldo.Text = "Gegenwert";
			this.Konto_ESaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Konto_KursGewichtet
			// 
			this.Konto_KursGewichtet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Konto_KursGewichtet.Location = new System.Drawing.Point(108, 68);
			this.Konto_KursGewichtet.Name = "Konto_KursGewichtet";
			this.Konto_KursGewichtet.Size = new System.Drawing.Size(130, 23);
			this.Konto_KursGewichtet.TabIndex = 6;
			this.Konto_KursGewichtet.Text = "(gewichteter) Kurs";
			this.Konto_KursGewichtet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// konto_BetragFW
			// 
			this.konto_BetragFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.konto_BetragFW.Location = new System.Drawing.Point(108, 44);
			this.konto_BetragFW.Name = "konto_BetragFW";
			this.konto_BetragFW.Size = new System.Drawing.Size(130, 23);
			this.konto_BetragFW.TabIndex = 5;
			this.konto_BetragFW.Text = "Saldo";
			this.konto_BetragFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// konto_kontonummer
			// 
			this.konto_kontonummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.konto_kontonummer.Location = new System.Drawing.Point(108, 24);
			this.konto_kontonummer.Name = "konto_kontonummer";
			this.konto_kontonummer.Size = new System.Drawing.Size(130, 23);
			this.konto_kontonummer.TabIndex = 4;
			this.konto_kontonummer.Text = "Kontonummer";
			this.konto_kontonummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 92);
			this.label3.Name = "label3";
			this.label3.TabIndex = 3;
			this.label3.Text = "Gegenwert";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbKursGew
			// 
			this.lbKursGew.Location = new System.Drawing.Point(10, 68);
			this.lbKursGew.Name = "lbKursGew";
			this.lbKursGew.TabIndex = 2;
			this.lbKursGew.Text = "(gewichteter) Kurs";
			this.lbKursGew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSaldo
			// 
			this.lbSaldo.Location = new System.Drawing.Point(10, 44);
			this.lbSaldo.Name = "lbSaldo";
			this.lbSaldo.TabIndex = 1;
			this.lbSaldo.Text = "Saldo";
			this.lbSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbKontoNummer
			// 
			this.lbKontoNummer.Location = new System.Drawing.Point(10, 24);
			this.lbKontoNummer.Name = "lbKontoNummer";
			this.lbKontoNummer.TabIndex = 0;
			this.lbKontoNummer.Text = "Kontonummer";
			this.lbKontoNummer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "&Stichtag";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// stichtag
			// 
			this.stichtag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.stichtag.Location = new System.Drawing.Point(73, 7);
			this.stichtag.Name = "stichtag";
			this.stichtag.Size = new System.Drawing.Size(86, 20);
			this.stichtag.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(164, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 23);
			this.label2.TabIndex = 5;
			this.label2.Text = "&Auswertung";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboNebengebuehr
			// 
			this.cboNebengebuehr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNebengebuehr.Location = new System.Drawing.Point(243, 7);
			this.cboNebengebuehr.Name = "cboNebengebuehr";
			this.cboNebengebuehr.Size = new System.Drawing.Size(132, 21);
			this.cboNebengebuehr.TabIndex = 6;
			// 
			// lnkKursZins
			// 
			this.lnkKursZins.Location = new System.Drawing.Point(379, 9);
			this.lnkKursZins.Name = "lnkKursZins";
			this.lnkKursZins.Size = new System.Drawing.Size(79, 20);
			this.lnkKursZins.TabIndex = 21;
			this.lnkKursZins.TabStop = true;
			this.lnkKursZins.Text = "Kurse/Zinsen";
			this.lnkKursZins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkKursZins.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKursZins_LinkClicked);
			// 
			// KontoViewer
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lnkKursZins,
																		  this.cboNebengebuehr,
																		  this.label2,
																		  this.stichtag,
																		  this.label1,
																		  this.grpKonto,
																		  this.grpKunde});
			this.Name = "KontoViewer";
			this.Size = new System.Drawing.Size(468, 194);
			this.grpKunde.ResumeLayout(false);
			this.grpKonto.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region --- Common EventHandler ---
		/// <summary>
		/// The dialog gets the report's factory, its current Kurs and Zins, and the picker's date.
		/// If it loads and activates, its rates are copied back only when it closes with OK.
		/// Otherwise it is closed without being shown. It is disposed in both cases.
		/// </summary>
		private void lnkKursZins_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DlgKursZinsSelect dlg = new DlgKursZinsSelect();

			// initialisieren
			dlg.Factory = this.Report.Factory;
			dlg.Kurs = this.Report.Kurs;
			dlg.Zins = this.Report.Zins;
			dlg.Datum = this.stichtag.Value;

			// bearbeiten
			if (dlg.OnViewerLoad() && dlg.OnViewerActivate())
			{
				dlg.ShowDialog();
				if (dlg.DialogResult == DialogResult.OK)
				{
					// report updaten
					this.Report.Kurs.CopyFrom(dlg.Kurs);
					this.Report.Zins.CopyFrom(dlg.Zins);
				}
			}
			else if (dlg != null)
			{
				dlg.Close();
			}
			dlg.Dispose();
		}
		#endregion
	}
}
