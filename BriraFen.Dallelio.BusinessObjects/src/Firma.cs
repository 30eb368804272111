/*
 * Abstract base adding two company-name lines to Person. Bank derives from it and re-declares both
 * lines with column mappings.
 */
using BriraFen.Framework.Persistence;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for Firma
	/// </summary>
	public abstract class Firma : Person
	{
		protected string firma1 = string.Empty;
		protected string firma2 = string.Empty;


		protected Firma()
		{}

		public string Firma1
		{
			get
			{
				return firma1;
			}
			set
			{
				firma1 = value;
			}
		}

		public string Firma2
		{
			get
			{
				return firma2;
			}
			set
			{
				firma2 = value;
			}
		}
	}
}
