using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Framework;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.Reports.Gui.Core;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Zusammenfassung für KundenBetreuerViewer.
	/// </summary>
	public class KundenBetreuerViewer : UserControlBaseClass, IViewer, IObserver
	{
		protected BriraFen.Framework.UI.Controls.XComboBox cboBetreuer;
		private BriraFen.Framework.UI.Controls.XLabel lbBetreuer;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Object editObject = null;

		public KundenBetreuerViewer()
		{
			// Erforderlich für die Windows Form-Designerunterstützung
			InitializeComponent();
		}

		// Instanz wird disposed
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.cboBetreuer = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbBetreuer = new BriraFen.Framework.UI.Controls.XLabel();
			this.SuspendLayout();
			// 
			// cboBetreuer
			// 
			this.cboBetreuer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBetreuer.Location = new System.Drawing.Point(90, 6);
			this.cboBetreuer.Name = "cboBetreuer";
			this.cboBetreuer.Size = new System.Drawing.Size(270, 21);
			this.cboBetreuer.TabIndex = 3;
			// 
			// lbBetreuer
			// 
			this.lbBetreuer.Location = new System.Drawing.Point(6, 8);
			this.lbBetreuer.Name = "lbBetreuer";
			this.lbBetreuer.Size = new System.Drawing.Size(78, 20);
			this.lbBetreuer.TabIndex = 2;
			this.lbBetreuer.Text = "Betreuer";
			// 
			// KundenBetreuerViewer
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cboBetreuer,
																		  this.lbBetreuer});
			this.Name = "KundenBetreuerViewer";
			this.Size = new System.Drawing.Size(374, 38);
			this.ResumeLayout(false);

		}
		#endregion

		#region Implementierung von IViewer
		/// <summary>
		/// Interne Liste der gültigen Menueeinträge für die Main-App
		/// </summary>
		public StringCollection EnabledMenuItems 
		{
			get 
			{
				return null;
			}
		}

		/// <summary>
		/// Eventhandler im Observerpattern
		/// </summary>
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e) 
		{
		
		}

		/// <summary>
		/// Wird aufgerufen im Main.OnInitialize
		/// </summary>
		public bool OnViewerLoad()
		{
			DataSet dsRet = null;
			DataTable dtRet = null;
			ListItem liTemp = null;

			// get DataSet mit allen vorhanden Mitarbeitern
			dsRet = this.Root.Factory.GetMitarbeiterList();
			if ((dsRet == null) || (dsRet.Tables.Count == 0))
			{
				throw new Exception("Fehler beim Aufruf on Factory.GetMitarbeiterList()");
			}

			dtRet = dsRet.Tables[0];

			cboBetreuer.Items.Add (new ListItem("<Alle>", System.Guid.Empty));

			// Betreuer-ListItem-Array füllen
			for (int i = 0; i < dtRet.Rows.Count; i++)
			{
				liTemp = new ListItem( dtRet.Rows[i]["Vorname"].ToString().Trim() + " " +
										dtRet.Rows[i]["Nachname"].ToString().Trim(),
										(System.Guid)dtRet.Rows[i]["PK"]);
				cboBetreuer.Items.Add(liTemp);
			}
			cboBetreuer.DisplayMember = "TextValue";
			cboBetreuer.ValueMember = "Value";
			cboBetreuer.SelectedIndex = 0;			// 1. Eintrag

			return (true);
		}

		/// <summary>
		/// Wird aufgerufen im Main.OnActivate
		/// </summary>
		public bool OnViewerActivate()
		{

			return (true);
		}

		/// <summary>
		/// Wird aufgerufen, wenn ein anderer View aktiviert bzw. dieser deaktiviert wird
		/// </summary>
		public bool OnViewerDeActivate()
		{
			ListItem li = null;

			li = (ListItem)this.cboBetreuer.SelectedItem;
			this.Report.BetreuerID = (System.Guid)li.Value;
			this.Report.Betreuer = li.TextValue;
			return (true);
		}

		/// <summary>
		/// Das aktive Editobject. Im gegebenen Kontext ist dies ReportKundenBetreuer
		/// </summary>
		public Object EditObject 
		{
			get 
			{
				return this.editObject;
			}
			set 
			{
				this.editObject = value;
			}
		}

		#endregion

		#region --- Public-Properties ---
		public ReportKundenBetreuer Report 
		{
			get 
			{
				return ( ReportKundenBetreuer)this.editObject;
			}
		}

		public RootNode Root 
		{
			get 
			{
				return this.Report.Root;
			}
		}
		#endregion
	}
}
