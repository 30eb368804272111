/*
 * Shows a fixed one-column selection list with two entries, Barmittel and Eigenmittel, each paired
 * with a fully qualified viewer type name. OnViewerLoad adds the single column once.
 * OnViewerActivate clears and refills the rows from List, and each row keeps its TextValuePair in
 * Tag. Failures in these steps are rethrown wrapped in a WohnbauException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	/// <summary>
	/// Description of ViewEigenmittelUebersicht.
	/// </summary>
	public class ViewEigenmittelUebersicht : 
		ViewEigenmittelUebersicht_vo, 
		IViewer
	{
		#region ---------- member variables ---------
		private object editObject;
		private ArrayList list;
		#endregion
		
		#region -------- constructor/destructor ---------
		public ViewEigenmittelUebersicht()
		{
		}
		#endregion
		
		#region -------- properties ---------
		public object EditObject
		{
			get { return this.editObject; }
			set	{ editObject = value;}
		}
		
		/// <summary>
		/// Built on first read and cached, so every caller gets the same ArrayList afterwards and
		/// changes made to it persist across refills.
		/// </summary>
		public ArrayList List
		{
			get
			{
			    if (this.list == null)
			    {
				    this.list = new ArrayList();
				    // The value is a type name kept as a plain string; the text is what the row
				    // displays.
				    this.list.Add(new TextValuePair("Barmittel","BriraFen.Wohnbau.Client.Viewers.ViewBarmittel"));
				    this.list.Add(new TextValuePair("Eigenmittel","BriraFen.Wohnbau.Client.Viewers.ViewEigenmittel"));
			   	}
			   	return this.list;
			}
		}
		#endregion
		
		#region -------- IXMenuClient ---------
	    #region ---------- IXMenuContext ---------
	    public IViewer Context
	    {
	        get { return this; }
	    }
	    #endregion
		#region -------- IViewer ---------
		public bool OnViewerLoad()
		{
			bool blnReturn = false;
			try
			{
				this.CreateLV();
				blnReturn = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewFirst.OnViewerLoad", ex);
			}
			return blnReturn;
		}

		public bool OnViewerActivate()
		{
			bool blnReturn = false;
			try
			{
				this.FillLV();
				blnReturn = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewFirst.OnViewerActivate", ex);
			}
			return blnReturn;
		}

		public bool OnViewerDeactivate()
		{
			bool blnReturn = false;
			try
			{
				// There is nothing to release, so deactivation always reports true.
				blnReturn = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewFirst.OnViewerDeactivate", ex);
			}
			return blnReturn;
		}
		#endregion
		#endregion
		
		#region --------- methods ---------
		/// <summary>
		/// Erstellt die Listview.
		/// </summary>
		private void CreateLV()
		{
			ColumnHeader mColumnHeader = null;
			try
			{
				mColumnHeader    = new ColumnHeader();
				mColumnHeader.Text = "Auswahl";
				mColumnHeader.Width = 350;
				this.lv.Columns.Add(mColumnHeader);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewFirst.CreateLV", ex);
			}
		}

		/// <summary>
		/// Listview füllen
		/// </summary>
		private	void FillLV()
		{
		    ListViewItem lvi = null;
		    try
		    {
				// Clearing first keeps each activation from adding the two entries again.
				this.lv.Items.Clear();
				foreach (TextValuePair tvp in List)
				{
				    lvi = new ListViewItem();
				    // Tag holds the whole pair, so a handler can reach the type name of the
				    // selected entry.
				    lvi.Tag = tvp;
				    lvi.Text = tvp.Text;
				    lvi.ImageIndex = 0;
				    lvi.ForeColor = Color.OliveDrab;	
				    this.lv.Items.Add(lvi);
				}
		    }
		    catch(Exception ex)
		    {
		    	throw new WohnbauException("ViewFirst.CreateLVI", ex);
		    }
		}
		#endregion
		
		private void lv_DoubleClick(object sender, EventArgs e)
		{
		}
	}
}
