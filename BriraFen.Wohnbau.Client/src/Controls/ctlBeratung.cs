/*
 * Edits the header data of the current consultation, which is Adam.CurrentBeratung: its status,
 * consultation date, application date and short name, plus a BeratungStatus panel. The hosting
 * viewer framework first calls OnViewerLoad to fill the combo and attach handlers, then
 * OnViewerActivate to copy the model into the controls, and OnViewerDeactivate to write back and
 * validate. While the control is visible, the date and status handlers update the model
 * immediately. Date and name changes also push a new node caption to the tree and the notifier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlBeratung : BriraFen.Wohnbau.Client.Controls.ctlBeratung_vo, IViewer, IMenuClient
	{   
        #region Members
		/// <summary>
		/// Must be assigned through Adam before any viewer callback runs, because every read of
		/// Beratung goes through it.
		/// </summary>
		private BriraFen.Wohnbau.Bll.Adam adam = null;        
        private ToolTip tt = new ToolTip();
        #endregion
		#region Constructors
		public ctlBeratung()
		{
		}
		#endregion
		#region Properties
		private string Description
		{
			get
			{
				// Builds the tree caption as the short date, then ", " and the trimmed name, e.g.
				// "<date>, Variante 1". With an empty name it gives only the date and no
				// separator.
				return string.Format("{0}{1}{2}",dtBeratung.Value.ToShortDateString(),(tbBezeichnung.Text.Length==0)?"":", ",tbBezeichnung.Text.Trim());
			}
		}

		private BeratungStatus BeratungStatus
		{
			get
			{
				// beratungStatus is created by the base class designer code, so this only fails if
				// the designer layout no longer creates it.
				if(beratungStatus == null)
					throw new NullReferenceException("ctlBeratung.BeratungStatus ist nicht initialisiert!");
				return beratungStatus;
			}
		}

		public BriraFen.Wohnbau.Bll.Adam Adam
		{
			get
			{
				if (adam == null)
					throw (new NullReferenceException("ctlBeratung.Adam nicht initialisiert!"));

				return adam;
			}
			set
			{
				adam = value;                
			}
		}
		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		public BriraFen.Wohnbau.Bll.Beratung Beratung 
		{
			// Reads Adam.CurrentBeratung fresh on each access, so all handlers work on whichever
			// consultation is current at that moment. It throws through Adam when no Adam is set.
			get{ return Adam.CurrentBeratung; }
		}

		public System.Collections.Specialized.StringCollection MenuItems
		{
			get
			{
				// A new collection is built on each read, so callers can change it without
				// affecting later reads.
				System.Collections.Specialized.StringCollection sc = new System.Collections.Specialized.StringCollection();
				string[] items = WohnbauMenu.GetConnectedItems();
				sc.AddRange(items);
				return sc;
			}
		}
		#endregion

		#region IViewer Member

		public bool OnViewerLoad()
		{
			bool success = true;
			try
			{

				tt.SetToolTip(cboStatus, "Status der Beratung");
				tt.SetToolTip(dtAntrag, "Datum des Antrages");
				tt.SetToolTip(dtBeratung, "Datum der Beratung");
				tt.SetToolTip(tbBezeichnung,"Kurzbezeichnung");

				/*Initializing cboStatus*/
				cboStatus.Items.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Passiv", 0));
				// The tags 0 and 1 equal the item indexes, which lets OnViewerActivate use
				// Beratung.Status directly as SelectedIndex.
				cboStatus.Items.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Aktiv", 1));
				cboStatus.DisplayMember = "Text";
				cboStatus.ValueMember = "Tag";

				// From here on, the values set in OnViewerActivate also fire these handlers, which
				// write the same values back into Beratung and refresh the tree caption.
				dtBeratung.ValueChanged += new EventHandler(this.dtBeratung_ValueChanged);
				dtAntrag.ValueChanged +=new EventHandler(this.dtAntrag_ValueChanged);
				cboStatus.SelectedIndexChanged += new EventHandler(this.cboStatus_SelectedIndexChanged);
				tbBezeichnung.TextChanged +=new EventHandler(this.tbBezeichnung_TextChanged);

				success = true;
			}
			catch(Exception ex)
			{
				throw (new WohnbauException("ViewBeratung.OnViewerLoad()", ex));
			}

			return success;
		}
		

		public bool OnViewerActivate()
		{
			bool success = true;
			try
			{
				// Status must be 0 or 1; any other value makes SelectedIndex throw, which surfaces
				// as a WohnbauException.
				cboStatus.SelectedIndex = Beratung.Status;
				this.dtBeratung.Value = Beratung.Datum;
				this.dtAntrag.Value = Beratung.Fertigstellungsdatum;
				// An empty stored name is shown as "Variante 1" but only reaches the model when
				// OnViewerDeactivate copies the text back.
				if(Beratung.Bezeichnung == string.Empty)
					this.tbBezeichnung.Text = "Variante 1";
				else
					this.tbBezeichnung.Text = Beratung.Bezeichnung;

				BeratungStatus.Info = Beratung.BeratungStatus;

				// Datum nicht änderbar wenn PB schon vergeben
				if(Beratung.HasZwischenfinanzierung)
					dtAntrag.Enabled = false;
				else
					dtAntrag.Enabled = true;
				success = true;
			}
			catch(Exception ex)
			{
				throw (new WohnbauException("ViewBeratung.OnViewerActivate()", ex));
			}
			return success;
		}

		public bool OnViewerDeactivate()
		{
			bool success = true;
			try
			{
				// Marking this consultation active sets every other consultation of the current
				// project to passive, so at most one stays active.
				if(Beratung.Status == 1)
				{
					
					foreach(Beratung beratung in Adam.CurrentVorhaben.Beratungen)
					{
						if ((beratung != Beratung))
							beratung.Status = 0;
					}
				}
			
				Beratung.Bezeichnung = tbBezeichnung.Text;
				// An empty name is replaced so the stored consultation never keeps a blank name.
				if(Beratung.Bezeichnung.Length == 0)
					Beratung.Bezeichnung = "Keine Bezeichnung";
                Beratung.SetChanged();
				Beratung.Validate();
                // The caller gets the model's validation result, so false here signals that
                // Beratung.Validate found the data invalid.
                success = Beratung.IsValid;
			}
			catch(Exception ex)
			{
				throw (new WohnbauException("ViewBeratung.OnViewerDeactivate()", ex));
			}
			return success;
		}
			
		#endregion

		#region EventHandler
		private void dtBeratung_ValueChanged(object sender, EventArgs e)
		{
			// The caption is built from the picker value, so the tree is already correct before
			// the model date is assigned on the next line.
			TreeEventManager.SendEvent(Beratung, Description);
			Notifier.Notify(this, new NotifyEventArgs(NotifyEventId.TreeNodeTextChanged, Description));
			this.Beratung.Datum = dtBeratung.Value;
		}

		private void dtAntrag_ValueChanged(object sender, EventArgs e)
		{
			this.Beratung.Fertigstellungsdatum = dtAntrag.Value;	
		}

		private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			BriraFen.Wohnbau.Utility.TextValuePair tw = null;
			tw = cboStatus.SelectedItem as BriraFen.Wohnbau.Utility.TextValuePair;
			// Tag is 0 or 1 from the items added in OnViewerLoad; the cast assumes an item is
			// always selected.
			Beratung.Status = (Int32)tw.Tag;
		}

		private void tbBezeichnung_TextChanged(object sender, EventArgs e)
		{
			// Only the tree caption follows typing; the name itself is stored in
			// OnViewerDeactivate.
			TreeEventManager.SendEvent(Beratung, Description);
			Notifier.Notify(this, new NotifyEventArgs(NotifyEventId.TreeNodeTextChanged, Description));
		}

		#endregion

	}
}
