using System;
using System.Collections;
using System.Data;
using System.Drawing;
using BriraFen.Wohnbau.Bll.Charting;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Monatliche Zeitlinie der Zahlungsströme (Raten, Zuschüsse, Einkommen, Ausgaben).
	/// Jeder Parameter trägt einen monatlichen Wert für die Monate VonMonat bis BisMonat
	/// (Wert &lt; 0 = Belastung, Wert &gt; 0 = Einkommen/Zuschuss); die Zeitlinie summiert
	/// je Monat die Werte aller Parameter, die in diesen Monat fallen.
	/// </summary>
	public class Zeitlinie
	{
		private string name = string.Empty;
		private bool invertiert = false;
		private bool berechnet = false;
		private ArrayList parameterList = new ArrayList();
		private DatenpunktCollection timeLine = new DatenpunktCollection();

		#region Konstruktoren
		public Zeitlinie()
		{
		}

		public Zeitlinie(string name)
		{
			this.name = name;
		}
		#endregion

		#region Methoden
		public void AddParameter(Parameter p)
		{
			parameterList.Add(p);
			berechnet = false;
		}

		/// <summary>
		/// Berechnet die Datenpunkte aller Monate zwischen Begin und End, in welchen ein Parameter wirkt
		/// </summary>
		public virtual void CalculateTimeLine()
		{
			Monat m = null;
			Monat ende = null;
			ArrayList details = null;
			decimal summe = 0M;

			timeLine.Clear();
			m = Begin;
			ende = End;
			if (m != null && ende != null)
			{
				while (!m.IsGreater(ende))
				{
					details = GetValueDetails(m);
					if (details.Count > 0)
					{
						summe = 0M;
						foreach (Datenpunkt dp in details)
						{
							summe += dp.Wert;
						}
						timeLine.Add(new Datenpunkt(m, summe, Name, Name));
					}
					m = m.AddMonths(1);
				}
			}
			berechnet = true;
		}

		/// <summary>
		/// Liefert je wirkendem Parameter einen Datenpunkt für den Monat m
		/// </summary>
		public ArrayList GetValueDetails(Monat m)
		{
			ArrayList list = new ArrayList();

			CollectDetails(m, list, 1);
			return list;
		}

		internal virtual void CollectDetails(Monat m, ArrayList list, int vorzeichen)
		{
			if (Invertiert)
			{
				vorzeichen = -vorzeichen;
			}
			foreach (Parameter p in parameterList)
			{
				if (!p.VonMonat.IsGreater(m) && !m.IsGreater(p.BisMonat))
				{
					list.Add(new Datenpunkt(m, p.Wert * vorzeichen, p.Name, Name));
				}
			}
		}

		internal virtual void CollectParameters(ArrayList list, int vorzeichen)
		{
			if (Invertiert)
			{
				vorzeichen = -vorzeichen;
			}
			foreach (Parameter p in parameterList)
			{
				list.Add(new Parameter(p.Name, p.VonMonat, p.BisMonat, p.Wert * vorzeichen));
			}
		}

		/// <summary>
		/// Liniendiagramm der Zeitlinie
		/// </summary>
		public Image GetChart()
		{
			DataTable table = new DataTable("Datasource");
			ChartProvider cp = new ChartProvider();

			table.Columns.Add("Periode", typeof(string));
			table.Columns.Add(Name, typeof(decimal));
			foreach (Datenpunkt dp in TimeLine.List.Values)
			{
				table.Rows.Add(new object[] { dp.Monat.ToString(), dp.Wert });
			}
			cp.Data = table;
			return cp.GetChartImage(ChartProvider.CHARTTYPE_LINE);
		}

		public override string ToString()
		{
			return Name;
		}
		#endregion

		#region Eigenschaften
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Kehrt die Vorzeichen um (Belastungen werden positiv dargestellt)
		/// </summary>
		public bool Invertiert
		{
			get { return invertiert; }
			set
			{
				invertiert = value;
				berechnet = false;
			}
		}

		public virtual ArrayList ParameterList
		{
			get { return parameterList; }
		}

		public DatenpunktCollection TimeLine
		{
			get
			{
				if (!berechnet)
				{
					CalculateTimeLine();
				}
				return timeLine;
			}
		}

		/// <summary>
		/// Erster Monat, in welchem ein Parameter wirkt (null ohne Parameter)
		/// </summary>
		public Monat Begin
		{
			get
			{
				Monat result = null;
				ArrayList list = new ArrayList();

				CollectParameters(list, 1);
				foreach (Parameter p in list)
				{
					if (result == null || result.IsGreater(p.VonMonat))
					{
						result = p.VonMonat;
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Letzter Monat, in welchem ein Parameter wirkt (null ohne Parameter)
		/// </summary>
		public Monat End
		{
			get
			{
				Monat result = null;
				ArrayList list = new ArrayList();

				CollectParameters(list, 1);
				foreach (Parameter p in list)
				{
					if (result == null || p.BisMonat.IsGreater(result))
					{
						result = p.BisMonat;
					}
				}
				return result;
			}
		}

		protected bool Berechnet
		{
			get { return berechnet; }
			set { berechnet = value; }
		}
		#endregion

		#region Monat
		/// <summary>
		/// Kalendermonat (Jahr/Monat); Monate außerhalb 1..12 werden ins Vor- oder Folgejahr übertragen
		/// </summary>
		[Serializable]
		public class Monat : IComparable
		{
			private int year;
			private int month;

			public Monat(DateTime d) : this(d.Year, d.Month)
			{
			}

			public Monat(int year, int month)
			{
				int index = year * 12 + (month - 1);

				this.year = (int)Math.Floor(index / 12.0);
				this.month = index - this.year * 12 + 1;
			}

			public int Year
			{
				get { return year; }
				set { year = value; }
			}

			public int Month
			{
				get { return month; }
				set { month = value; }
			}

			private int Index
			{
				get { return year * 12 + month - 1; }
			}

			public Monat AddMonths(int anzahl)
			{
				return new Monat(year, month + anzahl);
			}

			public bool IsGreater(Monat m)
			{
				return Index > m.Index;
			}

			public int CompareTo(object obj)
			{
				return Index.CompareTo(((Monat)obj).Index);
			}

			public override bool Equals(object obj)
			{
				Monat m = obj as Monat;
				return m != null && m.Index == Index;
			}

			public override int GetHashCode()
			{
				return Index;
			}

			public override string ToString()
			{
				return string.Format("{0}/{1}", year, month);
			}
		}
		#endregion

		#region Parameter
		/// <summary>
		/// Monatlicher Wert einer Zahlung für die Monate VonMonat bis BisMonat (beide einschließlich)
		/// </summary>
		public class Parameter
		{
			private string name = string.Empty;
			private Monat vonMonat;
			private Monat bisMonat;
			private decimal wert;

			public Parameter()
			{
			}

			public Parameter(string name, Monat von, Monat bis, decimal wert)
			{
				this.name = name;
				this.vonMonat = von;
				this.bisMonat = bis;
				this.wert = wert;
			}

			public string Name
			{
				get { return name; }
				set { name = value; }
			}

			public Monat VonMonat
			{
				get { return vonMonat; }
				set { vonMonat = value; }
			}

			public Monat BisMonat
			{
				get { return bisMonat; }
				set { bisMonat = value; }
			}

			public decimal Wert
			{
				get { return wert; }
				set { wert = value; }
			}
		}
		#endregion

		#region Datenpunkt
		/// <summary>
		/// Wert einer Zeitlinie in einem Monat
		/// </summary>
		public class Datenpunkt
		{
			private Monat monat;
			private decimal wert;
			private string bezeichnung;
			private string zeitlinie;

			internal Datenpunkt(Monat monat, decimal wert, string bezeichnung, string zeitlinie)
			{
				this.monat = monat;
				this.wert = wert;
				this.bezeichnung = bezeichnung;
				this.zeitlinie = zeitlinie;
			}

			public Monat Monat
			{
				get { return monat; }
			}

			public decimal Wert
			{
				get { return wert; }
			}

			public string Bezeichnung
			{
				get { return bezeichnung; }
			}

			public string Zeitlinie
			{
				get { return zeitlinie; }
			}
		}

		/// <summary>
		/// Nach Monaten sortierte Datenpunkte
		/// </summary>
		public class DatenpunktCollection
		{
			private SortedList list = new SortedList();

			internal void Add(Datenpunkt dp)
			{
				list[dp.Monat] = dp;
			}

			internal void Clear()
			{
				list.Clear();
			}

			public int Count
			{
				get { return list.Count; }
			}

			public Datenpunkt this[int index]
			{
				get { return list.GetByIndex(index) as Datenpunkt; }
			}

			/// <summary>
			/// Datenpunkt des Monats m, null wenn in diesem Monat kein Wert anfällt
			/// </summary>
			public Datenpunkt this[Monat m]
			{
				get { return list[m] as Datenpunkt; }
			}

			public SortedList List
			{
				get { return list; }
			}
		}
		#endregion
	}
}
