/*
 * Heads the Kosten- und Finanzierungsplan section. Render writes only a page break and an H4 title
 * taken from Description; the section content consists of child items created when Tag is first
 * set. In order, the children are ProjektkostenData, EigenmittelData, FremdmittelData,
 * FinanzierungData, MtlRatenData and HhBudgetData, each tagged with the same Adam. Derived classes
 * change the title and the child list by overriding Description and AddChilds.
 */
using System;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;

using BriraFen.Wohnbau.Bll;
namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Kosten- und Finanzierungsplan
	/// </summary>
	public class UebersichtData : ReportItem
	{
		private object _tag=null;
		private bool _intern=false;
		public UebersichtData(ReportAbstract r):base(r)
		{
		}
		protected virtual string Description
		{
			get{return "Kosten- und Finanzierungsplan";}
		}
		#region Public Properties
		public override object Tag
		{
			get {return _tag;}
			set 
			{
				_tag = value;
				// Children are added only while the list is empty. Setting Tag again does not
				// duplicate them, and they keep the Adam from the first assignment.
				if (base.Count<=0) 
				{ 
					this.AddChilds(); 
				} 
			}
		}

		public bool Intern
		{
			get {return _intern;}
			set {_intern = value;}
		}
		#endregion
		#region private Properties
		private Bll.Adam Adam
		{
			get {return _tag as Bll.Adam;}
		}
		#endregion
		#region public mehtods
		public override void Render()
		{
			this.WriteHeader();
		}
		public override void Prepare()
		{}
		#endregion
		#region Hilfsfunktionen
		/// <summary>
		/// Runs from the Tag setter after _tag is assigned, so this.Adam is already available to
		/// every child.
		/// </summary>
		protected virtual void AddChilds()
		{
			ProjektkostenData projektkosten=null;
			EigenmittelData eigenmittel=null;
			FremdmittelData fremdmittel=null;
			FinanzierungData finanzierung=null;
			MtlRatenData mtlratenData=null;
			HhBudgetData hhbudget=null;

			//******** ÜBERSICHT
			projektkosten = new ProjektkostenData(base.Report);
			projektkosten.IsUebersicht = true;
			projektkosten.Tag = this.Adam;
			base.Add(projektkosten);
			eigenmittel = new EigenmittelData(base.Report);
			eigenmittel.Tag = this.Adam;
			base.Add(eigenmittel);
			fremdmittel = new FremdmittelData(base.Report);
			fremdmittel.Tag = this.Adam;
			fremdmittel.IsUebersicht=true;
			base.Add(fremdmittel);
			finanzierung = new FinanzierungData(base.Report);
			finanzierung.Tag = this.Adam;
			base.Add(finanzierung);
			mtlratenData = new MtlRatenData(base.Report);
			mtlratenData.Tag = this.Adam;
			mtlratenData.IsUebersicht = true;
			base.Add(mtlratenData);
			hhbudget = new HhBudgetData(base.Report);
			hhbudget.Tag = this.Adam;
			hhbudget.IsUebersicht = true;
			base.Add(hhbudget);
		}
		
		private void WriteHeader()
		{
			int m1=0;

			this.Doc.SavePosition();
			this.FormatSelectionNormal();
			
			// m1 is taken before the form feed, so the H4 style starts at the page break and
			// covers the title.
			m1 = this.Doc.Selection.Start;
			this.Doc.Selection.Text = "".PadLeft(1,char.Parse("\f"));    // 0x0C
			this.Doc.Selection.Text = "<H4>" + this.Description + "</H4>";
			this.SetStyle("H4",m1);
			
			this.Doc.Select(-1,0);
			this.Doc.NewLines(2);
			this.FormatSelectionNormal();
		}
		#endregion
	}
}
