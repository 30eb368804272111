/*
 * Wizard page for an interest-only loan that collects a name and a payout amount, checks them, and
 * on Forward creates the loan in the consultation held by Adam. The host must set Adam,
 * KreditAssistent and BackControl first, because their getters throw when unset. OnViewerLoad
 * copies the assistant's name into the form and wires the fill-amount button. IsValid writes the
 * error text that Finish reads, and Finish hands the new loan to the assistant to fill before
 * raising the static KreditCreated event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlKreditAssistentEndfaellig : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, Interfaces.IctlKreditAssistent, Utility.Windows.Interfaces.IViewer
	{
		private BriraFen.Wohnbau.Bll.Adam adam;
		private Interfaces.IctlKreditAssistent backControl;		
		private BriraFen.Wohnbau.Bll.KreditAssistentEndfaellig kreditAssistent;
		private System.ComponentModel.IContainer components;
		private string error = "";
		/// <summary>
		/// Static, so every subscriber hears about loans created by any instance of this page.
		/// </summary>
		public static KreditCreated KreditCreated;
		private XGroupBox gb;
		private XButton pbBetrag;
		private XNumericTextBox tbAuszahlungsbetrag;
		private XLabel lbAuszahlungsbetrag;
		private XTextBox tbBezeichnung;
		private XLabel lbBezeichnung;

		public ctlKreditAssistentEndfaellig()
		{
			this.InitializeComponent();
		}		

		public Adam Adam
		{
			get
			{
				if (this.adam == null)
					throw new NullReferenceException("Adam nicht initialisiert!");

				return this.adam;
			}
			set
			{
				this.adam = value;
			}
		}

		public string Error
		{
			get
			{
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}

		public Interfaces.IctlKreditAssistent BackControl
		{
			get
			{
				if (this.backControl == null)
					throw new NullReferenceException("BackControl nicht initialisiert!");                

				return this.backControl;
			}
			set
			{
				this.backControl = value;
			}
		}		

		public KreditAssistentEndfaellig KreditAssistent
		{
			get
			{
				if (this.kreditAssistent == null)
					throw new NullReferenceException("KreditAssistent nicht initialsiert!");

				return this.kreditAssistent;
			}
			set
			{
				this.kreditAssistent = value;
			}
		}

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

		public bool IsLast
		{
			get
			{
				return true;
			}
		}

		public Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				return this;
			}
		}

		public bool IsValid
		{
			get
			{
				// A missing name replaces the error text, while a bad amount appends to it; with
				// an empty name and amount 0 the text holds both messages, separated by a newline.
				this.error = "";
				if (this.tbBezeichnung.Text.Length == 0)
					this.error = "Bitte Bezeichnung eintragen!\n";

				if (this.tbAuszahlungsbetrag.Value <= 0)
					this.error += "Bitte gültigen Betrag eintragen!";

				// The page counts as valid only when the error text is empty.
				return error.Length == 0;
			}
		}

		/// <summary>
		/// Maps the wizard's button text to the next page: "Back" returns BackControl, "Forward"
		/// runs Finish, and any other text yields null.
		/// </summary>
		public Interfaces.IctlKreditAssistent ButtonClicked(string text)
		{
			BriraFen.Wohnbau.Client.Interfaces.IctlKreditAssistent ctl = null;
			switch(text)
			{
				case "Back":
					ctl = this.Back();
					break;
				case "Forward":
					ctl = this.Finish();
					break;
			}
			
			return ctl;
		}

		private Interfaces.IctlKreditAssistent Back()
		{
			return this.BackControl;
		}

		private Interfaces.IctlKreditAssistent Finish()
		{
			KreditEndfaellig kredit = null;
			// Nothing is created while the error text from IsValid is non-empty.
			if (this.error.Length == 0)
			{
				// The loan is created through the current consultation's loan collection with the
				// interest-only type, then filled from the form and the assistant.
				kredit = this.Adam.CurrentBeratung.Kredite.Create(Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Endfaellig).Type) as KreditEndfaellig;
				kredit.Bezeichnung = this.tbBezeichnung.Text;
				kredit.Auszahlung = this.tbAuszahlungsbetrag.Value;
				kredit.Produkt = Kredit.ProduktTyp.GetProduktTypById(1);				
				KreditAssistent.FillKredit(kredit);
				if(KreditCreated != null)
					KreditCreated(this,new KreditCreatedEventArgs(kredit));
			}

			// Always null, since this page reports IsLast and has no following page.
			return null;
		}

		public bool OnViewerLoad()
		{
			this.tbBezeichnung.Text = this.KreditAssistent.Bezeichnung;
			this.pbBetrag.Click+= new EventHandler(pbBetrag_Click);			
			return true;
		}

		private void pbBetrag_Click(object sender, EventArgs e)
		{
			decimal offenerBetrag = 0.0M;

			offenerBetrag = Adam.CurrentBeratung.BeratungStatus.FinanzierenderBetrag;

			// A negative open amount is written in as zero, while zero or more is written in;
			// for example, -5000 sets 0 and 0 sets 0.
			if (offenerBetrag < 0)
				tbAuszahlungsbetrag.Value = offenerBetrag = 0;
			else
				tbAuszahlungsbetrag.Value = offenerBetrag;

			// Focus moves to the amount box in both cases so the adviser can edit it.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            this.gb.Size = new System.Drawing.Size(307, 66);
            this.gb.TabIndex = 1;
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
            this.tbAuszahlungsbetrag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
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
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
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
            // ctlKreditAssistentEndfaellig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlKreditAssistentEndfaellig";
            this.Size = new System.Drawing.Size(312, 215);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when disposing explicitly, then lets the base
			// control clean up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
