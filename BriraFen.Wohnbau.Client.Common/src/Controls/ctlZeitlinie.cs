/*
 * Displays one Zeitlinie in three parts: a list of monthly values, a detail list for the selected
 * month, and a chart. As an IViewer, OnViewerLoad rejects a Zeitlinie without parameters, builds
 * the columns and runs UpdateTimeLine, which recalculates and fills the month list and sets the
 * chart. SetLabels then writes the title from the calculated range. Selecting a month sets the
 * detail label and fills lvDetail from GetValueDetails for that month.
 * Disable/EnableIndexChangedEvents each remove or add one subscription of the selection handler
 * around programmatic list changes; removing when none is attached does nothing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Charting ;

namespace BriraFen.Wohnbau.Client.Common.Controls
{
	public class ctlZeitlinie : ctlZeitlinie_vo, IViewer
	{
		/// <summary>
		/// Must be assigned before OnViewerLoad, which reads its ParameterList straight away.
		/// </summary>
		Zeitlinie z ;

		public ctlZeitlinie()
		{
		}
		

		public string Title
		{
			get { return this.titlePane.Text; }
			set 
			{
				this.titlePane.Text = value;
			}
		}

		public Zeitlinie Zeitlinie
		{
			get {return z ;}
			set { z = value ; }
		}

		/// <summary>
		/// Null unless the Zeitlinie is a ZeitlinieCollection; UpdateTimeLine uses this to choose
		/// the cumulative chart or the single chart.
		/// </summary>
		ZeitlinieCollection Collection
		{
			get 
			{
				ZeitlinieCollection result=null;
				result = this.Zeitlinie as ZeitlinieCollection ;
				return result ;
			}
		}

		/// <summary>
		/// Reads the first and last entries of TimeLine by position, so it must run after
		/// CalculateTimeLine; with an empty timeline the title is just a space and the name.
		/// </summary>
		void SetLabels ()
		{
			this.Title = string.Format (" {0}", this.z.Name);
			if (this.z.TimeLine.Count > 0) 
			{
				this.Title = this.Title + " (" + z.TimeLine[0].Monat.ToString () + " bis " + z.TimeLine[z.TimeLine.Count-1].Monat.ToString() + ")";
			}
		}

       

		void UpdateTimeLine ()
		{
            KumulierteZeitlinie l = null ;
            
            l = new KumulierteZeitlinie();
            // The cumulative chart is built from the collection and used only when Collection is
            // not null.
            l.Zeitlinien = this.Collection ;

			DisableIndexChangedEvents();
			this.z.CalculateTimeLine();
			FillListView();
			EnableIndexChangedEvents();

			// Any failure while producing a chart leaves the picture box empty instead of aborting
			// the load.
			try 
			{
                if (Collection != null)
                {
                    this.ctlZeitlinieChart.chartPictureBox.Image = l.AsImage;
                }
                else
                {
                    this.ctlZeitlinieChart.chartPictureBox.Image = this.Zeitlinie.GetChart();
                }
			}
			catch 
			{
				this.ctlZeitlinieChart.chartPictureBox.Image = null ;
			}
		}

		/// <summary>
		/// Adds only Monat and Betrag to the list view, in the same order as the two strings in
		/// FillListViewItem.
		/// </summary>
		void CreateListView ()
		{
			ColumnHeader cMonat          = new ColumnHeader ();
			ColumnHeader cDetail         = new ColumnHeader ();
			ColumnHeader cValue          = new ColumnHeader () ;

			cMonat.Text="Monat";
			cMonat.Width=60;
			cDetail.Text="Beschreibung";
			cDetail.Width=300;
			cDetail.TextAlign=HorizontalAlignment.Left;
			cValue.Text="Betrag";
			cValue.Width=80;
			cValue.TextAlign=HorizontalAlignment.Right;

			this.lvTimeline.Columns.Add (cMonat);
			this.lvTimeline.Columns.Add (cValue);
		}

		/// <summary>
		/// Column order matches the three strings FillListViewItemDetail writes: description,
		/// value, timeline name.
		/// </summary>
		void CreateListViewDetail ()
		{
            ColumnHeader cDetail = new ColumnHeader();
            ColumnHeader cValue = new ColumnHeader();
            ColumnHeader cZl = new ColumnHeader();

            cDetail.Text = "Beschreibung";
            cDetail.Width = 200;
            cDetail.TextAlign = HorizontalAlignment.Left;
            cValue.Text = "Wert";
            cValue.Width = 80;
            cValue.TextAlign = HorizontalAlignment.Right;
            cZl.Text = "Zeitlinie";
            cZl.Width = 150;
            cZl.TextAlign = HorizontalAlignment.Left;

            this.lvDetail.Columns.Add(cDetail);
            this.lvDetail.Columns.Add(cValue);
            this.lvDetail.Columns.Add(cZl);
		}
		
		void DisableIndexChangedEvents ()
		{
			this.lvTimeline.SelectedIndexChanged -= new System.EventHandler(lvTimeline_SelectedIndexChanged);
		}

		void EnableIndexChangedEvents ()
		{
			this.lvTimeline.SelectedIndexChanged += new System.EventHandler(lvTimeline_SelectedIndexChanged);
		}

		void FillListView ()
		{
			DisableIndexChangedEvents();
            try
            {
                this.lvTimeline.Items.Clear() ;
                // Rows appear in the enumeration order of TimeLine.List.Values.
                foreach(Zeitlinie.Datenpunkt item in z.TimeLine.List.Values) 
                {
                    FillListViewItem(item, true) ;
                }
                // Preselects the first month so a detail view has a starting point.
                if (this.lvTimeline.Items.Count > 0) this.lvTimeline.Items[0].Selected = true ;

            }
            catch (Exception ex)
            {
                // Fill errors are shown to the user and not rethrown, so EnableIndexChangedEvents
                // below still runs.
                MessageBox.Show(ex.Message);
            }
			EnableIndexChangedEvents();
		}

		void FillListViewDetail ()
		{
			Zeitlinie.Datenpunkt selectedItem;
			ArrayList Detail;

			if (this.lvTimeline.SelectedItems.Count == 0) return ;
			try 
			{
				selectedItem = this.lvTimeline.SelectedItems[0].Tag as Zeitlinie.Datenpunkt;
				// Details are requested with a new Monat built from the selected point's year and
				// month.
				Detail = this.z.GetValueDetails(new Zeitlinie.Monat(selectedItem.Monat.Year, selectedItem.Monat.Month));

				lvDetail.Items.Clear(); 
				foreach (Zeitlinie.Datenpunkt item in Detail) 
				{
					FillListViewItemDetail (item, true);
				}
			} 
			catch (Exception ex) 
			{
				throw ex;
			}
		}

		void FillListViewItem (Zeitlinie.Datenpunkt item, bool isNew) 
		{
			DisableIndexChangedEvents();
			ListViewItem lvi = null;

			try 
			{
				string[] changedItems = new string[2];
				changedItems[0] = item.Monat.ToString() ;
				changedItems[1] = Format.Betrag (item.Wert, 2);
				lvi = new ListViewItem(changedItems);
				lvi.Tag = item;
				lvi.ImageIndex = 0;

				// New items are appended; otherwise the selected item is replaced at its own
				// index, which requires a selection or SelectedItems[0] throws.
				int posi = this.lvTimeline.Items.Count;
				if (!isNew) 
				{
					posi = this.lvTimeline.SelectedItems[0].Index;
					this.lvTimeline.SelectedItems[0].Remove();
				}

				this.lvTimeline.Items.Insert(posi, lvi);

				this.lvTimeline.Items[posi].Selected=true;
				this.lvTimeline.Items[posi].Focused =true;
			} 
			catch (Exception ex) 
			{
				throw ex;
			}
			EnableIndexChangedEvents();
		}

		void FillListViewItemDetail (Zeitlinie.Datenpunkt item, bool isNew) 
		{
			DisableIndexChangedEvents();
			ListViewItem lvi = null;

			try 
			{
				string[] changedItems = new string[3];
				changedItems[0] = item.Bezeichnung;
				changedItems[1] = Format.Betrag(item.Wert, 2);
				changedItems[2] = item.Zeitlinie;

				lvi = new ListViewItem(changedItems);
				lvi.Tag = item;
				lvi.ImageIndex = 0;

				// Same append-or-replace rule as FillListViewItem, applied to lvDetail.
				int pos = this.lvDetail.Items.Count;
				if (!isNew) 
				{
					pos = this.lvDetail.SelectedItems[0].Index ;
					this.lvDetail.SelectedItems[0].Remove() ;
				}
				this.lvDetail.Items.Insert(pos, lvi);
				this.lvDetail.Items[pos].Selected = true;
				this.lvDetail.Items[pos].Focused = true;

			} 
			catch (Exception ex) 
			{
				throw ex;
			}
			EnableIndexChangedEvents();
		}

		private void lvTimeline_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Zeitlinie.Datenpunkt item = null ;
			if (this.lvTimeline.SelectedItems.Count == 0) return ;
			try 
			{
				item = this.lvTimeline.SelectedItems[0].Tag as Zeitlinie.Datenpunkt ;
				// For month 3 of 2021 the label reads "3/2021".
				this.lblDetail.Text = String.Format ("{0}/{1}" , item.Monat.Month.ToString () , item.Monat.Year.ToString ());
				FillListViewDetail ();
			}	
			catch (Exception ex) 
			{
				throw ex;
			}
		}

		#region IViewer

		public IViewer Context 
		{
			get { return this; }
		}

		/// <summary>
		/// Subscribes the selection handler before validating, so the handler stays attached even
		/// when the ArgumentException below is thrown. Columns must exist before UpdateTimeLine
		/// fills rows, and SetLabels needs the calculated timeline.
		/// </summary>
		public bool OnViewerLoad () 
		{
			this.lvTimeline.SelectedIndexChanged += new EventHandler (this.lvTimeline_SelectedIndexChanged);
			if (Zeitlinie.ParameterList.Count <= 0) 
			{
				throw new ArgumentException ("Zeitlinie enthält keine Parameter!");
			}
			CreateListView();
			CreateListViewDetail();
			this.UpdateTimeLine();
			this.SetLabels();
    
			return true;
		}

        /// <summary>
        /// Activation and deactivation do no work and never block.
        /// </summary>
        public bool OnViewerDeactivate ()
		{
			return true ;
		}

		public bool OnViewerActivate ()
		{
			return true ;
		}

		#endregion
	}
}
