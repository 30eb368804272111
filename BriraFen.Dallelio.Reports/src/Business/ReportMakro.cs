/*
 * Holds one named mail-merge value. Name wraps the key in braces, so "Datum" becomes "{Datum}",
 * and ToString renders the value with the stored format when one is set.
 */
namespace BriraFen.Dallelio.Reports.Business
{
	public class ReportMakro
	{
		private string name	 = string.Empty;
		private object wert  = null;  
		private string format= string.Empty;

		
		public ReportMakro(string name, object wert, string format)
		{
			this.name   = name;
			this.wert   = wert;
			this.format = format;	
		}
		
		public ReportMakro(string name, string format)
		{
			this.name   = name;
			this.format = format;	
		}
		
		public ReportMakro(string name, object wert)
		{
			this.name   = name;
			this.wert   = wert;
		}

		public ReportMakro(string name)
		{
			this.name   = name;
		}

		public string Name
		{
			get{return "{" + name + "}";}
		}

		public object Wert
		{
			get
			{
				// A null value reads as an empty string, so ToString never formats null.
				if (wert != null)
					return wert;
				else
					return "";
			}
			set{wert = value;}
		}

		public string Format
		{
			get{return format;}
			set{format = value;}
		}

		public override string ToString()
		{
			// Constructors without a format leave it empty, so ToString falls back to the value's
			// own ToString.
			if (format.Length > 0)
				return string.Format(format, this.Wert);
			else
				return this.Wert.ToString();
		}

		public string ToString(string format)
		{
			return string.Format(format, this.Wert);
		}

	}
}
