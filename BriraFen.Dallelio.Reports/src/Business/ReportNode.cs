using System;
using System.Text;
using System.Data;

using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Reports.Business {
	/// <summary>
	/// Die Knotenklasse für die ReportViewer
	/// </summary>
	public class ReportNode : ViewerNode {
		#region Events
		// Zeilenexport
		public event XEventHandler OnRowExported = null;
		// Mail Merge
		public event XEventHandler OnMailMerge = null;
		#endregion

		#region Konstruktor

		/// <summary>
		/// Der <see cref="ReportNode"/>-Konstruktor
		/// </summary>
		/// <param name="text">Die Beschriftung des Knotens</param>
		/// <param name="viewerName">Der Name des zugeordneten Viewers</param>
		public ReportNode(string text,string viewerName) : base( text,viewerName) {
            exportColumns = new ExportColumnCollection();
            mm = new MailMerge();
        }

        #endregion
		#region Variablen

		// Die Exportspalten
		private ExportColumnCollection exportColumns= null;

        // MailMerge
        private MailMerge mm = null;

        #endregion
		#region Properties

		public MailMerge MailMerge {
			get { return mm; }
		}

		/// <summary>
		/// Die Rootkomponente
		/// </summary>
		public new RootNode Root {
			get { return (RootNode)base.Root; }
		}

		public ExportColumnCollection ExportColumns {
			get { return exportColumns; }
		}

		#endregion
		#region Methoden

		/// <summary>
		/// Erstellung der Seri
		/// </summary>
		public virtual bool Merge() {
			return true;
		}

		/// <summary>
		/// Exportiert ein DataSet in eine CSV-Datei
		/// </summary>
		/// <param name="datasource">Das DataSet, bzw. DataTable</param>
		/// <param name="coll">Die Exportspaltencollection</param>
		/// <param name="table">Der Index der DataTable im DataSet</param>
		/// <returns>Den CSV-Text</returns>
		public virtual StringBuilder Export2Csv(DataSet datasource,ExportColumnCollection coll,int table) {
			StringBuilder result = null;
			StringBuilder buf = null;
			DataTable dat = null;
			DataRow dr = null;
			object o= null;
			string fs = string.Empty;

			buf		= new StringBuilder();
			result	= new StringBuilder();

			if(datasource == null ) {
				throw new Exception("Datasource wurde noch nicht initialisiert!");
			}

			dat = datasource.Tables[table];
			// Header erstellen
			for(int i=0;i<coll.Count;i++) {
				buf.Append(coll[i].Description);
				if(i<coll.Count-1) {
					buf.Append(";");
				}
			}
			buf.Append(Environment.NewLine);
			result.Append(buf.ToString());
			buf.Length = 0;
			// Daten erstellen
			for(int row=0;row<dat.Rows.Count;row++) {
				for(int col=0;col<coll.Count;col++) {
					buf.Length = 0;
					dr = dat.Rows[row];
					o  = dr[coll[col].Name];
					fs = coll[col].FormatString;
					buf.Append( RootNode.X2String(o,fs) );
					if(col<coll.Count-1) {
						buf.Append(";");
					}				
					result.Append(buf.ToString());
				}
				if(OnRowExported != null ) {
					OnRowExported(this,new XEventArgs(new int[] { row,dat.Rows.Count },"Export2CSV"));
				}
				result.Append(Environment.NewLine);
			}

			return result;
		}

		#endregion

        public void RaiseMailMergeEvent(object sender,XEventArgs e ) {
            if(OnMailMerge != null ) {
                OnMailMerge(this,e);
            }
        }
    }
}
