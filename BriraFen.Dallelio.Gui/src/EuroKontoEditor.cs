/*
 * Edits a single Konto in a Windows Forms view. The Konto is held as EditObject, so EditObject
 * must be set before OnViewerLoad, which binds the lookup combo boxes, wires the handlers and
 * subscribes to the Konto's NextRollOverDateChanged event. OnViewerActivate copies Konto values
 * into the controls. OnViewerDeActivate writes them back and validates them, and OnNew and OnOpen
 * only go ahead when that succeeds. Handlers keep the rounded rate and the rollover date in step
 * with the inputs, and the Konto subscription is removed again when the editor is disposed.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Persistence;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;

namespace BriraFen.Dallelio.Gui
{
	public class EuroKontoEditor : EuroKontoEditor_vo, IViewer, IObserver
	{
		/// <summary>
		/// Holds the object under edit; the Konto property casts it, so it must hold a Konto before
		/// any member that reads Konto runs.
		/// </summary>
		private object editObject=null;
		private ToolTip toolTip=new ToolTip();
		private string calcID=string.Empty;

		/// <summary>
		/// Builds a new collection on every read by appending four menu groups in order;
		/// StringCollection keeps any item that appears in more than one group.
		/// </summary>
		public StringCollection EnabledMenuItems
		{
			get
			{
				StringCollection res = new StringCollection();
				res.AddRange(DallelioMenu.SureItems);
				res.AddRange(DallelioMenu.KundeItems);
				res.AddRange(DallelioMenu.DataItems);
				res.AddRange(DallelioMenu.AssistItems);
				return res;
			}
		}

		public object EditObject
		{
			get
			{
				return editObject;
			}
			set
			{
				editObject=value;
			}
		}

		/// <summary>
		/// Shows the reason and returns false when the Konto is no longer alive, so the wizard
		/// entry points return before creating a dialog.
		/// </summary>
		public bool checkAlive()
		{
			bool retValue=this.Konto.IsAlive;
			if(!retValue)
			{
				MessageBox.Show("Dieses Aktion\r\nkönnen Sie nicht durchführen!\r\nMögliche Ursachen:\r\nKonto ist geschlossen.\r\nKonto wurde bereits zurückgezahlt.","Hinweis");
			}
			return retValue;
		}

		public void OnSwitchWizard()
		{
			WizardSwitch wz=null;
			if(!checkAlive())
			{
				return;
			}
			// The finally block disposes the wizard in every case, including when OnViewerLoad
			// fails and the exception propagates.
			wz=new WizardSwitch();
			try
			{
				wz.Konto=this.Konto;
				if(!wz.OnViewerLoad())
				{
					throw new Exception("Fehler beim OnViewerLoad() von SwitzchRollOver");
				}
				wz.ShowDialog();
			}
			finally
			{
				wz.Dispose();
			}
		}

		public void OnRolloverWizard()
		{
			WizardRollOver wz=null;
			if(!checkAlive())
			{
				return;
			}
			// The wizard is created before the second alive check, so the early return inside try
			// still passes through finally and disposes it.
			wz=new WizardRollOver();
			try
			{
				wz.Konto=this.Konto;
				if(!Konto.IsAlive)
				{
					MessageBox.Show("Für dieses Konto\r\nkönnen Sie keinen Rollover erfassen!\r\nMögliche Ursachen:\r\nKonto ist geschlossen.\r\nKonto wurde bereits zurückgezahlt.","Hinweis");
					return;
				}
				if(!wz.OnViewerLoad())
				{
					throw new Exception("Fehler beim OnViewerLoad() von WizardRollOver");
				}
				wz.ShowDialog();
			}
			finally
			{
				wz.Dispose();
			}
		}

		/// <summary>
		/// Deactivation writes the form into the current Konto and validates it, so an invalid form
		/// blocks creating a new Konto through the parent collection.
		/// </summary>
		public void OnNew()
		{
			Konten parent=null;
			parent=(Konten)this.Konto.MyCollection;
			if(OnViewerDeActivate())
			{
				parent.OnNew();
			}
		}
		public void OnOpen()
		{
			if(OnViewerDeActivate())
			{
				MessageServer.OnServerEvent(this,"OnOpen");
			}
		}

		public Konto Konto
		{
			get
			{
				return (Konto)this.EditObject;
			}
		}

		/// <summary>
		/// Removes the Konto from its parent collection, then tells its observers with the
		/// "OnKontoDeleted" event; no alive check or validation is done first.
		/// </summary>
		public void OnDelete()
		{
			Konten parent=null;
			parent=(Konten)this.Konto.MyCollection;
			parent.Delete(Konto);
			Konto.NotifyObservers(new ObserverUpdateEventArgs(Konto,"OnKontoDeleted"));
		}

		/// <summary>
		/// Each combo box gets a clone of the shared list, and default values are selected before
		/// the SelectedIndexChanged handlers are attached, so these initial selections do not
		/// trigger onRoundZins.
		/// </summary>
		public bool OnViewerLoad()
		{
			try
			{
				this.cbZinsArt.DataSource=DieZinsArten.List.Clone();
				this.cbZinsArt.DisplayMember="TextValue";
				this.cbZinsArt.ValueMember="Value";
				this.cbZinsArt.SelectedValue=DieZinsArten.DefaultValue;
				this.cbRundung.DataSource=DieRundungen.List.Clone();
				this.cbRundung.DisplayMember="TextValue";
				this.cbRundung.ValueMember="Value";
				this.cbRundung.SelectedValue=DieRundungen.DefaultValue;
				this.cbRundungsArt.DataSource=DieRundungsArten.List.Clone();
				this.cbRundungsArt.DisplayMember="TextValue";
				this.cbRundungsArt.ValueMember="Value";
				this.cbRundungsArt.SelectedValue=DieRundungsArten.DefaultValue;
				

				cbRundung.SelectedIndexChanged+=new EventHandler(onRoundZins);
				cbRundungsArt.SelectedIndexChanged+=new EventHandler(onRoundZins);
				tbEZins.TextChanged+=new EventHandler(onRoundZins);
				
				pb_EZins.Click+=new EventHandler(onGetZins);
				pb_calc_datumRO.Click+=new EventHandler(onCalcDatumRO);
				
				pb_default_AbschlussspesenFW.Click+=new EventHandler(pb_default_AbschlussspesenFW_Click);
				pb_default_Zinswarnung.Click+=new EventHandler(pb_default_Zinswarnung_Click);
				pb_default_Zinsagio.Click+=new EventHandler(pb_default_Zinsagio_Click);
				pb_default_ZinsagioRO.Click+=new EventHandler(pb_default_ZinsagioRO_Click);
				
				picEDatum.TextChanged+=new EventHandler(OnEDatumChanged);

				// The editor is disposed through onEditorDisposed, which detaches this handler so
				// the Konto no longer calls into the editor.
				Konto.NextRollOverDateChanged+=new XEventHandler(onNextRollOverDateChanged);
				this.Disposed+=new EventHandler(onEditorDisposed);

				lbStandardwerte.LinkClicked+=new LinkLabelLinkClickedEventHandler(lbStandardwerte_LinkClicked);

				setToolTips();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		protected void pb_default_ZinsagioRO_Click(object sender, System.EventArgs e)
		{
			this.tbZinsagioRO.Value=AppSettings.EZinsMarge;
		}

		protected void pb_default_Zinsagio_Click(object sender, System.EventArgs e)
		{
			this.tbZinsagio.Value=AppSettings.EZinsMarge;
		}

		protected void pb_default_Zinswarnung_Click(object sender, System.EventArgs e)
		{
			this.tbZWarnO.Value=AppSettings.Zinswarnung;
		}

		protected void pb_default_AbschlussspesenFW_Click(object sender, System.EventArgs e)
		{
			this.tbASpesen.Value=AppSettings.AbschlussspesenE;
		}
		
		/// <summary>
		/// Only while the Konto has no rollovers, this keeps the rollover date between the opening
		/// date and the opening date plus the interest type's value in months. Example: opening 15
		/// Jan with value 3 and rollover 1 Jan gives 15 Apr; a rollover of 1 Mar stays.
		/// </summary>
		protected void OnEDatumChanged(object sender,EventArgs e)
		{
			try
			{
				DateTime dt=picEDatum.Value;
				DateTime dtRO=picDatumRO.Value;
				if(Konto.RollOvers.Count==0)
				{
					int periode=(int)cbZinsArt.SelectedValue;
					if(dtRO<dt || dtRO>dt.AddMonths(periode))
					{
						picDatumRO.Value=dt.AddMonths(periode);
					}
				}
				// The warning for years before 1989 only informs the user; the date is kept.
				if(dt.Year<1989)
				{
					MessageBox.Show(this,"\tBitte beachten Sie,\ndass die Zinsen erst ab 1989 verfügbar sind!","Achtung",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Mirrors the Konto's rollover date into the date picker whenever the Konto raises the
		/// change.
		/// </summary>
		protected void onNextRollOverDateChanged(object sender,XEventArgs e)
		{
			try
			{
				picDatumRO.Value=Konto.DatumRO;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		private void onEditorDisposed(object sender, EventArgs e)
		{
			if(Konto!=null)
			{
				Konto.NextRollOverDateChanged-=new XEventHandler(onNextRollOverDateChanged);
			}
		}

		protected void onCalcDatumRO(object sender, EventArgs e)
		{
			CalcDatumRo();
		}

		/// <summary>
		/// Unlike OnEDatumChanged, this always overwrites the rollover date when there are no
		/// rollovers. AddMonths clamps to the month end, so 31 Jan plus 1 month gives the last day
		/// of February.
		/// </summary>
		private void CalcDatumRo()
		{
			if(Konto.RollOvers.Count==0)
			{
				picDatumRO.Value=GetCalcDatumRO(picEDatum.Value,(int)cbZinsArt.SelectedValue);
			}
		}

		protected DateTime GetCalcDatumRO(DateTime baseDate,int periode)
		{
			DateTime retValue=DateTime.MinValue;
			try
			{
				retValue=baseDate.AddMonths(periode);
				return retValue;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		protected decimal roundZins(decimal zins,int rundung,string rundungsArt)
		{
			decimal retValue=0;
			try
			{
				retValue=BriraFen.Dallelio.BusinessObjects.Zinsen.Zinssatz_gerundet(zins,rundung,rundungsArt);
				return retValue;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs when the rounding, the rounding mode or the rate text changes; both combo boxes
		/// need a selected value, because SelectedValue is cast to int and string.
		/// </summary>
		protected void onRoundZins(object sender,EventArgs e)
		{
			tbZinsRund.Value=roundZins(tbEZins.Value,
				(int)cbRundung.SelectedValue,
				(string)cbRundungsArt.SelectedValue);
		}


		private void setToolTips()
		{
			try
			{
				StringBuilder sb=new StringBuilder();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The rollover date picker is disabled once rollovers exist, matching the handlers that
		/// only recompute that date when there are none; the options tab control is reset to its
		/// first page.
		/// </summary>
		public bool OnViewerActivate()
		{
			try
			{
				
				picEDatum.Value=Konto.Datum;
				tbFWBetrag.Value=Konto.FWBetrag;
				tbEZins.Value=Konto.EZins;
				tbLfz.Value=Konto.Laufzeit;
				cbRundung.SelectedValue=Konto.RundungID;
				cbRundungsArt.SelectedValue=Konto.RundungArtID;
				cbZinsArt.SelectedValue=Konto.ZinsArtID;

				tbKGebuehr.Value=Konto.KGebuehr;
				tbASpesen.Value=Konto.ASpesen;
				tbZWarnO.Value=Konto.ZWarnO;
				tbZinsagio.Value=Konto.ZinsAgio;
				tbETilgungRO.Value=Konto.ETilgungRO;
				tbZinsagioRO.Value=Konto.ZinsAgioRO;
				picDatumRO.Value=Konto.DatumRO;
				chkEFixZins.Checked=Konto.IsFixZinsE;
				
				if(Konto.RollOvers.Count>0)
				{
					picDatumRO.Enabled=false;
				}
				else
				{
					picDatumRO.Enabled=true;
				}
				
				tcOptions.SelectedIndex=0;

				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// All control values are written to the Konto before validation, so invalid input still
		/// reaches the Konto; the return value is the validation result alone.
		/// </summary>
		public bool OnViewerDeActivate()
		{
			try
			{
				Konto.Datum = picEDatum.Value;
				Konto.Laufzeit = (int)tbLfz.Value;
				Konto.FWBetrag = tbFWBetrag.Value;
				Konto.ZinsArtID=(int)cbZinsArt.SelectedValue;
				Konto.EZins = tbEZins.Value;
				Konto.RundungID=(int)cbRundung.SelectedValue;
				Konto.RundungArtID=(string)cbRundungsArt.SelectedValue;
				Konto.IsFixZinsE=chkEFixZins.Checked;
				Konto.KGebuehr = tbKGebuehr.Value;
				Konto.ASpesen = tbASpesen.Value;
				Konto.ZWarnO = tbZWarnO.Value;
				Konto.ZinsAgio = tbZinsagio.Value;
				Konto.ETilgungRO = tbETilgungRO.Value;
				Konto.ZinsAgioRO = tbZinsagioRO.Value;
				Konto.DatumRO=picDatumRO.Value;
				if(isValid)
				{
					bool isChanged=Konto.IsChanged;
					return true;
				}
				else
				{
					return false;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Checks the control values, not the Konto's. It collects one line per failed rule, shows
		/// them together in one message box, and returns true only when no rule failed.
		/// </summary>
		private bool isValid
		{
			get
			{
				StringBuilder msg=new StringBuilder();
				bool retValue=false;
				RollOver ro=null;
				if(!Konto.AnsprechPartner.IsPersistent)
				{
					msg.Append("Kein Ansprechpartner ausgewählt...\r\n");
				}
				if(!Konto.Betreuer.IsPersistent)
				{
					msg.Append("Kein Betreuer ausgewählt...\r\n");
				}
				if(this.tbFWBetrag.Value<=0)
				{
					msg.Append("Kreditbetrag muss größer null sein...\r\n");
				}
				if(this.tbLfz.Value<=0)
				{
					msg.Append("Laufzeit muss grösser null sein...\r\n");
				}
				if(this.tbEZins.Value<=0)
				{
					msg.Append("Eröffnungszinssatz muss größer null sein...\r\n");
				}
				
				// The opening date may not lie after the date of the first entry in the Konto's
				// rollover list.
				if(Konto.RollOvers.Count>0)
				{
					ro = (RollOver)Konto.RollOvers[0];
					if(this.picEDatum.Value>ro.Datum)
					{
						msg.Append(string.Format("Eröffnungsdatum muss vor {0} liegen!\r\n",ro.Datum.ToShortDateString()));
					}
				}

				if(msg.Length==0)
				{
					retValue=true;
				}
				else
				{
					msg.Insert(0,"Folgende Fehler sind aufgetreten:\r\n\r\n");
					MessageBox.Show(this,msg.ToString(),"Hinweis",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}

				return retValue;
			}
		}

		#region IObserver
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch(e.EventType)
			{
				case "notImplemented":
					break;
			}
		}
		#endregion

		protected void onGetZins(object sender, EventArgs e)
		{
			getZins();
		}

		/// <summary>
		/// Asks the Konto for the Euro rate at the opening date for the selected interest type plus
		/// the current agio, puts it in the rate field, and explains both parts in the tooltip.
		/// </summary>
		protected void getZins()
		{
			decimal zins=0;
			try
			{
				zins=Konto.GetZinsAsValue(picEDatum.Value,DieWaehrungen.Euro_Wkz,(int)cbZinsArt.SelectedValue,tbZinsagio.Value);
				tbEZins.Value=zins;
				toolTip.SetToolTip(tbEZins,string.Format("Mittelkurs {0} plus Agio {1}",AppConfig.Format_Betrag(zins),AppConfig.Format_Betrag(tbZinsagio.Value)));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#region Designer
		/// <summary>
		/// The agio fields are reset before getZins runs, so the fetched rate already includes the
		/// default agio; the rollover date is then recalculated from the opening date.
		/// </summary>
		private void lbStandardwerte_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.tbZinsagioRO.Value=AppSettings.EZinsMarge;
			this.tbZinsagio.Value=AppSettings.EZinsMarge;
			this.tbZWarnO.Value=AppSettings.Zinswarnung;
			this.tbASpesen.Value=AppSettings.AbschlussspesenE;
			getZins();
			CalcDatumRo();
		}
		#endregion
	}
}
