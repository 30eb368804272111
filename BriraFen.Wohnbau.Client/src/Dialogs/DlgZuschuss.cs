/*
 * Edits one grant or charge (SonstigeDZ) in a modal dialog, together with an optional interim
 * financing attached to it. Callers set SonstigeDZ and Adam, and IsNew where needed, before the
 * form loads, because the Load handler reads them at once. Load fills the controls from the object
 * and calls SetControls to show or hide fields by grant type; only after that are the change
 * handlers attached, so the initial fill does not trigger them. Write2Object copies the controls
 * back and validates, and OK, tab switches and the timeline link all go through it. Interim
 * financing counts as in use whenever the zwf field is non-null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgZuschuss : Dialogs.DlgZuschuss_vo
	{

		private BriraFen.Wohnbau.Bll.SonstigeDZ sonstigeDZ;
		private BriraFen.Wohnbau.Bll.Zwischenfinanzierung zwf;
		private bool isNew;
		private BriraFen.Wohnbau.Bll.Adam adam;
		private System.Windows.Forms.ToolTip tt = new ToolTip();

		public DlgZuschuss()
		{
			this.Load += new EventHandler(this.DlgZuschussNeu_Load);
		}

		#region "Properties "
		/// <summary>
		/// Must be set before the form loads; reading it while unset throws instead of returning
		/// null.
		/// </summary>
		public BriraFen.Wohnbau.Bll.SonstigeDZ SonstigeDZ
		{
			get
			{
				if (this.sonstigeDZ == null)
				{
					throw new NullReferenceException("SonstigeDZ nicht initialisiert!");
				}
				return this.sonstigeDZ;
			}
			set
			{
				this.sonstigeDZ = value;
			}
		}
		/// <summary>
		/// Creates an empty Zwischenfinanzierung on first read, so reading this property also makes
		/// the zwf field non-null; code that only tests whether one exists reads the field
		/// directly.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Zwischenfinanzierung Zwischenfinanzierung
		{
			get
			{
				if (this.zwf == null)
				{
					this.zwf = new BriraFen.Wohnbau.Bll.Zwischenfinanzierung();
				}
				return this.zwf;
			}
			set
			{
				this.zwf = value;
			}
		}
		public bool IsNew
		{
			get
			{
				return isNew;
			}
			set
			{
				isNew = value;
			}
		}
		public BriraFen.Wohnbau.Bll.Adam Adam
		{
			get
			{
				if (this.adam == null)
				{
					throw new NullReferenceException("Adam nicht initialisiert!");
				}
				return this.adam;
			}
			set
			{
				this.adam = value;
			}
		}
		#endregion

		#region "Methoden"

		private void SetControls() 
		{
			// The one-off grant is the only type that can carry interim financing and has no
			// period, duration or changes tab; every other type shows those fields and drops any
			// interim financing.
			if (((BriraFen.Wohnbau.Bll.SonstigeDZTyp)(this.cboZuschuss.SelectedItem)) == BriraFen.Wohnbau.Bll.SonstigeDZTyp.GetSonstigeDZTyp(BriraFen.Wohnbau.Bll.SonstigeDZTyp.ID_EinmaligZuschuss))
			{
				if (isNew == true)
				{
					this.chkZwf.Enabled = true;
				}
				else
				{
          // For an existing entry the interim financing editor is enabled only if the stored
          // object already has one.
          if(SonstigeDZ.Zwischenfinanzierung == null)
          {
            this.ctlZwischenfinanzierung.Enabled = false;
          }
          else
          {
            this.ctlZwischenfinanzierung.Enabled = true;
          }
				}
				this.tc.TabPages.Remove(tpAenderungen);
				this.lbPeriode.Visible = false;
				this.cboPeriode.Visible = false;
				this.lbLaufzeit.Visible = false;
				this.tbLaufzeit.Visible = false;
				this.lbMonatlich.Visible = false;
				this.lbZeitlinie.Visible = false;
			}
			else
			{
				// Clearing through the setter drops any interim financing, so Write2Object skips
				// it for periodic types.
				this.Zwischenfinanzierung = null;
				// The changes tab is re-added only when a single page is left, which keeps
				// repeated type switches from adding it twice.
				if (tc.TabPages.Count == 1)
				{
					tc.TabPages.Add(tpAenderungen);
				}
				this.chkZwf.Enabled = false;
				this.ctlZwischenfinanzierung.Enabled = false;
				this.lbPeriode.Visible = true;
				this.cboPeriode.Visible = true;
				this.lbLaufzeit.Visible = true;
				this.tbLaufzeit.Visible = true;
				this.lbZeitlinie.Visible = true;
				this.lbMonatlich.Visible = true;
				// The business object computes the monthly figure from the amount and the period's
				// Tag as an int, and it is shown with two decimals.
				this.lbMonatlich.Text = String.Format("{0} monatlich", BriraFen.Wohnbau.Bll.Format.Betrag(this.SonstigeDZ.GetValueMonatlich(tbBetrag.Value, (int)cboPeriode.SelectedValue), 2));
			}
		}

		void DlgZuschussNeu_Load(object sender, EventArgs e) 
		{
			pbOK.Click += new EventHandler(this.pbOK_Click);
			pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);
			this.Icon = BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			this.tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
			this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			this.SetToolTips();
			foreach (TabPage page in tc.TabPages) 
			{
				page.ImageIndex = 0;
			}
			// Data sources and member names are set before SelectedValue, so the values resolve by
			// Tag against the bound lists.
			this.cboZuschuss.DataSource = BriraFen.Wohnbau.Bll.SonstigeDZTyp.ListZuschuss;
			this.cboZuschuss.DisplayMember = "Text";
			this.cboZuschuss.ValueMember = "Tag";
			this.cboPeriode.DataSource = BriraFen.Wohnbau.Bll.Periode.List;
			this.cboPeriode.DisplayMember = "Text";
			this.cboPeriode.ValueMember = "Tag";
			this.cboZuschuss.SelectedValue = SonstigeDZ.Typ.Tag;
			this.cboPeriode.SelectedValue = this.SonstigeDZ.Periode.Tag;
			this.tbBezeichnung.Text = this.SonstigeDZ.Bezeichnung;
			this.tbDesc.Text = SonstigeDZ.Desc;
			this.tbBetrag.Value = this.SonstigeDZ.Betrag;
			this.tbLaufzeit.Value = Convert.ToDecimal(this.SonstigeDZ.Laufzeit);
			// Everything is locked first and unlocked only for a new entry, so the grant type of
			// an existing entry cannot be changed.
			this.chkZwf.Enabled = false;
			this.cboZuschuss.Enabled = false;
			this.ctlZwischenfinanzierung.Enabled = false;
			if (this.IsNew == true)
			{
				this.chkZwf.Enabled = true;
				this.cboZuschuss.Enabled = true;
			}
			else
			{
				// Handlers are not attached yet, so setting Checked here does not run
				// chkZwf_CheckedChanged and creates no new interim financing.
				this.chkZwf.Checked = !(zwf == null);
			}
			this.SetControls();
			// zwf
			ctlZwischenfinanzierung.Zwischenfinanzierung = zwf;
			ctlZwischenfinanzierung.Beratung = Adam.CurrentBeratung;
			if (zwf != null) 
			{
				ctlZwischenfinanzierung.Zwischenfinanzierung.Betrag = this.tbBetrag.Value;
			}
			ctlZwischenfinanzierung.OnViewerLoad();
			ctlZwischenfinanzierung.OnViewerActivate();
			// zuschuss
			ctlZuschuesseKondition.SonstigeDZ = SonstigeDZ;
			ctlZuschuesseKondition.Adam = Adam;
			ctlZuschuesseKondition.OnViewerLoad();
			ctlZuschuesseKondition.OnViewerActivate();
			// Eventhandler
			cboZuschuss.SelectedIndexChanged += new EventHandler(this.cboZuschuss_SelectedIndexChanged);
			tc.SelectedIndexChanged += new EventHandler(this.tc_SelectedIndexChanged);
			tbBetrag.TextChanged += new EventHandler(tbBetrag_TextChanged);
			cboPeriode.SelectedIndexChanged += new EventHandler(cboPeriode_SelectedIndexChanged);
			chkZwf.CheckedChanged += new EventHandler(chkZwf_CheckedChanged);
			lbZeitlinie.LinkClicked += new LinkLabelLinkClickedEventHandler(lbZeitlinie_LinkClicked);
		}

		private void SetToolTips() 
		{
			this.tt.SetToolTip(this.cboZuschuss, "Art des Zuschusses/der Belastung");
			this.tt.SetToolTip(this.cboPeriode, "Periode");
			this.tt.SetToolTip(this.tbBetrag, "Höhe des Betrages");
			this.tt.SetToolTip(this.tbBezeichnung, "Bezeichnung");
			this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
		}

		/// <summary>
		/// Returns false only when the interim financing editor rejects its input; rule errors are
		/// collected by Validate, and the caller checks them through IsValid.
		/// </summary>
		private bool Write2Object() 
		{
			bool retVal = true;
			this.SonstigeDZ.Bezeichnung = this.tbBezeichnung.Text;
			this.SonstigeDZ.Desc = tbDesc.Text;
			this.SonstigeDZ.Betrag = this.tbBetrag.Value;
			this.SonstigeDZ.Typ = ((BriraFen.Wohnbau.Bll.SonstigeDZTyp)(this.cboZuschuss.SelectedItem));
			if (zwf != null) 
			{
				if (this.isNew) 
				{
					// A new entry has no interim financing object yet, so one is created on the
					// grant before values are copied into it.
					this.SonstigeDZ.Zwischenfinanzierung = this.SonstigeDZ.CreateZwischenfinanzierung();
				}
				// The editor's result becomes the return value; the due date, drawdown and type
				// are then copied from zwf into the grant's own object.
				retVal = ctlZwischenfinanzierung.OnViewerDeactivate();
				this.SonstigeDZ.Zwischenfinanzierung.Faelligkeit = this.zwf.Faelligkeit;
				this.SonstigeDZ.Zwischenfinanzierung.Inanspruchnahme = this.zwf.Inanspruchnahme;
				this.SonstigeDZ.Zwischenfinanzierung.Typ = this.zwf.Typ;
			}
			this.SonstigeDZ.Laufzeit = (int)this.tbLaufzeit.Value;
			this.SonstigeDZ.Sdz = SonstigeDZ;
			this.SonstigeDZ.Periode = ((BriraFen.Wohnbau.Bll.Periode)(this.cboPeriode.SelectedItem));
			this.SonstigeDZ.Validate();
			return retVal;
		}

		#endregion

		#region "EventHandler"

		/// <summary>
		/// The dialog closes with OK only when the input was accepted and the rules pass; otherwise
		/// the broken rules are listed and the dialog stays open.
		/// </summary>
		private void pbOK_Click(object sender, System.EventArgs e) 
		{
			if (this.Write2Object()) 
			{
				if (this.SonstigeDZ.IsValid) 
				{
					this.DialogResult = DialogResult.OK;
				}
				else 
				{
					MessageBox.Show(this, this.SonstigeDZ.BrokenRules.ToString(), "Fehlerhafte Eingaben", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e) 
		{
			// Cancelling reports Abort rather than Cancel, so callers must test for that value.
			this.DialogResult = DialogResult.Abort;
		}

		private void cboZuschuss_SelectedIndexChanged(object sender, EventArgs e) 
		{
			SetControls();
		}

		void cboPeriode_SelectedIndexChanged(object sender, EventArgs e) 
		{
			this.lbMonatlich.Text = String.Format("{0} monatlich", BriraFen.Wohnbau.Bll.Format.Betrag(this.SonstigeDZ.GetValueMonatlich(tbBetrag.Value, (int)cboPeriode.SelectedValue), 2));
		}

		private void tc_SelectedIndexChanged(object sender, EventArgs e) 
		{
			// Writing back on every tab switch lets the conditions tab work from the current
			// input; the result is not checked here.
			this.Write2Object();
		}

		void tbBetrag_TextChanged(object sender, EventArgs e) 
		{
			this.lbMonatlich.Text = String.Format("{0} monatlich", BriraFen.Wohnbau.Bll.Format.Betrag(this.SonstigeDZ.GetValueMonatlich(tbBetrag.Value, (int)cboPeriode.SelectedValue), 2));
			// wenn der Zahlungsausfall bei Vollauszahung benötigt wird
			if(zwf != null)
			{
				// The interim financing follows the grant amount, so it is recalculated on every
				// change.
				ctlZwischenfinanzierung.Zwischenfinanzierung.Betrag = this.tbBetrag.Value;
				ctlZwischenfinanzierung.Calculate();
			}
		}

		void chkZwf_CheckedChanged(object sender, EventArgs e) 
		{
			this.ctlZwischenfinanzierung.Enabled = chkZwf.Checked;
			if (chkZwf.Checked) 
			{
				// Reading the property creates the interim financing on first check, which makes
				// zwf non-null for Write2Object.
				this.ctlZwischenfinanzierung.Zwischenfinanzierung = this.Zwischenfinanzierung;
				this.ctlZwischenfinanzierung.Beratung = this.Adam.CurrentBeratung;
				// wenn der Zahlungsausfall bei Vollauszahung benötigt wird
				ctlZwischenfinanzierung.Zwischenfinanzierung.Betrag = this.tbBetrag.Value;
				ctlZwischenfinanzierung.Calculate();
			}
			else 
			{
				// Clearing both the editor and the field means that unchecking discards the
				// interim financing entered so far.
				this.ctlZwischenfinanzierung.Zwischenfinanzierung = null;
				this.zwf = null;
			}
		}

		void lbZeitlinie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) 
		{
			// aktuelle Daten einstellen
			Write2Object();
			DlgZeitlinie dialog = null;
			BriraFen.Wohnbau.Bll.Zeitlinie zeitlinie = null;
			zeitlinie = SonstigeDZ.GetZeitlinie();
			dialog = new DlgZeitlinie(zeitlinie);
			dialog.ShowDialog();
			// Disposed explicitly because a form shown with ShowDialog is not disposed when it
			// closes.
			dialog.Dispose();
		}
		#endregion
	}
}
