/*
 * Bank-internal variant of the plan with its own title. It builds the standard child list, then
 * swaps the MtlRatenData item for MtlRatenInternData and the HhBudgetData item for
 * MtlHhBudgetIntern at the same positions, so the section order stays unchanged.
 */
using System;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;

using BriraFen.Wohnbau.Bll;
namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Kosten- und Finanzierungsplan (bankintern)
	/// </summary>
	public class UebersichtInternData : UebersichtData
	{
		public UebersichtInternData(ReportAbstract r):base(r)
		{
		}
		protected override void AddChilds()
		{
			ReportItem ri=null;
			int index = -1;

			//******** ÜBERSICHT
			base.AddChilds();
			for (int i=0;i<this.Count;i++)
			{
				ri = this[i];
				if (ri is MtlRatenData)
				{
					index = i;
					break;
				}
			}
			// If the standard list has no MtlRatenData item, construction fails with
			// NotImplementedException.
			if (index==-1)
			{
				throw new NotImplementedException("MtlRatenData konnte nicht gefunden werden!");
			}
			//bankinterne monatliche Belastung
			MtlRatenInternData mtlratenData = new MtlRatenInternData(base.Report);
			// The replacement items take Adam from the report, not from this item's Tag.
			mtlratenData.Tag = base.Report.Adam;
			this[index] = mtlratenData;
			
			for (int i=0;i<this.Count;i++)
			{
				ri = this[i];
				if (ri is HhBudgetData)
				{
					index = i;
					break;
				}
			}
			if (index==-1)
			{
				throw new NotImplementedException("HhBudgetData konnte nicht gefunden werden!");
			}
			//bankinternes Haushaltsbudget
			MtlHhBudgetIntern hhbudgetInt= new MtlHhBudgetIntern(base.Report); 
			hhbudgetInt.Tag = base.Report.Adam;
			this[index] = hhbudgetInt;
		}
		protected override string Description
		{
			get{return "Kosten- und Finanzierungsplan (bankintern)";}
		}
	}
}
