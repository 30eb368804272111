/*
 * Runs a live update: on the live-update button it fetches a DataSet from Wrapper and passes each
 * row of its tdKurs and tdZins tables to Factory's KursLiveUpdate and ZinsLiveUpdate, writing
 * status lines to tbInfo. Wrapper and Factory must be set before the click, and any exception is
 * caught and shown in tbInfo instead of the success text.
 */
namespace BriraFen.Dallelio.Gui
{
	using System;
	using System.Windows.Forms;
	using System.Threading;
	using System.Data;
	using BriraFen.Dallelio.Gui.Wrapper;
	using BriraFen.Dallelio.BusinessObjects.DataLayer;
	/// <summary>
	/// Summary description for DlgKurseZinsen.
	/// </summary>
	public class DlgKurseZinsen : DlgKurseZinsen_vo
	{
		private KurseZinsenRequestWrapper wrapper = null;
		private DallelioFactory factory = null;

		public DlgKurseZinsen()
		{
			this.Load += new EventHandler(DlgKurseZinsen_Load);
		}

		internal KurseZinsenRequestWrapper Wrapper
		{
			get{ return wrapper; }
			set{ wrapper = value; }
		}

		private ProgressBar ProgressBar
		{
			get{ return this.progressBar; }
		}

		/// <summary>
		/// Throws when read before being set, so an unassigned factory shows up as the error
		/// message in pb_LiveUpdate_Click.
		/// </summary>
		internal DallelioFactory Factory
		{
			get
			{
				if(factory == null)
					throw new NullReferenceException("Factory nicht initialisiert!");

				return factory; 
			}
			set{ factory = value; }
		}


		private void DlgKurseZinsen_Load(object sender, System.EventArgs e)
		{
			this.pb_LiveUpdate.Click += new EventHandler(pb_LiveUpdate_Click);
			this.pb_exit.Click += new EventHandler(pb_exit_Click);
		}

		private void AddMessage(string message,bool clearText)
		{
			if(clearText)
				clearMessage();

			this.AddMessage(message);
		}
		private void AddMessage(string message)
		{
			this.tbInfo.Text += message + Environment.NewLine;
			this.tbInfo.Update();
		}

		private void clearMessage()
		{
			// Resets the text to a single newline, so the next message appears on the second line.
			this.tbInfo.Text = Environment.NewLine;
		}

		#region EventHandling
		private void pb_LiveUpdate_Click(object sender, EventArgs e)
		{
			DataSet		ds = null;
			this.AddMessage("Service wird gestartet...",true);
			try
			{
				ds = this.Wrapper.Execute();

				this.ProgressBar.Show();

				// The table indexer returns null for a missing name, so that table is skipped and
				// a result with only Zinsen still succeeds.
				if(ds.Tables["tdKurs"] != null)
					this.UpdateKurse(ds.Tables["tdKurs"]);
				
				if(ds.Tables["tdZins"] != null)
					this.UpdateZinsen(ds.Tables["tdZins"]);


				this.clearMessage();
				this.AddMessage("Aktualisierung erfolgreich!");
				this.AddMessage("Sie können das Fenster jetzt schließen...");
				this.ProgressBar.Hide();

			}
			catch(Exception ex)
			{
				this.clearMessage();
				this.AddMessage("Service wurde fehlerbedingt beendet...");
				this.AddMessage("Fehler: " + ex.Message);			
			}
		}

		private void UpdateKurse(DataTable dt)
		{
			this.AddMessage(string.Format
						   ("{0} Kurse zu aktualisieren...", dt.Rows.Count.ToString()));
			// Rows are sent one at a time, so if one throws, the rows before it stay updated and
			// the rest are skipped.
			foreach(DataRow row in dt.Rows)
				this.Factory.KursLiveUpdate(row);

			this.ProgressFake(dt);
		}

		/// <summary>
		/// Runs only after all rows were processed, moving the bar from 0 to Count-1 with a 50 ms
		/// sleep per row, so 20 rows take about one second. An empty table leaves the bar
		/// untouched.
		/// </summary>
		private void ProgressFake(DataTable dt)
		{
			if(dt.Rows.Count > 0)
			{
				this.ProgressBar.Minimum = 0;
				this.ProgressBar.Maximum = dt.Rows.Count - 1;
				this.ProgressBar.Step = 0;
				for(int i=0;i < dt.Rows.Count;i++)
				{
					this.ProgressBar.Value = i;
					Thread.Sleep(50);
				}
			}
		}

		private void UpdateZinsen(DataTable dt)
		{
			this.AddMessage(string.Format
							("{0} Zinsen zu aktualisieren...", dt.Rows.Count.ToString()));

			foreach(DataRow row in dt.Rows)
				this.Factory.ZinsLiveUpdate(row);

			this.ProgressFake(dt);
		}

		private void pb_exit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
	
	}
}
