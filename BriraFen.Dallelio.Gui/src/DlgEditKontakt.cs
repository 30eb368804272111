/*
 * A dialog that edits one contact belonging to a customer. The caller sets Kunde and EditObject,
 * which must hold a Kontakt, and then calls OnViewerLoad to fill the four combo boxes, followed by
 * OnViewerActivate to copy the contact's values into the controls. That order matters because
 * SelectedValue only matches items once the data sources are bound. Pressing OK runs
 * OnViewerDeactivate, which writes the control values back into the same Kontakt, and closes the
 * dialog with OK only if that succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects.DataLayer;



namespace BriraFen.Dallelio.Gui 
{ 
	/// <summary>
	/// Zusammenfassung für DlgEditKontakt.
	/// </summary>
	public class DlgEditKontakt : DlgEditKontakt_vo
	{
		#region Felder
		public DallelioFactory factory=null;
		private object editObject=null;
		Kunde kunde=null;
		#endregion
		#region Konstruktor
		public DlgEditKontakt(DallelioFactory factory)
		{
			this.factory=factory;
		}
		#endregion
		#region Eigenschaften
		public object EditObject
			{
				get
				{
					return this.editObject;
				}
				set
				{
					this.editObject=value;
				}
			}
	
		public Kunde Kunde
			{
				get
				{
					return this.kunde;
				}
				set
				{
					this.kunde=value;
				}
			}
	
		public Kontakt Kontakt
			{
				get
				{
					return (Kontakt)this.editObject;
				}
			}
			/// <summary>
			/// Every read calls factory.GetMitarbeiterList and builds a new list of name/PK items
			/// from the first table, so callers get fresh data each time.
			/// </summary>
			public ArrayList Mitarbeiter
			{
				get
				{
					ArrayList list=new ArrayList();
					DataSet ds=new DataSet();
					DataTable dt=null;
					Betreuer betr=new Betreuer();
					ListItem listItem=null;

				
					ds=factory.GetMitarbeiterList();
					dt=ds.Tables[0];
					foreach(DataRow row in dt.Rows)
					{
						listItem=new ListItem(row["Vorname"].ToString().Trim()+" "+row["Nachname"].ToString().Trim(),(Guid)row["PK"]);
						list.Add(listItem);
					}
					return  list;
		
				}
			}
		#endregion
		#region Methoden
		/// <summary>
		/// Kunde must already be set, because this reads kunde.Konten.
		/// </summary>
		public  void OnViewerLoad() 
		{
			ListItem listItem=null;
			ArrayList list=null;
			base.Icon=BriraFen.Framework.Utility.Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_kontakt16");
			this.pb_OK.Click += new System.EventHandler(this.pb_OK_Click);
			this.pb_Exit.Click +=new System.EventHandler(this.pb_Exit_Click);
			this.cboKontaktart.DataSource=DieKontaktArten.List;
			this.cboKontaktart.DisplayMember="TextValue";
			this.cboKontaktart.ValueMember="Value";
			this.cboKontaktart.SelectedIndex=0;
  
			this.cboKontakttyp.DataSource=DieKontaktTypen.List;
			this.cboKontakttyp.DisplayMember="TextValue";
			this.cboKontakttyp.ValueMember="Value";
			this.cboKontakttyp.SelectedIndex=0;

			this.cboBetreuer.DataSource=Mitarbeiter;
			this.cboBetreuer.DisplayMember="TextValue";
			this.cboBetreuer.ValueMember="Value";
			if(this.cboBetreuer.Items.Count>0)
			{
				this.cboBetreuer.SelectedIndex=0;
			}
			// If the first account item is not Guid.Empty, a "<Keines>" entry with Guid.Empty is
			// put in front, so index 0 means no account. For example, [A, B] becomes [<Keines>, A,
			// B].
			list=kunde.Konten.KontenAsList;
			listItem=(ListItem)list[0];
			if((Guid)listItem.Value!=System.Guid.Empty)
			{
				list.Insert(0,new ListItem("<Keines>",new Guid("00000000-0000-0000-0000-000000000000")));
			}
			this.cboKonto.DataSource=list;
			this.cboKonto.DisplayMember="TextValue";
			this.cboKonto.ValueMember="Value";
			this.cboKonto.SelectedIndex=0;
			
	
		}
		public void OnViewerActivate() 
		{
					
				this.DateTimePicker.Value=this.Kontakt.Datum;
				tbBeschreibung.Text=this.Kontakt.Beschreibung;
				this.cboKontaktart.SelectedValue=this.Kontakt.KontaktArtId;
				this.cboKontakttyp.SelectedValue=this.Kontakt.KontaktTypId;
				this.cboBetreuer.SelectedValue=this.Kontakt.BetreuerId;
				// If BetreuerId matches no staff item, SelectedIndex stays -1, so the first staff
				// member is chosen instead.
				if(this.cboBetreuer.SelectedIndex<0 && this.cboBetreuer.Items.Count>0)
				{
					this.cboBetreuer.SelectedIndex=0;
				}
			
			
			
				// A null KontoId selects the Guid.Empty "<Keines>" entry that OnViewerLoad placed
				// at index 0.
				if(this.Kontakt.KontoId==null)
				{
					cboKonto.SelectedValue=Guid.Empty;
				}
				else
				{
					cboKonto.SelectedValue=this.Kontakt.KontoId;
			
				}
			
	
		}
		/// <summary>
		/// Returns false and changes nothing when the staff list is empty; otherwise it copies
		/// every control into the Kontakt and returns true.
		/// </summary>
		public bool OnViewerDeactivate() 
		{
			Kontakt kontakt=null;
		
			bool valid=false;
			if(this.Mitarbeiter.Count>0)
			{
				kontakt=(Kontakt)this.editObject;
				
				// .Date drops the time of day, so only the calendar date is stored.
				kontakt.Datum=this.DateTimePicker.Value.Date;
				kontakt.Beschreibung=this.tbBeschreibung.Text;
				kontakt.KontaktArtId=(Guid)this.cboKontaktart.SelectedValue;
				kontakt.KontaktTypId=(Guid)this.cboKontakttyp.SelectedValue;
				kontakt.BetreuerId=(Guid)this.cboBetreuer.SelectedValue;
				kontakt.KundeId=this.kunde.ObjectID;
				// Reverses the mapping from OnViewerActivate: the Guid.Empty entry is saved as a
				// null KontoId.
				if((Guid)this.cboKonto.SelectedValue!=System.Guid.Empty)
				{
					kontakt.KontoId=(Guid)this.cboKonto.SelectedValue;
				}
				else
				{
					kontakt.KontoId=null;
				}
				editObject=kontakt;
				
				valid=true;
			}
			return valid;
		}
		#endregion
		#region Ereignishandler

		private void pb_OK_Click(object sender, System.EventArgs e)
		{
			// On failure the dialog stays open, so the user can correct the input.
			if( this.OnViewerDeactivate()) 
						{
							this.DialogResult=DialogResult.OK;
							this.Close(); 
						}
						else 
						{
							MessageBox.Show(this,"Kontakt kann nicht angelegt werden!\nÜberprüfen Sie, ob alle benötigten Daten\nvorhanden sind!", "Fehler", MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
		}
		#endregion

		private void InitializeComponent()
		{
			this.gb.SuspendLayout();
			this.gbBeschreibung.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblKontakttyp
			// 
			this.lblKontakttyp.Visible = true;
			// 
			// gb
			// 
			this.gb.Visible = true;
			// 
			// cboKontakttyp
			// 
			this.cboKontakttyp.ItemHeight = 13;
			this.cboKontakttyp.Size = new System.Drawing.Size(180, 21);
			this.cboKontakttyp.Visible = true;
			// 
			// cboKontaktart
			// 
			this.cboKontaktart.ItemHeight = 13;
			this.cboKontaktart.Size = new System.Drawing.Size(172, 21);
			this.cboKontaktart.Visible = true;
			// 
			// lblKontaktart
			// 
			this.lblKontaktart.Visible = true;
			// 
			// gbBeschreibung
			// 
			this.gbBeschreibung.Visible = true;
			// 
			// tbBeschreibung
			// 
			this.tbBeschreibung.Visible = true;
			// 
			// pb_OK
			// 
			this.pb_OK.Visible = true;
			// 
			// pb_Exit
			// 
			this.pb_Exit.Visible = true;
			// 
			// lbldurch
			// 
			this.lbldurch.Visible = true;
			// 
			// cboBetreuer
			// 
			this.cboBetreuer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBetreuer.ItemHeight = 13;
			this.cboBetreuer.Visible = true;
			// 
			// lblKonto
			// 
			this.lblKonto.Visible = true;
			// 
			// cboKonto
			// 
			this.cboKonto.ItemHeight = 13;
			this.cboKonto.Size = new System.Drawing.Size(134, 21);
			this.cboKonto.Visible = true;
			// 
			// lblDatum
			// 
			this.lblDatum.Visible = true;
			// 
			// DateTimePicker
			// 
			this.DateTimePicker.Value = new System.DateTime(2004, 2, 10, 11, 7, 17, 382);
			this.DateTimePicker.Visible = true;
			// 
			// DlgEditKontakt
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(448, 367);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pb_Exit,
																		  this.pb_OK,
																		  this.gbBeschreibung,
																		  this.gb});
			this.Name = "DlgEditKontakt";
			this.gb.ResumeLayout(false);
			this.gbBeschreibung.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Closes with Cancel, and nothing is written back to the Kontakt.
		/// </summary>
		private void pb_Exit_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}
	}
}
