/*
 * Holds the project costs, own funds and borrowed funds of a housing project and renders them as a
 * pie chart. Datasource turns the values into a one-row DataTable and adds a third slice for any
 * gap between costs and funds. AsImage passes that table to a new ChartProvider with default
 * options.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
    using System.Data;
    using System.Drawing;

    using BriraFen.Wohnbau.Bll.Charting;

	/// <summary>
	/// DataStruktur für die Gesamtfinanzierung eines Wohnbauprojektes.
	/// </summary>
	public class Gesamtfinanzierung
	{
        #region Attribute
        private decimal pk = 0.0m;
        private decimal em = 0.0m;
        private decimal fm = 0.0m;
        #endregion

        #region Konstuktoren
        public Gesamtfinanzierung()
		{

		}
		#endregion

		#region Eigenschaften

        public decimal Projektkosten
        {
            get { return pk; }
            set { pk = value; }
        }

        public decimal Eigenmittel
        {
            get { return em; }
            set { em = value; }
		}

        public decimal Fremdmittel
        {
            get { return fm; }
            set { fm = value; }
        }

		/// <summary>
		/// Diagramm in dem Tortendiagram aktuelle Gesamtfinanzirung dargestellt ist.
		/// </summary>
		public Image AsImage
		{
			get
			{
				// Built anew on each read, so every call renders a fresh image.
				ChartProvider cp = new ChartProvider();
				cp.Data = Datasource;
				
				return cp.GetChartImage(ChartProvider.CHARTTYPE_PIE);
			}
		}
        #endregion

		#region Funktionen

		private decimal Differenz
		{
			get 
			{
				// Positive when costs exceed funds, as in 300000 - (50000 + 200000) = 50000, and
				// negative when funds exceed costs.
				return Projektkosten - (Eigenmittel + Fremdmittel); 
			}
		}

		/// <summary>
		/// Gibt die DataTable mit den Daten der Gesamtfinanzierung zurück.
		/// </summary>
		private DataTable Datasource
		{
			get
			{
				DataTable dt = null;
				DataRow dr = null;
				string lblFinanziert = string.Empty;		// Labelname wie der Überschuss/Unterschuss sein soll.
				decimal diff = 0.0m;

				dt = new DataTable("Datasource");
							
				dt.Columns.Add("Eigenmittel", typeof(decimal));				
				dt.Columns.Add("Fremdmittel", typeof(decimal));
				
				diff = this.Differenz;

				// A zero difference adds no third column, so the chart shows only two slices.
				// Otherwise the column name tells the sign and the value is stored through
				// Math.Abs, so -20000 becomes Überfinanzierung 20000.
				if(diff != 0.0m)
				{
					if(diff > 0.0m)
					{
						lblFinanziert = "zu finanzieren";
					}
					else
					{
						lblFinanziert = "Überfinanzierung";
					}
					dt.Columns.Add(lblFinanziert, typeof(decimal));	
				}
				
				dr = dt.NewRow();				
				dr["Fremdmittel"] = this.Fremdmittel;
				dr["Eigenmittel"] = this.Eigenmittel;
				if(diff != 0.0m)
				{
					dr[lblFinanziert] = Math.Abs(diff);
				}
                dt.Rows.Add(dr);

				return dt;
			}
		}
		#endregion

    }
}
