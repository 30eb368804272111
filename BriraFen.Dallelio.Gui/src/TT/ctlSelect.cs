/*
 * List editor that binds nothing and yields no filter values. Its members are not virtual, so
 * ctlSelectTyp redeclares IFilterValues to replace them.
 */
using BriraFen.Dallelio.Gui.Interfaces;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Interaction Control Select
	/// </summary>
	public class ctlSelect : ctlSelect_vo, IFilterValues
	{
		public ctlSelect()
		{}

		#region IFilterValues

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
