/*
 * Wizard page that collects a name and a total amount for a capital-instalment loan and, on
 * Forward, adds that loan to the current consultation. Adam, BackControl and KreditAssistent have
 * to be assigned by the wizard before use, since their getters throw while unset. OnViewerLoad
 * takes the name from KreditAssistent and hooks up the button that copies the consultation's
 * FinanzierenderBetrag. ButtonClicked routes Back to the stored previous page and Forward to
 * Finish. Finish creates the loan, passes it to KreditAssistent.FillKredit and announces it
 * through KreditCreated.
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
	/// Zusammenfassung für ctlKreditAssistentKapitalraten.
	/// </summary>
	public class ctlKreditAssistentKapitalraten : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, IctlKreditAssistent, IViewer
	{
		#region MemberVars
		private Adam adam;
		/// <summary>
		/// Holds the current validation message; empty means valid and is the only condition Finish
		/// checks before creating a loan.
		/// </summary>
		private string error = "";
		private IctlKreditAssistent backControl;
		private KreditAssistentKapitalraten kreditAssistent;
		private System.ComponentModel.IContainer components;
		#endregion
		#region Eventhandler
		/// <summary>
		/// A static delegate field shared by all instances, so handlers receive every loan created
		/// from any such page.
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
		public ctlKreditAssistentKapitalraten()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}
		#endregion
		#region Interfaces
		/// <summary>
		/// Fails with an exception when read before the wizard has set it.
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
		public KreditAssistentKapitalraten KreditAssistent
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
		/// Reports this page as the final step; Forward is handled by Finish and yields no next
		/// page.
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
		/// Each failing check overwrites error, so with an empty name and an amount of 0,00 the
		/// stored text is the amount message alone.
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
			// Unrecognised button texts leave this null, the same result Finish returns.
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
			// Reading BackControl throws if the wizard never set the previous page.
			return BackControl;
		}

		/// <summary>
		/// Method to finish the process!
		/// </summary>
		private IctlKreditAssistent Finish()
		{
			// Relies solely on error: the inputs are not validated again here.
			KreditKapitalraten newKredit = null;
			if (error.Length == 0)
			{
                // Uses the capital-instalment loan type to create the loan inside the current
                // consultation's loan list.
                newKredit = Adam.CurrentBeratung.Kredite.Create(Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Kapitalraten).Type) as KreditKapitalraten;
				newKredit.Bezeichnung = tbBezeichnung.Text;
				newKredit.Auszahlung = tbAuszahlungsbetrag.Value;
				newKredit.Produkt = Kredit.ProduktTyp.GetProduktTypById(1);
				// The page's name, amount and product are assigned first; FillKredit then adds the
				// assistant's data before the creation event fires.
				KreditAssistent.FillKredit(newKredit);
				if (KreditCreated != null)
				{
					KreditCreated(this, new KreditCreatedEventArgs(newKredit));
				}
			}
			// Returned whether or not a loan was made.
			return null;
		}
		#endregion
		#region IViewer Implementaion
		//# Eventhandling for the IViewer!
		public bool OnViewerLoad()
		{
			// Starts with the assistant's name, which the user can change before Forward.
			tbBezeichnung.Text = KreditAssistent.Bezeichnung;
			pbBetrag.Click += new EventHandler(pbBetrag_Click);
			return true;
		}

		/// <summary>
		/// Puts the consultation's FinanzierenderBetrag into the amount field, e.g. 85000 appears
		/// as 85.000,00. A negative value is written in as zero. The field gets focus either
		/// way.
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
			this.tbAuszahlungsbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAuszahlungsbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.pbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.SuspendLayout();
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
			this.tbAuszahlungsbetrag.Location = new System.Drawing.Point(112, 35);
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
			// gb
			// 
			this.gb.Controls.Add(this.pbBetrag);
			this.gb.Controls.Add(this.tbAuszahlungsbetrag);
			this.gb.Controls.Add(this.lbAuszahlungsbetrag);
			this.gb.Controls.Add(this.tbBezeichnung);
			this.gb.Controls.Add(this.lbBezeichnung);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(299, 66);
			this.gb.TabIndex = 2;
			this.gb.TabStop = false;
			// 
			// pbBetrag
			// 
			this.pbBetrag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbBetrag.Location = new System.Drawing.Point(215, 33);
			this.pbBetrag.Name = "pbBetrag";
			this.pbBetrag.Size = new System.Drawing.Size(22, 23);
			this.pbBetrag.TabIndex = 4;
			this.pbBetrag.Text = "<";
			this.pbBetrag.UseVisualStyleBackColor = true;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(112, 9);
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
			// ctlKreditAssistentKapitalraten
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlKreditAssistentKapitalraten";
			this.Size = new System.Drawing.Size(304, 215);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Formelementdeklaration
        /// <summary>
        /// Formatted with two decimals, comma decimal separator and dot grouping; IsValid and
        /// Finish read its Value.
        /// </summary>
        private XNumericTextBox tbAuszahlungsbetrag;
        private XLabel lbAuszahlungsbetrag;
        private XGroupBox gb;
        private XTextBox tbBezeichnung;
        private XLabel lbBezeichnung;
		private XButton pbBetrag;
		#endregion
	}
}
