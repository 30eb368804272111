/*
 * Holds four budget figures (income, household spending, financing load and remaining income) and
 * draws them as a bar chart. Setting a figure only stores it: remaining income is kept as given
 * and is not worked out from the other three. Each read of AsImage builds a new one-row table from
 * the current values through Datasource and hands it to a ChartProvider under the "barChart" key.
 */
using System.Drawing;
using System.Data;


namespace BriraFen.Wohnbau.Bll.Charting
{
	public class Haushaltsbudget
	{
		private decimal einkommen = 0.0M;
		private decimal haushaltsausgaben = 0.0M;
		private decimal finanzierungsbelastung = 0.0M;
		private decimal verbleibendesEinkommen = 0.0M;


		
		public Haushaltsbudget()
		{}


		public decimal Einkommen
		{
			get 
			{ 
				return this.einkommen;
			}
			set
			{
				this.einkommen = value; 
			}
		}

		public decimal HaushaltsAusgaben
		{
			get 
			{ 
				return this.haushaltsausgaben;
			}
			set
			{
				this.haushaltsausgaben = value; 
			}

		}

		public decimal Finanzierungsbelastung
		{
			get 
			{ 
				return this.finanzierungsbelastung;
			}
			set
			{
				this.finanzierungsbelastung = value; 
			}

		}

		public decimal VerbleibendesEinkommen
		{
			get 
			{ 
				return this.verbleibendesEinkommen;
			}
			set
			{
				this.verbleibendesEinkommen = value; 
			}
		}

		#region public properties

		public Image AsImage
		{
			get 
			{
				ChartProvider cp = new ChartProvider();
				cp.Data = this.Datasource;
				return cp.GetChartImage( "barChart" );
			}
		}

		#endregion 

		#region private properties

		/// <summary>
		/// Cells are filled by position, so the row[0..3] assignments must keep the order of the
		/// four Add calls. For example, income 3000, spending 1200, rates 900 and result 900 give
		/// the single row (3000, 1200, 900, 900).
		/// </summary>
		private DataTable Datasource
		{
			get 
			{
				DataTable table = null;
				DataRow row = null;

				table = new DataTable( "Datasource" );
				table.Columns.Add( "Einkommen", typeof( decimal ) );
				table.Columns.Add( "Ausgaben", typeof( decimal ) );
				table.Columns.Add( "Raten", typeof( decimal ) );
				table.Columns.Add( "Ergebnis", typeof( decimal ) );

				row = table.NewRow();
				row[0] = this.Einkommen;
				row[1] = this.HaushaltsAusgaben;
				row[2] = this.Finanzierungsbelastung;
				row[3] = this.VerbleibendesEinkommen;

				table.Rows.Add( row );

				return table;
			}
		}

		#endregion 


	}
}
