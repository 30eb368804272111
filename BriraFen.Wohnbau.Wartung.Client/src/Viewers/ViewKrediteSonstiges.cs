/*
 * Maintenance view where the user picks a loan type or standards group in a combo box and the
 * matching editor control is hosted in the data panel. Choosing a type builds the editor by class
 * name through reflection, commits and disposes the previous editor, then hands Adam to the new
 * one and calls its Scatter. The commit button commits the hosted editor first and then calls
 * Adam.Commit, so the editor's values are written back before that commit.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	public class ViewKrediteSonstiges : ViewKrediteSonstiges_vo , IViewerWartung
	{
		#region KonstruktorDestruktor

		public ViewKrediteSonstiges()
		{
			this.pb_commit.Click+=new EventHandler(pb_commit_Click);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Prefixes the controls namespace to the selected type's viewer name, so "WaehrungControl"
		/// becomes "BriraFen.Wohnbau.Wartung.Client.Controls.WaehrungControl".
		/// </summary>
		private String ViewerName
		{
			get
			{ 
				String retVal = String.Empty;
				Bll.Kredit.KreditTyp typ =null;

				typ = this.cboKreditTyp.SelectedItem as Bll.Kredit.KreditTyp;
				retVal = String.Format("BriraFen.Wohnbau.Wartung.Client.Controls.{0}", typ.ViewerName);

				return retVal;
			}
		}

		internal new Panel ContentPane
		{
			get
			{
				return this.data;
			}
		}

		#endregion

		#region IViewerWartung Members

		public object EditObject
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public IViewer Context
		{
			get
			{
				return this; 
			}
		}

		ArrayList List
		{
			get
			{
				ArrayList list=null;

				// Adding to a clone leaves the shared KreditTyp.List without the two extra
				// entries.
				list=Bll.Kredit.KreditTyp.List.Clone() as	ArrayList;
				list.Add(new Bll.Kredit.KreditTyp("Zwischenfinanzierung", Guid.Empty, typeof(Bll.Registry.ZwischenfinanzierungStandards), "ZwischenfinanzierungControl"));
				list.Add(new Bll.Kredit.KreditTyp("Währungen", Guid.Empty, typeof(Bll.Registry.WaehrungStandards), "WaehrungControl"));
				
				return list;
			}
		}

		public bool OnViewerLoad()
		{
			this.cboKreditTyp.DataSource=List;
			this.cboKreditTyp.DisplayMember="Text";
			this.cboKreditTyp.ValueMember="Id";
			// The handler is attached only after binding and clearing the selection, so binding
			// builds no editor; setting SelectedValue to the default then fires it and loads the
			// default editor.
			this.cboKreditTyp.SelectedIndex=-1;
			this.cboKreditTyp.SelectedIndexChanged+=new EventHandler(cboKreditTyp_SelectedIndexChanged);
			this.cboKreditTyp.SelectedValue=Bll.Kredit.KreditTyp.Default;
				
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}

		public bool OnViewerActivate()
		{
			return true;
		}

		#endregion

		#region Member functions

		void cboKreditTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetViewer();
		}

		void SetViewer()
		{
			Control da=null;
			IKreditViewerClient client=null;
			IKreditViewerClient viewer=null;
		
			da = System.Reflection.Assembly.GetExecutingAssembly().CreateInstance (this.ViewerName) as Control;
			if(da==null)
				throw new NullReferenceException(String.Format("Typ {0} konnte aus Assembly {1} nicht geladen werden!", ViewerName, System.Reflection.Assembly.GetExecutingAssembly().Location));
			// The outgoing editor is committed before it is disposed so its edits are kept; a
			// hosted control without the interface makes this throw.
			if(this.ContentPane.Controls.Count==1)
			{
				client = this.ContentPane.Controls[0] as IKreditViewerClient;
				if(client==null)
					throw new NotSupportedException(String.Format("Control {0} implementiert das Interface 'ViewKrediteSonstiges.IKreditViewerClient' nicht!", this.ContentPane.Controls[0].GetType().FullName));
				client.Commit();
				this.ContentPane.Controls.Clear();
				((Control)client).Dispose();
			}
			this.ContentPane.Controls.Add(da);
			da.Dock=DockStyle.Fill;
			da.Visible = true;
			viewer = da as IKreditViewerClient;
			if(viewer!=null)
			{
				// Adam is handed over so the editor's Commit has it to check; a control without
				// the interface is shown but never filled.
				viewer.Adam = Adam;
				viewer.Scatter();
			}
		}

		void pb_commit_Click(object sender, EventArgs e)
		{
		IKreditViewerClient client=null;

			if(this.ContentPane.Controls.Count>0)
			{
				client = this.ContentPane.Controls[0] as IKreditViewerClient;
				if(client !=null)
					client.Commit();
			}
			base.Adam.Commit();
		}

		#endregion

		#region Interfaces

		public interface IKreditViewerClient
		{
			Bll.Adam Adam{set;}

			void Commit();
			void Scatter();
		}

		#endregion
	}
}
