/*
 * Exposes one named text style of a Formatvorlage as typed font, size, color, emphasis and
 * alignment properties. Each property stores its value as a string under the style's Name through
 * GetProperty and SetProperty, and reads fall back to a default when nothing is stored.
 * Formatvorlage must be assigned and Name must be non-empty before any of these properties is
 * used; otherwise they throw WohnbauException. ToString joins the current values into a German
 * description.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;


namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für TemplateStyle.
	/// </summary>
	public class TemplateStyle
	{
		private Formatvorlage fv = null;
		private string name = String.Empty;
		private string id = String.Empty;

		/// <summary>
		/// Accepts an empty name or id; they are only rejected when Name or Id is read.
		/// </summary>
		public TemplateStyle(string name, string id)
		{
			this.name = name;
			this.id = id;
		}

		public Formatvorlage Formatvorlage {
			set {
				this.fv = value;
			}
			get {
				if (fv == null) {
					throw new WohnbauException("Formatvorlage ist in der Klasse TemplateStyle noch nicht initialisiert!");
				}
				return fv;
			}

		}
		public string Id {
			get {
				if (id == String.Empty) {
					throw new WohnbauException("Id der Formatvorlage darf nicht leer sein!");
				}
				return id;
			}
		}

		public string Name {
			get {
				if (this.name == String.Empty) {
					throw new WohnbauException("Name der Formatvorlage darf nicht leer sein!");
				}
				return name;
			}
		}
		public string FontName {
			get {
				return this.Formatvorlage.GetProperty(this.Name, "FontName", "Arial");				
			}
			set {
				if (value == String.Empty) {
					throw new WohnbauException("Fontname darf nicht leer sein!");
				}
				this.Formatvorlage.SetProperty(this.Name, "FontName", value);
			}

		}

		public int FontSize {
			get {
				// Parsed back from the stored text, with 8 as the default when nothing is stored;
				// the setter's 5 to 72 limit is not checked on read.
				return	Convert.ToInt32(this.Formatvorlage.GetProperty(this.Name, "FontSize", "8"));
			}
			set {
				// Rejects sizes below 5 or above 72, e.g. 4 or 73, while 5 and 72 pass.
				if (value < 5 || value > 72) {
					throw new WohnbauException("Fontsize darf nicht kleiner als 5 pixel und größer als 72 pixel sein!");
				}
				this.Formatvorlage.SetProperty(this.Name, "FontSize", value.ToString());
			}
		}

		/// <summary>
		/// Stored as the decimal text of the ARGB integer; reads return black when nothing is
		/// stored.
		/// </summary>
		public int ColorArgb {
			set {
				this.Formatvorlage.SetProperty(this.Name, "Color", value.ToString());
			}
			get {
				return Convert.ToInt32(this.Formatvorlage.GetProperty(this.Name, "Color", Color.Black.ToArgb().ToString()));
			}

		}
		/// <summary>
		/// Round-trips through ColorArgb, so a named Color comes back as an unnamed color with the
		/// same ARGB components.
		/// </summary>
		public Color Color {
			set {
				this.ColorArgb = value.ToArgb();
			}
			get {
				return Color.FromArgb(this.ColorArgb);
			}
		}

		public bool Italic {
			set {
				// Flags are stored as "1" or "0"; any other stored text reads as false. Underlined
				// and Bold work the same way.
				this.Formatvorlage.SetProperty(this.Name, "Italic", (value == true ? "1" : "0"));
			}
			get {
				return (this.Formatvorlage.GetProperty(this.Name, "Italic", "0") == "1");
			}
		}
		public bool Underlined {
			set {
				this.Formatvorlage.SetProperty(this.Name, "Underlined", (value == true ? "1" : "0"));
			}
			get {
				return (this.Formatvorlage.GetProperty(this.Name, "Underlined", "0") == "1" );
			}
		}
		public bool Bold {
			set {
				this.Formatvorlage.SetProperty(this.Name, "Bold", (value == true ? "1" : "0"));
			}
			get {
				return (this.Formatvorlage.GetProperty(this.Name, "Bold", "0") == "1" );
			}
		}

		/// <summary>
		/// Stored as the enum member name, with Left as the default; Enum.Parse throws if the
		/// stored text is not a HorizontalAlignment name.
		/// </summary>
		public HorizontalAlignment Alignment {
			set {
				this.Formatvorlage.SetProperty(this.Name, "HorizontalAlignment", Enum.GetName (typeof (HorizontalAlignment), value));
			}
			get {
				return (HorizontalAlignment) Enum.Parse(typeof (HorizontalAlignment), this.Formatvorlage.GetProperty(this.Name, "HorizontalAlignment", "Left"));
			}
		}

		/// <summary>
		/// Maps each of the three HorizontalAlignment values to its German label.
		/// </summary>
		public string Ausrichtung {
			get {
				string s = string.Empty;
				HorizontalAlignment a = this.Alignment;
				switch (a) {
					case HorizontalAlignment.Left :
						s = "Links";
						break;
					case HorizontalAlignment.Right :
						s = "Rechts";
						break;
					case HorizontalAlignment.Center :
						s = "Zentriert";
						break;
				}
				
				return s;
			}
		}

		/// <summary>
		/// Example: Arial at size 10, bold and centered gives "Arial, 10, Fett, Zentriert". Any
		/// failure while reading the values is rethrown as a WohnbauException carrying the original
		/// exception text.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = null;
			string s = null;
			try {
				sb = new StringBuilder();
				sb.Append(this.FontName);
				sb.Append(", ");
				sb.Append(this.FontSize.ToString());
				sb.Append(", ");
				if (this.Bold) {
					sb.Append("Fett");
					sb.Append(", ");
				}
				if (this.Italic) {
					sb.Append("Kursiv");
					sb.Append(", ");
				}
				if (this.Underlined) {
					sb.Append("Unterstrichen");
					sb.Append(", ");
				}
				sb.Append(this.Ausrichtung);
				s = sb.ToString();
			} catch (Exception e) {
				throw new WohnbauException("Fehler in TemplateStyle.ToString() -> " + e.ToString());
			}
			return s;
		}
	
	}
}
