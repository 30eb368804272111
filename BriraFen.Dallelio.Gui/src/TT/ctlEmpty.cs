/*
 * Provides no filter values, so ctlSearch uses the operator's template unformatted; for "Alle"
 * that template is empty.
 */
using BriraFen.Dallelio.Gui.Interfaces;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Interaction Control Empty
	/// </summary>
	public class ctlEmpty : ctlEmpty_vo, IFilterValues
	{
		public ctlEmpty()
		{}

		#region IFilterValues Members

		public string[] FilterValues
		{
			get 
			{
				return new string[0];
			}
		}

		public void Initialize(Tilgungstraegerliste liste)
		{}
		#endregion
	}
}
