/*
 * Edits one Bank record in a form. OnViewerActivate copies the bank's fields into text boxes,
 * OnViewerDeActivate writes the trimmed text back, and Ok saves and closes. EditObject must hold a
 * Bank before activation, since every Bank access casts it.
 */
namespace BriraFen.Dallelio.Gui {
	using System;
	using System.Collections.Specialized;
	using System.Windows.Forms;
	using BriraFen.Framework.Interfaces ;
	using BriraFen.Framework.Persistence;
	using BriraFen.Framework.Common;
	using BriraFen.Framework.Java;
	using BriraFen.Dallelio.BusinessObjects;

	public class DlgEditBanken : DlgEditBanken_vo, IViewer, IObserver {
		private object editObject= null;
		private string dlgDesc=string.Empty;

		public DlgEditBanken() {
		}
		public StringCollection EnabledMenuItems {
			get{return null;}
		}
		public object EditObject {
			get {
				return editObject;
			}
			set {
			    editObject = value;
			}
		}
		public Bank Bank {
			get {
				// A non-Bank EditObject throws InvalidCastException here.
				return (Bank) editObject;
			}
		}
		public ObjectFactory ObjectFactory {
			get {return Bank.ObjectFactory;}
		}
		public string DlgDesc {
			get {
				return dlgDesc;
			}
			set {
				dlgDesc=value;
			}
		}
		/// <summary>
		/// Handlers are attached on each call, so loading twice would make Ok save twice.
		/// </summary>
		public bool OnViewerLoad() {
			this.Text = DlgDesc;
			this.pb_Exit.Click += new EventHandler(onExit);
			this.pb_Ok.Click += new EventHandler(onSave);
			return true;
		}
		public bool OnViewerDeActivate() {
			Bank.Blz = tbBlz.Text.Trim();
			// Turns the placeholder shown for an empty Firma1 back into an empty string, so an
			// untouched empty name is stored unchanged.
			Bank.Firma1 = tbFirma1.Text.Trim() == "<undefiniert>" ? string.Empty : tbFirma1.Text.Trim();
			Bank.Firma2 = tbFirma2.Text.Trim();
			Bank.Ort = tbOrt.Text.Trim();
			Bank.Plz = tbPlz.Text.Trim();
			Bank.Strasse = tbStrasse.Text.Trim();
			Bank.Telefon1 = tbTel.Text.Trim();
			return true;
		}
		public bool OnViewerActivate() {
			tbBlz.Text = Bank.Blz.ToString().Trim();
			if(Bank.Firma1.ToString()!=string.Empty){
			  tbFirma1.Text = Bank.Firma1.ToString().Trim();
			}else{
			  // Shown only when Firma1 is empty.
			  tbFirma1.Text = "<undefiniert>";  
			}
			tbFirma2.Text = Bank.Firma2.ToString().Trim();
			tbOrt.Text = Bank.Ort.ToString().Trim();
			tbPlz.Text = Bank.Plz.ToString().Trim();
			tbStrasse.Text = Bank.Strasse.ToString().Trim();
			tbTel.Text = Bank.Telefon1.ToString().Trim();
			return true;
		}
		void onSave(object sender, EventArgs e) {
			if (OnViewerDeActivate()){
  				 // Runs only after the text boxes are copied into the Bank; OnViewerDeActivate
  				 // returns true.
  				 Bank.Save();
				 this.Close() ;
			}
		}
		void onExit(object sender, EventArgs e) {
			this.Close() ;
		}
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e) {
			switch(e.EventType) {
				case "put your changes here" : break;
			}
		}
	}
}
