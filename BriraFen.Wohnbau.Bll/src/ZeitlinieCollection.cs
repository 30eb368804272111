using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zeitlinie, die andere Zeitlinien aufnimmt und je Monat deren Werte (und die eigenen Parameter) kumuliert.
	/// </summary>
	public class ZeitlinieCollection : Zeitlinie
	{
		private SortedList zeitlinien = new SortedList();

		public ZeitlinieCollection()
		{
		}

		/// <summary>
		/// Nimmt eine Zeitlinie auf; bei gleichem Namen wird der Name um eine laufende Nummer ergänzt
		/// </summary>
		public void AddZeitlinie(Zeitlinie z)
		{
			string name = null;
			int i = 2;

			if (z == null)
			{
				return;
			}
			name = z.Name;
			while (zeitlinien.ContainsKey(name))
			{
				name = string.Format("{0} ({1})", z.Name, i++);
			}
			z.Name = name;
			zeitlinien.Add(name, z);
			Berechnet = false;
		}

		public override void CalculateTimeLine()
		{
			foreach (Zeitlinie z in zeitlinien.Values)
			{
				z.CalculateTimeLine();
			}
			base.CalculateTimeLine();
		}

		internal override void CollectDetails(Zeitlinie.Monat m, ArrayList list, int vorzeichen)
		{
			base.CollectDetails(m, list, vorzeichen);
			if (Invertiert)
			{
				vorzeichen = -vorzeichen;
			}
			foreach (Zeitlinie z in zeitlinien.Values)
			{
				z.CollectDetails(m, list, vorzeichen);
			}
		}

		internal override void CollectParameters(ArrayList list, int vorzeichen)
		{
			base.CollectParameters(list, vorzeichen);
			if (Invertiert)
			{
				vorzeichen = -vorzeichen;
			}
			foreach (Zeitlinie z in zeitlinien.Values)
			{
				z.CollectParameters(list, vorzeichen);
			}
		}

		/// <summary>
		/// Die eigenen Parameter und die der aufgenommenen Zeitlinien (wie in der kumulierten Zeitlinie)
		/// </summary>
		public override ArrayList ParameterList
		{
			get { return Zeitlinie.ParameterList; }
		}

		/// <summary>
		/// Die aufgenommenen Zeitlinien, nach Namen sortiert
		/// </summary>
		public SortedList Zeitlinien
		{
			get { return zeitlinien; }
		}

		/// <summary>
		/// Die kumulierte Zeitlinie als einfache Zeitlinie mit allen Parametern
		/// </summary>
		public Zeitlinie Zeitlinie
		{
			get
			{
				Zeitlinie result = new Zeitlinie(Name);
				ArrayList list = new ArrayList();

				CollectParameters(list, 1);
				foreach (Zeitlinie.Parameter p in list)
				{
					result.AddParameter(p);
				}
				return result;
			}
		}
	}
}
