/*
 * Turns a ZeitlinieCollection into a month-by-month table and derives from it a line chart image,
 * per-year and per-quarter averages, a starting value and the min/max of the plotted lines.
 * Datasource is rebuilt on every read. It recalculates each Zeitlinie, walks the months from Begin
 * to End with one decimal column per timeline, and negates the timelines that are not income,
 * "Raten" or "Sondertilgungen". Dolly copies that table, and Jahresbelastung feeds its first
 * timeline column into the nested JahresbelastungAvg. Its year list is static and shared by every
 * instance and call, so it has to be cleared before each fill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll.Charting
{
	public class KumulierteZeitlinie
	{
		/// <summary>
		/// Keeps twelve month values per year in a static SortedList keyed by year number. Every
		/// average it gives ignores months whose value is not above zero, so missing months do not
		/// pull the mean down.
		/// </summary>
		private class JahresbelastungAvg
		{
			internal static void Clear()
			{
				KumulierteZeitlinie.JahresbelastungAvg.list.Clear();
			}
			internal static SortedList Years
			{
				get
				{
					return KumulierteZeitlinie.JahresbelastungAvg.list;
				}
			}

			internal decimal[] Monate
			{
				get
				{
					return this.monate;
				}
			}


			internal int Jahr
			{
				get
				{
					return this.jahr;
				}
			}

			/// <summary>
			/// Averages months 1 to 3 (indices 0 to 2) using only positive values. For example 0,
			/// 100 and 200 give 300 / 2 = 150.00. When the sum is 0 it returns 0 without dividing,
			/// which also avoids dividing by a count of zero.
			/// </summary>
			internal decimal Q1
			{
				get
				{
					int cnt = 0;
					decimal x = 0;
					decimal y = 0.0M;
					for( int i = 0; i < 3; i++ )
					{
						y = this.Monate[i];
						if( y > 0 )
						{
							cnt++;
							x += y;
						}
					}
					if( x > 0 )
						x = x / cnt;

					return Math.Round( x, 2 );
				}
			}

			/// <summary>
			/// Same rule for months 4 to 6 (indices 3 to 5); x and y swap roles compared with Q1,
			/// but the result is computed the same way.
			/// </summary>
			internal decimal Q2
			{
				get
				{
					int cnt = 0;
					decimal x = 0.0M;
					decimal y = 0;
					for( int i = 3; i < 6; i++ )
					{
						x = this.Monate[i];
						if( x > 0 )
						{
							cnt++;
							y += x;
						}
					}
					if( y > 0 )
						y = y / cnt;

					return Math.Round( y, 2 );
				}
			}

			/// <summary>
			/// Same rule for months 7 to 9 (indices 6 to 8).
			/// </summary>
			internal decimal Q3
			{
				get
				{
					int cnt = 0;
					decimal x = 0;
					decimal y = 0.0M;
					for( int i = 6; i < 9; i++ )
					{
						y = this.Monate[i];
						if( y > 0 )
						{
							cnt++;
							x += y;
						}
					}
					if( x > 0 )
						x = x / cnt;

					return Math.Round( x, 2 );
				}
			}

			/// <summary>
			/// Same rule for months 10 to 12 (indices 9 to 11).
			/// </summary>
			internal decimal Q4
			{
				get
				{
					int cnt = 0;
					decimal x = 0;
					decimal y = 0.0M;
					for( int i = 9; i < 12; i++ )
					{
						y = this.Monate[i];
						if( y > 0 )
						{
							cnt++;
							x += y;
						}
					}
					if( x > 0 )
						x = x / cnt;

					return Math.Round( x, 2 );
				}
			}

			/// <summary>
			/// Averages the positive values of all twelve months. For example ten months of 100 and
			/// two months of 0 give 1000 / 10 = 100.00.
			/// </summary>
			internal decimal Value
			{
				get
				{
					int cnt = 0;
					decimal x = 0;
					foreach( decimal y in this.Monate )
					{
						if( y > 0 )
						{
							cnt++;
							x += y;
						}
					}
					if( x > 0 )
						x = x / cnt;

					return Math.Round( x, 2 );
				}
			}

			
			private JahresbelastungAvg( int jahr )
			{
				this.jahr = jahr;
			}


			/// <summary>
			/// Parses the key as "year/month" and writes the value at index month - 1. For example
			/// "2010/3" sets index 2 of year 2010, creating that year's entry on first use. Writing
			/// the same key again overwrites the earlier value. A month outside 1 to 12 throws an
			/// index exception, and a key without a slash or with a non-numeric part throws from
			/// Split or Convert.
			/// </summary>
			internal static void Add( string key, decimal wert )
			{
				int jahr = Convert.ToInt32( key.Split( '/' )[0] );
				int monat = Convert.ToInt32( key.Split( '/' )[1] );

				int index = 0;

				index = monat - 1;
				JahresbelastungAvg x = null;
				if( KumulierteZeitlinie.JahresbelastungAvg.Years.ContainsKey( jahr ) )
				{
					x = KumulierteZeitlinie.JahresbelastungAvg.Years[jahr] as JahresbelastungAvg;
					x.Monate[index] = wert;
				}
				else
				{
					KumulierteZeitlinie.JahresbelastungAvg.Years.Add( jahr, x = new KumulierteZeitlinie.JahresbelastungAvg( jahr ) );
					x.Monate[index] = wert;
				}
			}


			/// <summary>
			/// Static, so every KumulierteZeitlinie and every call shares one year list.
			/// </summary>
			private static SortedList list = new SortedList();


			private int jahr;

			private decimal[] monate = new decimal[12];

		}

		#region Public Interface

		public KumulierteZeitlinie()
		{}

		public ZeitlinieCollection Zeitlinien
		{
			get				{ return this.zeitlinien; }
			set				{ this.zeitlinien = value; }
		}

		public Image AsImage
		{
			get 
			{
				ChartProvider cp = new ChartProvider();
				cp.Data = this.Datasource;
				Utility.TextValuePair[] annualCosts = this.Jahresbelastung;
				return cp.GetChartImage( "lineChart" );
			}
		}

		/// <summary>
		/// Returns one pair per year, in ascending year order because SortedList sorts its keys.
		/// The pair's text is the year and its value is "Q1/Q2/Q3/Q4/year average" formatted by
		/// Format.Betrag. Only column 1, the first timeline in the collection's enumeration order,
		/// is averaged. The result is null when Datasource returns null because Begin or End is
		/// missing.
		/// </summary>
		public Utility.TextValuePair[] Jahresbelastung
		{
			get 
			{
				Utility.TextValuePair[] pairs = null;
				DataTable source = null;
				int i = 0;

				source = this.Dolly;
				if( source != null )
				{
					// Needed because the year list is static; without it, years from an earlier
					// call or another instance would stay in the result.
					JahresbelastungAvg.Clear();
					foreach( DataRow r in source.Rows )
					{
						JahresbelastungAvg.Add( r[0].ToString(), Convert.ToDecimal( r[1] ) );
					}

					pairs = new Utility.TextValuePair[JahresbelastungAvg.Years.Count];

					foreach( JahresbelastungAvg avg in JahresbelastungAvg.Years.Values )
					{
						pairs[i] = new Utility.TextValuePair( avg.Jahr.ToString(), string.Format( "{0}/{1}/{2}/{3}/{4}", Format.Betrag( avg.Q1, 2 ), Format.Betrag( avg.Q2, 2 ), Format.Betrag( avg.Q3, 2 ), Format.Betrag( avg.Q4, 2 ), Format.Betrag( avg.Value ) ) );
						i++;
					}

				}

				return pairs;
			}
		}

		/// <summary>
		/// Returns the first month's value of the first timeline column, or 0 when the table is
		/// null or empty. When there are no timelines at all, Datasource throws first, so this does
		/// not return 0 in that case.
		/// </summary>
		public decimal Anfangsbelastung
		{
			get 
			{
				decimal result = 0M;
				DataTable source = null;
				DataRow row = null;

				source = this.Datasource;
				if(( source != null ) && ( source.Rows.Count > 0 ) && ( source.Columns.Count > 1 ))
				{
					row = source.Rows[0];
					result = Convert.ToDecimal( row[1] );
				}

				return result;

			}
		}

		/// <summary>
		/// Scans every row and every column after "Periode" whose name does not contain "einkommen"
		/// in any letter case. With columns Einkommen and Raten holding 2000 and -800, only -800 is
		/// considered. If no column or row qualifies, the result stays decimal.MaxValue. A failed
		/// conversion is rethrown.
		/// </summary>
		public decimal MinValue
		{
			get 
			{
               
                decimal dblMinimumValue = decimal.MaxValue;
				DataTable source = this.Datasource;
				if( null == source )
				{
					return 0M;
				}

				foreach( DataRow r in source.Rows )        //go thru each row of the source data table
				{
					for( int i = 1; i <= source.Columns.Count - 1; i++ )    //go horizontally across columns in the row 
					{
						if( source.Columns[i].ColumnName.ToLower().IndexOf("einkommen")==-1 ) 
						{
							decimal testValue = 0.00m;
							try
							{
								testValue = Convert.ToDecimal( r[i] );
							}
							catch( Exception e )
							{
								testValue = 0.0M;
								throw e;
							}					
							if( testValue < dblMinimumValue )
							{
								dblMinimumValue = testValue;
							}
						}
					}
				}

				return dblMinimumValue;
			}
		}

		/// <summary>
		/// Mirror of MinValue: the same columns are scanned and filtered, and the result stays
		/// decimal.MinValue when nothing qualifies.
		/// </summary>
		public decimal MaxValue
		{
			get 
			{
				decimal dblMaximumValue = decimal.MinValue;
				
				DataTable source = this.Datasource;
				if( null == source )
				{
					return 0.00M;
				}

				foreach( DataRow r in source.Rows )		//go thru each row of the source data table
				{
					for( int i = 1; i <= source.Columns.Count - 1; i++ )  //go horizontally across columns in the row 
					{
						if( source.Columns[i].ColumnName.ToLower().IndexOf("einkommen")==-1 ) 
						{
							decimal testValue = 0.00m;
							try
							{
								testValue = Convert.ToDecimal( r[i] );
							}
							catch( Exception e )
							{
								testValue = 0.0M;
								throw e;
							}					
							if( testValue > dblMaximumValue )
							{
								dblMaximumValue = testValue;
							}
						}
					}
				}

				return dblMaximumValue;
			}
		}

		#endregion Public Interface

		#region private members

		private ZeitlinieCollection zeitlinien;

		/// <summary>
		/// Throws when there are no timelines. Returns null when Begin or End is null, after the
		/// columns have already been added. CalculateTimeLine must run on every timeline before
		/// TimeLine is read. The month loop includes End, so Begin = End gives exactly one row.
		/// </summary>
		private DataTable Datasource
		{
			get 
			{
				DataTable table = null;
				DataRow row = null;

				table = new DataTable("Datasource");

				if( this.Zeitlinien == null || this.Zeitlinien.Zeitlinien.Count == 0 )    
				{
					throw new ArgumentException( "keine zeitlinien zum Plotten vorhanden! " );
				}


				table.Columns.Add( "Periode" , typeof( string) );

				foreach( Zeitlinie z in this.Zeitlinien.Zeitlinien.Values )
				{
					table.Columns.Add( z.Name , typeof( decimal  ) );
				}


				Zeitlinie.Monat beginMonth = this.Zeitlinien.Begin;
				Zeitlinie.Monat endMonth = this.Zeitlinien.End;

				if(( beginMonth == null ) || ( endMonth == null ))
				{
					return null;
				}
				

				foreach( Zeitlinie z in this.Zeitlinien.Zeitlinien.Values )
				{
					z.CalculateTimeLine();
				}


				//	jetzt kann die eigentliche Datentabelle aufgebaut werden
                decimal accumulatedAmount;
                Zeitlinie.Datenpunkt dp = null;
				try
				{
					while( !beginMonth.IsGreater( endMonth ) )
					{			
						row = table.NewRow();
						row[0] = beginMonth.ToString();

						int iPos = 1;

						foreach( Zeitlinie z in this.Zeitlinien.Zeitlinien.Values )
						{
                            accumulatedAmount = 0M;
                            dp = null;                          

							// A month with no data point is plotted as 0.
							dp = z.TimeLine[ beginMonth ];

                            accumulatedAmount = 0M;
							if( dp == null )
							{
                                accumulatedAmount = 0M;
							}
							else
							{
                                accumulatedAmount = dp.Wert;
							}
							
							// Lines whose name contains "einkommen" in any case, or is exactly
							// "Raten" or "Sondertilgungen", keep their sign; all others are
							// negated. For example a timeline "Nebenkosten" with Wert 150 is
							// stored as -150.
							if( ( z.Name.ToLower().IndexOf("einkommen") == -1 )  
								&& ( z.Name != "Raten" ) && ( z.Name != "Sondertilgungen" ) )
							{
                                accumulatedAmount = accumulatedAmount * -1;
							}

							// iPos follows the same Values enumeration as the column Add loop, so
							// each value lands in its own timeline's column.
							row[iPos] = accumulatedAmount;
							iPos++;

						}

						//	jetzt in n der Datatable speichern
						table.Rows.Add( row );

						beginMonth = beginMonth.AddMonths( 1 );
					}
				}
				catch( Exception ex )
				{
					throw ex;
				}

				return table;
			}
		}




		#endregion

		#region private properties

		/// <summary>
		/// Copies the column names and types and every row's values into a new table with the same
		/// name. Returns null when Datasource returns null.
		/// </summary>
		private DataTable Dolly
		{
			get 
			{
				DataTable table = null;
				DataTable originalTable = null;
				DataColumn col = null;
				DataRow row = null;

				originalTable = this.Datasource;

				if( originalTable != null )
				{
					table = new DataTable(originalTable.TableName );
					foreach( DataColumn origColumn in originalTable.Columns )
					{
						col = new DataColumn( origColumn.ColumnName, origColumn.DataType );
						table.Columns.Add( col );
					}

					foreach( DataRow origRow in originalTable.Rows )
					{
						row = table.NewRow();
						row.ItemArray = origRow.ItemArray;
						table.Rows.Add( row );
					}

				}

				return table;
			}
		}

		#endregion 		


	}
}
