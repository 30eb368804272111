/*
 * Wizard page that collects a name and a total amount for an annuity loan and, when Forward is
 * pressed, creates that loan in the current consultation. The wizard must assign Adam, BackControl
 * and KreditAssistent first, because their getters throw while unset and OnViewerLoad, the amount
 * button, Back and Finish all read them. OnViewerLoad pre-fills the name from KreditAssistent and
 * wires the amount button. ButtonClicked then sends Back to the stored previous page and Forward
 * to Finish, which builds the loan, lets KreditAssistent fill it further and raises KreditCreated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Zusammenfassung für ctlKreditAssistentAnnuitaet.
	/// </summary>
	public class ctlKreditAssistentAnnuitaet : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, IctlKreditAssistent, IViewer
	{
		#region MemberVars
		private Adam adam;
		/// <summary>
		/// Validation message, where an empty string means valid; Finish creates a loan only while
		/// it is empty.
		/// </summary>
		private string error = "";
		private IctlKreditAssistent backControl;
		private KreditAssistentAnnuitaet kreditAssistent;
		private System.ComponentModel.IContainer components;
		#endregion
		#region Eventhandler
		/// <summary>
		/// Static, so every subscriber hears about loans created by any instance of this page.
		/// </summary>
		public static KreditCreated KreditCreated;

		#endregion
		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Constructors
		public ctlKreditAssistentAnnuitaet()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}
		#endregion
		#region Interfaces
		/// <summary>
		/// Throws rather than returning null, so using the page before the wizard assigns Adam
		/// fails at that point.
		/// </summary>
		public Adam Adam
		{
			get
			{
				if (adam == null)
				{
					throw new NullReferenceException("Adam nicht initialisiert!");
				}
				return adam;
			}
			set
			{
				adam = value;
			}
		}
		public string Error
		{
			get
			{
				return error;
			}
			set
			{
				error = value;
			}
		}
		public IctlKreditAssistent BackControl
		{
			get
			{
				if (backControl == null)
				{
					throw new NullReferenceException("BackControl nicht initialisiert!");
				}
				return backControl;
			}
			set
			{
				backControl = value;
			}
		}
		/// <summary>
		/// Enthält den KreditAssistent
		/// </summary>
		public KreditAssistentAnnuitaet KreditAssistent
		{
			get
			{
				if (kreditAssistent == null)
				{
					throw new NullReferenceException("KreditAssistent nicht initialsiert!");
				}
				return kreditAssistent;
			}
			set
			{
				kreditAssistent = value;
			}
		}
		#endregion
		#region IViewer Implementation

		public string Info
		{
			get
			{
				return "Kreditinformationen";
			}
		}

		public bool IsFirst
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Always last: Forward goes to Finish, which hands back no further page.
		/// </summary>
		public bool IsLast
		{
			get
			{
				return true;
			}
		}

		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		#endregion
		#region IctlKreditAssistent Implementation
		/// <summary>
		/// Writes a message into error for each failed check; if both fail, the amount message is
		/// the one kept, e.g. an empty name with amount 0,00 leaves error as "Bitte gültigen Betrag
		/// eintragen!".
		/// </summary>
		public bool IsValid
		{
			get
			{
				error = "";
				if(tbBezeichnung.Text.Length == 0)
				{
					error = "Bitte Bezeichnung eintragen!\n";
				}

				if(tbAuszahlungsbetrag.Value <= 0)
				{
					error = "Bitte gültigen Betrag eintragen!";
				}

				return (error.Length == 0);
			}
		}

		/// <summary>
		/// Wird vom WizardControl aufgerufen, wenn ein Button geklickt wurde
		/// </summary>
		public IctlKreditAssistent ButtonClicked(string text)
		{
			// Texts other than "Back" and "Forward" return null, just as Finish does.
			IctlKreditAssistent nextControl = null;
			switch (text)
			{
				case "Back":
				{
					nextControl = Back();
					break;
				}
				case "Forward":
				{
					nextControl = Finish();
					break;
				}
			}
			return nextControl;

		}

		/// <summary>
		/// Liefert beim Klick auf den Back Button den vorigen Kreditassistenten
		/// </summary>
		private IctlKreditAssistent Back()
		{
			return BackControl;
		}

		/// <summary>
		/// Method to finish the process!
		/// </summary>
		private IctlKreditAssistent Finish()
		{
			// Looks only at error and does not check the fields again, so no loan is created while
			// a message is stored.
			KreditAnnuitaet newKredit = null;
			if (error.Length == 0)
			{
                newKredit = Adam.CurrentBeratung.Kredite.Create(Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Annuitaeten).Type) as KreditAnnuitaet;
				newKredit.Bezeichnung = tbBezeichnung.Text;
				newKredit.Auszahlung = tbAuszahlungsbetrag.Value;
				newKredit.Produkt = Kredit.ProduktTyp.GetProduktTypById(1);
				// FillKredit runs after the page has set name, amount and product, and
				// KreditCreated is raised only after that.
				KreditAssistent.FillKredit(newKredit);
				if (KreditCreated != null)
				{
					KreditCreated(this, new KreditCreatedEventArgs(newKredit));
				}
			}
			// Always null, whether or not a loan was created.
			return null;
		}
		#endregion
		#region IViewer Implementaion
		//# Eventhandling for the IViewer!
		public bool OnViewerLoad()
		{
			// The name comes from the assistant and can still be edited before Finish reads it.
			tbBezeichnung.Text = KreditAssistent.Bezeichnung;
			pbBetrag.Click += new EventHandler(pbBetrag_Click);
			return true;
		}

		/// <summary>
		/// Copies the consultation's FinanzierenderBetrag into the amount field, e.g. 120000 shows
		/// as 120.000,00 with the field's formatting. A negative amount is written in as zero.
		/// Focus moves to the field in both cases.
		/// </summary>
		private void pbBetrag_Click(object sender, EventArgs e)
		{
			decimal dFinBetrag = 0.0M;
			dFinBetrag = Adam.CurrentBeratung.BeratungStatus.FinanzierenderBetrag;
			if (dFinBetrag < 0)
			{
				tbAuszahlungsbetrag.Value = dFinBetrag = 0;
			}
			else
			{
				tbAuszahlungsbetrag.Value = dFinBetrag;
			}
			tbAuszahlungsbetrag.Focus();
		}

		public bool OnViewerActivate()
		{
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}
		#endregion
		#region Windows-Formularendefinition-Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.pbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbAuszahlungsbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAuszahlungsbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.pbBetrag);
			this.gb.Controls.Add(this.tbAuszahlungsbetrag);
			this.gb.Controls.Add(this.lbAuszahlungsbetrag);
			this.gb.Controls.Add(this.tbBezeichnung);
			this.gb.Controls.Add(this.lbBezeichnung);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(301, 66);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// pbBetrag
			// 
			this.pbBetrag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbBetrag.Location = new System.Drawing.Point(217, 33);
			this.pbBetrag.Name = "pbBetrag";
			this.pbBetrag.Size = new System.Drawing.Size(22, 23);
			this.pbBetrag.TabIndex = 4;
			this.pbBetrag.Text = "<";
			this.pbBetrag.UseVisualStyleBackColor = true;
			// 
			// tbAuszahlungsbetrag
			// 
			this.tbAuszahlungsbetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbAuszahlungsbetrag.CurrencyDecimalDigits = 2;
			this.tbAuszahlungsbetrag.CurrencyDecimalSeparator = ",";
			this.tbAuszahlungsbetrag.CurrencyGroupSeparator = ".";
			this.tbAuszahlungsbetrag.CurrencyGroupSizes = new int[] {
        3};
			this.tbAuszahlungsbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbAuszahlungsbetrag.Location = new System.Drawing.Point(114, 35);
			this.tbAuszahlungsbetrag.Name = "tbAuszahlungsbetrag";
			this.tbAuszahlungsbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbAuszahlungsbetrag.NumberDigits = 9;
			this.tbAuszahlungsbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbAuszahlungsbetrag.Size = new System.Drawing.Size(97, 20);
			this.tbAuszahlungsbetrag.TabIndex = 3;
			this.tbAuszahlungsbetrag.Text = "0,00";
			this.tbAuszahlungsbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAuszahlungsbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbAuszahlungsbetrag
			// 
			this.lbAuszahlungsbetrag.AutoSize = true;
			this.lbAuszahlungsbetrag.Location = new System.Drawing.Point(6, 40);
			this.lbAuszahlungsbetrag.Name = "lbAuszahlungsbetrag";
			this.lbAuszahlungsbetrag.Size = new System.Drawing.Size(99, 13);
			this.lbAuszahlungsbetrag.TabIndex = 2;
			this.lbAuszahlungsbetrag.Text = "Gesamtkreditbetrag";
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(114, 9);
			this.tbBezeichnung.MaxLength = 50;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(174, 20);
			this.tbBezeichnung.TabIndex = 1;
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.AutoSize = true;
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 16);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(69, 13);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			// 
			// ctlKreditAssistentAnnuitaet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlKreditAssistentAnnuitaet";
			this.Size = new System.Drawing.Size(306, 215);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Formelementdeklaration
        private XGroupBox gb;
        /// <summary>
        /// Shows two decimals, a comma as decimal separator and dots in groups of three; its Value
        /// is read by IsValid and Finish.
        /// </summary>
        private XNumericTextBox tbAuszahlungsbetrag;
        private XLabel lbAuszahlungsbetrag;
        private XTextBox tbBezeichnung;
        private XLabel lbBezeichnung;
		private XButton pbBetrag;
		#endregion
	}
}
