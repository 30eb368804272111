/*
 * SetActualValues accepts rates, interest and a table, but its body is empty.
 */
using System.Data;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class KursZinsHelper
	{
		static KursZinsHelper()
		{
		}

		public static void SetActualValues( Kurs kurs, Zins zins, DataTable dt )
		{
		}

	}
}
