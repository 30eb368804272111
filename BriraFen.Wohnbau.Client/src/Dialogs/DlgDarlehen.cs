/*
 * A Windows Forms dialog that edits a SonstigeDZ loan, with an optional grant (a second
 * SonstigeDZ) and an optional Zwischenfinanzierung. The caller must set SonstigeDZ and Adam before
 * the form loads, because their getters throw while unset. On load the dialog fills the combos and
 * copies the object's values into the controls. SetControls then shows or hides the grant tab, and
 * the event handlers are wired only after that. Write2Object copies the controls back into the
 * objects on OK, on every tab switch and before the timeline opens. OK closes the dialog only when
 * both objects pass validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgDarlehen : DlgDarlehen_vo
	{
		ToolTip tt = new ToolTip();
		// Felder und Konstruktoren

		SonstigeDZ sonstigeDZ;
		/// <summary>
		/// Null means no grant. Write2Object and pbOK_Click check this field directly, so the lazy
		/// Zuschuss getter does not bypass the check.
		/// </summary>
		SonstigeDZ zuschuss;
		/// <summary>
		/// Null means no Zwischenfinanzierung is being edited. Load, Write2Object and
		/// tbBetrag_TextChanged test this field rather than the property, which would create an
		/// instance.
		/// </summary>
		Zwischenfinanzierung zwf;
		Adam adam;
		ctlZwischenfinanzierung ctlZwf;
		
		/// <summary>
		/// When false, the loan type and the Zwischenfinanzierung checkbox are locked on load.
		/// </summary>
		bool isNew;
		
		public DlgDarlehen()
		{
			this.Load += new EventHandler( DlgDarlehen_Load );
		}
		#region Common Properties
		public SonstigeDZ SonstigeDZ
		{
			get 
			{
				if ( sonstigeDZ == null )
				{
					throw new NullReferenceException( "SonstigeDZ nicht initialisiert!" );
				}
				return sonstigeDZ;
			}
			set { sonstigeDZ = value; }
		}
		public SonstigeDZ Zuschuss
		{
			get
			{
				if ( zuschuss == null )
				{
					zuschuss = new SonstigeDZ();
				}
				return zuschuss;
			}
			set { zuschuss = value; }
		}
		public Adam Adam
		{
			get
			{
				if ( adam == null )
				{
					throw new NullReferenceException( "Adam nicht initialisiert!" );
				}
				return adam;
			}
			set { adam = value; }
		}
		/// <summary>
		/// Lazily creates an empty Zwischenfinanzierung bound to Adam.CurrentBeratung, so Adam must
		/// already be set.
		/// </summary>
		public Zwischenfinanzierung Zwischenfinanzierung
		{
			get
			{
				if ( zwf == null )
				{
					zwf = new Zwischenfinanzierung();
					zwf.Beratung = Adam.CurrentBeratung;
				}
				return zwf;
			}

			set { zwf = value; }
		}
		
		public bool IsNew
		{
			get { return isNew; }
			set { isNew = value; }
		}


		#endregion
		#region Viewer-Methoden
		private void DlgDarlehen_Load(object sender, EventArgs e)
		{
			this.Icon = Resourcer.GetObject( "BriraFen.Wohnbau.Resourcen.Images", "ico_app" ) as System.Drawing.Icon;
			this.tc.ImageList = WohnbauExplorer.GetSmallImageList( "tabpage" ) ;
			this.picBox.Image = Resourcer.GetBitmap( "BriraFen.Wohnbau.Resourcen.Images", "money" );

			ctlZwf = new ctlZwischenfinanzierung();
			this.ZwfPanel.Controls.Add( this.ctlZwf );

			// 
			// ctlZwf
			// 
			this.ctlZwf.Dock = DockStyle.Fill;
			this.ctlZwf.TabIndex = 0;
			// Cleared here and assigned its real object only after the values further down are
			// loaded.
			this.ctlZwf.Zwischenfinanzierung = null;			

			SetToolTips();

			foreach (TabPage _tp in tc.TabPages)
			{
				_tp.ImageIndex = 0;
			}

			// EventHandler
			pbOK.Click += new EventHandler( pbOK_Click );
			pbAbbrechen.Click += new EventHandler( pbAbbrechen_Click );
			
			// cboDarlehen init.
			cboDarlehen.DataSource = SonstigeDZTyp.ListDarlehen;
			cboDarlehen.DisplayMember = "Text";
			cboDarlehen.ValueMember = "Tag";

			// cboPeriode init.
			cboPeriode.DataSource = Periode.List;
			cboPeriode.DisplayMember = "Text";
			cboPeriode.ValueMember = "Tag";

			// get-Section
			
			if ( SonstigeDZ.Typ != null )
			{
				// Selects by the type's Tag, which matches ValueMember "Tag" set above.
				cboDarlehen.SelectedValue = SonstigeDZ.Typ.Tag;				
			}
			else
			{
				cboDarlehen.SelectedIndex = 0;
			}

			if ( !IsNew )
			{
				cboDarlehen.Enabled = false;
				chkZwf.Enabled = false;
			}
			tbBetrag.Value = SonstigeDZ.Betrag;
			tbBezeichnung.Text = SonstigeDZ.Bezeichnung;
			tbZusatz.Text = SonstigeDZ.Desc;
			tbLaufzeit.Value = SonstigeDZ.Laufzeit;

			chkZwf.Checked = ( SonstigeDZ.Zwischenfinanzierung != null ) ;

			if ( chkZwf.Checked )
			{
				ctlZwf.Enabled = true;
			}
			else
			{
				ctlZwf.Enabled = false;
			}

			// Zuschuss toggeln.
			SetControls();
			
			// Zwischenfinanzierung 'einschalten'
			if ( zwf != null )
			{
				// Seeds the Zwischenfinanzierung amount with the loan amount shown in tbBetrag.
				this.Zwischenfinanzierung.Betrag = this.tbBetrag.Value;
			}

			ctlZwf.Zwischenfinanzierung = this.zwf;
			ctlZwf.Beratung = Adam.CurrentBeratung;
			ctlZwf.OnViewerLoad();
			ctlZwf.OnViewerActivate();

			ctlZuschuesseKondition.Adam = Adam;
			ctlZuschuesseKondition.SonstigeDZ = this.SonstigeDZ;
			ctlZuschuesseKondition.OnViewerLoad();
			ctlZuschuesseKondition.OnViewerActivate();

			// The handlers are attached only after all initial values are set, so filling the
			// controls above does not trigger SetControls, Write2Object or the recalculations.
			cboDarlehen.SelectedIndexChanged += new EventHandler( cboDarlehen_SelectedIndexChanged );
			chkZwf.CheckedChanged += new EventHandler( this.chkZwf_CheckedChanged );
			this.lbZeitlinie.Click += new EventHandler( this.lbZeitlinie_Click );
			this.tbBetrag.TextChanged += new EventHandler( this.tbBetrag_TextChanged );
			this.tbBetragZuschuss.TextChanged += new EventHandler( tbBetragZuschuss_TextChanged );
			this.cboPeriode.SelectedIndexChanged += new EventHandler( cboPeriode_SelectedIndexChanged );
			this.tc.SelectedIndexChanged += new EventHandler( tc_SelectedIndexChanged );
			this.tc.SelectedIndex = 0;
		}

		private void SetToolTips()
		{
			tt.SetToolTip( this.cboDarlehen, "Darlehensart" );
			tt.SetToolTip( this.cboPeriode, "Periode" );
			tt.SetToolTip( this.tbBetrag, "Höhe des Darlehens" );
			tt.SetToolTip( this.tbBetragZuschuss, "Höhe des Zuschusses" );
			tt.SetToolTip( this.tbBezeichnung, "Bezeichnung" );
			tt.SetToolTip( this.tbBezeichnungZuschuss, "Bezeichnung des Zuschusses" );
			tt.SetToolTip( this.tbLaufzeit, "Laufzeit des Darlehens" );
			tt.SetToolTip( this.tbLaufzeitZuschuss, "Laufzeit des Zuschusses" );
		}
		private void SetControls()
		{
			Guid _guid = Guid.Empty;
			
			try
			{
				// If SelectedValue is null or not a Guid, this cast throws. _guid then stays
				// Guid.Empty, the finally block assigns that value, and the exception propagates.
				_guid = (Guid) cboDarlehen.SelectedValue;
				if ( (Guid)cboDarlehen.SelectedValue == SonstigeDZTyp.ID_Darlehen )
				{
					// The counts 3 and 2 track whether tpZuschuss is currently present, so the
					// page is never removed twice or added twice.
					if ( tc.TabPages.Count == 3 )
					{
						tc.TabPages.Remove( this.tpZuschuss ) ;
						tc.SelectedIndex = 0;
					}
					// Dropping the grant here makes Write2Object skip it and detaches it from the
					// loan via Sdz.
					zuschuss = null;
					SonstigeDZ.Sdz = null;
				}
				else
					if ( (Guid)cboDarlehen.SelectedValue == SonstigeDZTyp.ID_DarlehenZuschuss )
					{
						if ( tc.TabPages.Count == 2 ) 
						{
							tc.TabPages.Add( tpZuschuss ) ;
						}

						// Reading Zuschuss creates an empty grant when none exists, so switching
						// to the combined type starts with default values.
						tbBetragZuschuss.Value = Zuschuss.Betrag;
						tbBezeichnungZuschuss.Text = Zuschuss.Bezeichnung;
						tbZusatzZuschuss.Text = Zuschuss.Desc;
						if ( Zuschuss.Periode != null )
						{
							cboPeriode.SelectedItem = Zuschuss.Periode;
						}
						else
						{
							cboPeriode.SelectedIndex = 0;
						}
						tbLaufzeitZuschuss.Value = Zuschuss.Laufzeit;
						SetLabelMonatlich();
					}
			}
			finally
			{
				// Restores the selection captured before the tab pages were changed.
				cboDarlehen.SelectedValue = _guid;
			}
		}
		private bool Write2Object()
		{
			// Only a failed ctlZwf.OnViewerDeactivate makes this false. Validation results are not
			// returned; callers read IsValid themselves.
			bool _ret = true;

			SonstigeDZ.Typ = (SonstigeDZTyp) cboDarlehen.SelectedItem ;
			SonstigeDZ.Bezeichnung = tbBezeichnung.Text;
			SonstigeDZ.Desc = tbZusatz.Text;
			SonstigeDZ.Betrag = tbBetrag.Value;
			SonstigeDZ.Laufzeit = (int) tbLaufzeit.Value;

			if ( zuschuss != null )
			{
				Zuschuss.Bezeichnung = tbBezeichnungZuschuss.Text;
				Zuschuss.Betrag = tbBetragZuschuss.Value;
				Zuschuss.Desc = tbZusatzZuschuss.Text;
				Zuschuss.Periode = (Periode) cboPeriode.SelectedItem;
				Zuschuss.Laufzeit = (int) tbLaufzeitZuschuss.Value;

				// Füge den Zuschuss zum SonstigeDZ-Objekt hinzu ...
				SonstigeDZ.Sdz = Zuschuss;
				// The grant is validated before the loan, and pbOK_Click checks each object's
				// IsValid separately.
				Zuschuss.Validate();
			}
			if ( zwf != null )
			{
				if ( !ctlZwf.OnViewerDeactivate() )
				{
					_ret = false;
				}
				SonstigeDZ.Zwischenfinanzierung = this.zwf;
			}
			SonstigeDZ.Validate();
			return _ret;
		}
		#endregion
		#region Eventhandler
		private void pbOK_Click(object sender, EventArgs e)
		{
			if ( Write2Object() )
			{
				// Loan errors are reported first. Grant errors are shown only once the loan itself
				// is valid.
				if ( SonstigeDZ.IsValid )
				{
					if ( zuschuss != null )
					{
						if ( !Zuschuss.IsValid )
						{
							MessageBox.Show( this, Zuschuss.BrokenRules.ToString(), "Fehlerhafte Eingabe beim Zuschuss", MessageBoxButtons.OK, MessageBoxIcon.Error );
							return;
						}
					}
					// Setting DialogResult closes the modal dialog. Cancel uses Abort, not Cancel.
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					MessageBox.Show( this, SonstigeDZ.BrokenRules.ToString(), "Fehlerhafte Eingaben", MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}

		

		private void cboDarlehen_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetControls();
		}

		private void lbZeitlinie_Click(object sender, EventArgs e)
		{
			// Writes pending edits first so the timeline reflects the current inputs. The return
			// value is ignored.
			this.Write2Object();
			DlgZeitlinie _dlg = null;
			Zeitlinie _z = null;

			_z = this.SonstigeDZ.GetZeitlinie();
			_dlg = new DlgZeitlinie( _z );
			_dlg.ShowDialog() ;
			_dlg.Dispose();
		}

		private void chkZwf_CheckedChanged(object sender, EventArgs e)
		{
			// Wenn in der CheckBox auf false geschaltet wird => Zwf auf null setzen
			if ( !this.chkZwf.Checked )
			{
				// Clears both the dialog's reference and the loan's own, so Write2Object does not
				// attach it again.
				this.Zwischenfinanzierung = null;
				SonstigeDZ.Zwischenfinanzierung = null;
				ctlZwf.Enabled = false;
			}
			else
			{
				ctlZwf.Enabled = true;
				// Uses the property getter, which creates a fresh Zwischenfinanzierung if needed.
				// It is seeded with the loan amount and then recalculated.
				ctlZwf.Zwischenfinanzierung = this.Zwischenfinanzierung;
				ctlZwf.Beratung = Adam.CurrentBeratung;
				ctlZwf.Zwischenfinanzierung.Betrag = this.tbBetrag.Value;
				ctlZwf.Calculate();
			}
		}

		private void tbBetrag_TextChanged(object sender, EventArgs e)
		{
			// Keeps the Zwischenfinanzierung amount in step with the loan amount, but only while
			// one exists.
			if ( this.zwf != null )
			{
				this.Zwischenfinanzierung.Betrag = this.tbBetrag.Value;
				ctlZwf.Calculate();
			}
		}

		private void tbBetragZuschuss_TextChanged(object sender, EventArgs e)
		{
			SetLabelMonatlich();
		}
		
		private void cboPeriode_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetLabelMonatlich();
		}

		private void SetLabelMonatlich()
		{
			if ( cboPeriode.SelectedItem != null )
			{
				// The period value (its Tag) is cast to int and passed, with the grant amount, to
				// GetValueMonatlich. The result is formatted to 2 decimals. Reading Zuschuss here
				// creates a grant object when none exists.
				lbMonatlich.Text = string.Format( "{0} monatlich", Format.Betrag( this.Zuschuss.GetValueMonatlich( tbBetragZuschuss.Value, (int) cboPeriode.SelectedValue ), 2 ) );
			}
		}
		#endregion

		private void tc_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Copies the controls back on every tab switch, and this includes deactivating ctlZwf
			// when a Zwischenfinanzierung exists.
			Write2Object();
		}

	}
}
