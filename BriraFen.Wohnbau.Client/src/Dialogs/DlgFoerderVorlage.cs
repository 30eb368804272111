/*
 * Hosts a viewer control for a FoerderVorlage, creating the control by reflection from the
 * template's ViewerType. Vorlage must be set before the form loads. Load saves the Content and
 * Zwischenfinanzierung of the template's Foerderung context, so cancel can put them back. While
 * the dialog is open, it subscribes to the static FoerderVorlage.OnValidate event to show
 * validation messages. OK closes the dialog only when the viewer agrees to deactivate, and the
 * Zeitlinie label opens a timeline dialog for templates that have one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Client.Dialogs {
	/// <summary>
	/// Beratung, Stichtag und Förderung sind beteiligt.
	/// </summary>
	public class DlgFoerderVorlage : BriraFen.Wohnbau.Client.Dialogs.DlgFoerderVorlage_vo {
		/// <summary>
		/// Holds the Foerderung content as it was at load; cancel writes it back.
		/// </summary>
		private string							saveContext				= string.Empty;
		private FoerderStichtag					stichtag				= null;
		private FoerderVorlage					vorlage					= null;
		private IViewerStichtag					viewStichtag			= null;
		private IViewerVorlage					viewVorlage				= null;
		/// <summary>
		/// Holds the Zwischenfinanzierung present at load. A null value means there was none, and
		/// cancel then removes any financing added in the meantime.
		/// </summary>
		private Zwischenfinanzierung			saveZwischenfinanzierung= null;
		
		private bool							isNew;

		public DlgFoerderVorlage() {
			this.Load		+= new System.EventHandler(DlgFoerderVorlage_Load);
		}

		private string SaveContext {
			get {return saveContext;}
			set {saveContext = value;}
		}

		private Zwischenfinanzierung SaveZwischenfinanzierung {
			get {return saveZwischenfinanzierung;}
			set {saveZwischenfinanzierung = value;}
		}

		public bool IsNew {
			get {
				return isNew;
			}
			set {
				isNew = value;
			}
		}

		public FoerderStichtag Stichtag {
			get {
				if (stichtag == null) {
					throw new NullReferenceException("DlgFoerderVorlage.Stichtag nicht initialisiert!");
				}
				return stichtag;
			}
			set {
				stichtag = value;
			}
		}

		/// <summary>
		/// Needs Stichtag to be set, and yields null when its context is not a Beratung.
		/// </summary>
		public Beratung Beratung {
			get {
				return Stichtag.Context as Beratung;
			}
		}

		public FoerderVorlage Vorlage {
			get {
				if (vorlage == null) {
					throw new NullReferenceException("DlgFoerderVorlage.Vorlage nicht initialisiert!");
				}
				return vorlage;
			}
			set {
				vorlage = value;
			}
		}

		public IViewerStichtag ViewStichtag {
			get {return viewStichtag;}
			set {viewStichtag = value;}
		}

		public IViewerVorlage ViewVorlage {
			get {return viewVorlage;}
			set {viewVorlage = value;}
		}

		private void DlgFoerderVorlage_Load(object sender, EventArgs e) {
			Foerderung		f					= null;
			string			sRes				= "BriraFen.Wohnbau.Resourcen.Images";

			try {
				this.Icon			= Resourcer.GetObject(sRes, "ico_app") as System.Drawing.Icon;

				pb_OK.Click						+= new EventHandler(pb_OK_Click);
				pb_Abbruch.Click			+= new EventHandler(pb_Abbruch_Click);
				this.lbZeitlinie.Click			+= new EventHandler(lbZeitlinie_Click);

				// The snapshot is only taken when the context is a Foerderung.
				f						= Vorlage.Context as Foerderung;

				if (f != null) {
					SaveContext				= f.Content;
					SaveZwischenfinanzierung	= f.Zwischenfinanzierung;
				}

				// OnValidate is reached through the type name, so it is a static event. The Closed
				// handler removes the subscription again; otherwise the event would keep
				// referencing this dialog after it closes. Removing with a new delegate works
				// because delegates compare equal by target and method.
				FoerderVorlage.OnValidate += new BriraFen.Wohnbau.Core.Bll.ValidationEventHandler(this.FoerderVorlage_OnValidate);
				this.Closed						+= new EventHandler(DlgFoerderVorlage_Closed);

				// Controls holen
				ViewVorlage						= Vorlage.ViewerType.Assembly.CreateInstance(Vorlage.ViewerType.FullName) as IViewerVorlage;

				// Assembly.CreateInstance calls the parameterless constructor. The result is null
				// if the type is not found in its assembly, or if "as" fails because the type does
				// not implement IViewerVorlage.
				if (ViewVorlage == null) {
					throw new NullReferenceException(string.Format("IViewerVorlage {0} konnte nicht instanziert werden! (Interface nicht implementiert?)", Vorlage.ViewerType.FullName));
				}

				// The template is handed over before OnViewerLoad, so the viewer has its data
				// while loading.
				ViewVorlage.FoerderVorlage		= this.Vorlage;

				panelFoerderdaten.Controls.Clear();
				panelFoerderdaten.Controls.Add(ViewVorlage as Control);

				// The viewer is loaded, then activated. A false result from either step aborts
				// Load with an exception.
				if (!ViewVorlage.OnViewerLoad()) {
					throw new WohnbauException("Fehler beim Laden der Controls im DlgFoerderVorlage!");
				}
				if (!ViewVorlage.OnViewerActivate()) {
					throw new WohnbauException("Fehler beim Aktivieren der Controls im DlgFoerderVorlage!");
				}

				// The form is sized from the viewer plus a margin. For example, a 600×400 viewer
				// gives a 610×500 dialog.
				this.Size						= new Size(((Control)ViewVorlage).Size.Width + 10, ((Control)ViewVorlage).Size.Height + 100);
			}
			catch (Exception ex) {

				// Every failure is rewrapped, with the full text of the inner exception added to
				// the message.
				throw new WohnbauException(@"DlgFoerderVorlage_Load: " + ex.ToString(), ex);
			}
		}

		private void pb_OK_Click(object sender, EventArgs e) {
			// Eingaben müssen validiert werden...

			if (ViewVorlage.OnViewerDeactivate()) {
				// When OnViewerDeactivate returns false, the dialog stays open with the entries
				// unchanged.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Öffnet den Dialog zur Bearbeitung der Zeitlinie
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbZeitlinie_Click(object sender, System.EventArgs e) {
			DlgZeitlinie	dlg		= null;
			Zeitlinie		z		= null;

			// Only templates implementing IZeitlinie open the dialog. A missing timeline or an
			// empty parameter list does nothing.
			if (Vorlage is IZeitlinie) {

				z				= ((IZeitlinie)this.Vorlage).GetZeitlinie();

				if (z == null) {
					return;
				}
				// Invertiert is set on the returned timeline before it is shown.
				z.Invertiert	= true;

				if (z.ParameterList.Count <= 0) {
					return;
				}

				dlg				= new DlgZeitlinie(z);

				dlg.ShowDialog();
				// A form shown with ShowDialog is not disposed on close, so it is disposed here.
				dlg.Dispose();
			}
		}

		private void pb_Abbruch_Click(object sender, EventArgs e) {
			Foerderung		f					= null;

			// Puts back the content saved at load.
			f				= Vorlage.Context as Foerderung;
			f.Content		= SaveContext;

			// If there was no financing at load but one exists now, it is removed before the
			// property is reset to null.
			if (SaveZwischenfinanzierung == null &&
				f.Zwischenfinanzierung != null) {
				f.Zwischenfinanzierung.Remove();
			}
			f.Zwischenfinanzierung	= SaveZwischenfinanzierung;

			this.DialogResult = DialogResult.Abort;
		}

		private void InitializeComponent() {

		}

		// *** Eventhandler ***
		#region Eventhandler
		private void FoerderVorlage_OnValidate(object sender, BriraFen.Wohnbau.Core.Bll.ValidationEventArgs e) {

			// Shows the message of the provider that raised the validation.
			this.tbValidate.Text	= e.Provider.ValidationMessage;
		}

		private void DlgFoerderVorlage_Closed(object sender, EventArgs e) {
			// Unsubscribes from the static event so that later validations no longer touch this
			// closed dialog.
			FoerderVorlage.OnValidate -= new BriraFen.Wohnbau.Core.Bll.ValidationEventHandler(this.FoerderVorlage_OnValidate);
		}
		#endregion
	}
}
