using System.Collections;

namespace BriraFen.Dallelio.Reports.Business {
	/// <summary>
	/// Liste der Kolonnen die für den Export verwendet werden
	/// </summary>
	public class ExportColumnCollection {
		// die Collection
		private ArrayList list = null;

		public ExportColumnCollection() {
			list = new ArrayList();
		}

		public int Count {
            get { return list.Count; }
		}

		public ExportColumn this[int i] {
			get { return (ExportColumn)list[i]; }
			set { list[i] = value; }
		}

		public void Add(ExportColumn column) {
			list.Add( column );
		}

		public IEnumerator GetEnumerator() {
			return list.GetEnumerator();
		}
	}
}
