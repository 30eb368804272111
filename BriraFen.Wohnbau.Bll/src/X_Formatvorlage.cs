using System;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll {
	/// <summary>
	/// Summary description for Formatvorlage.
	/// </summary>
	public class Formatvorlage : DomainObject {
		private Mandant mandant;

		private string bezeichnung = string.Empty;

		public int Ordinal {
			get { return this.Index; }
			set { this.Index = value; }
		}

		/// <summary>
		/// Get Owner Mandant
		/// </summary>
		public Mandant Mandant {
			get { return this.mandant; }
			set { this.mandant = value; }
		} // Mandant

		public string Bezeichnung {
			get { return this.bezeichnung; }
			set { this.bezeichnung = value; }
		}

		private TemplateStyle[] styles = new TemplateStyle[6];

		private TemplateStyle heading1;

		private TemplateStyle heading2;

		private TemplateStyle heading3;

		private TemplateStyle heading4;

		private TemplateStyle heading5;

		private TemplateStyle normal;

		private BriraFen.Wohnbau.Utility.XmlIniStream source;

		public string Content {
			get { return Source.InnerXml; }
			set {
                if (value != string.Empty) {
                    this.Source.InnerXml = value; 
                }
			}
		}

		/// <summary>
		/// Memeber der bestimmt ob eine Formatvorlage definiert <b>bzw</b> eine Systemformatvorlage ist
		/// </summary>
		/// <value>1 = definirt <b>bzw</b> eine Systemformatvorlage</value>
		private int intern = 0;

		/// <summary>
		/// das Construct
		/// </summary>
		public Formatvorlage() {
			source = new XmlIniStream("");
			this.prepareTemplate();
		} // Formatvorlage

		public void Reset() {
			this.source = new XmlIniStream("");
			this.prepareTemplate();
			this.SetChanged();
		} // Reset

		#region Intern

		/// <summary>
		/// Property 
		/// </summary>
		public int Intern {
			get { return intern; }
			set { intern = value; }
		} // Intern
		#endregion

		#region Styles
		/// <summary>
		/// Property Styles
		/// </summary>
		public TemplateStyle[] Styles {
			get { return styles; }
		} // Styles
		#endregion

		#region Heading1
		/// <summary>
		/// Property Heading1
		/// </summary>
		public TemplateStyle Heading1 {
			get { return heading1; }
		} // Heading1
		#endregion

		#region Heading2
		/// <summary>
		/// Property Heading2
		/// </summary>
		public TemplateStyle Heading2 {
			get { return heading2; }
		} // Heading2
		#endregion

		#region Heading3
		/// <summary>
		/// Property Heading3
		/// </summary>
		public TemplateStyle Heading3 {
			get { return heading3; }
		} // Heading3
		#endregion

		#region Heading4
		/// <summary>
		/// Property Heading4
		/// </summary>
		public TemplateStyle Heading4 {
			get { return heading4; }
		} // Heading4
		#endregion

		#region Heading5
		/// <summary>
		/// Property Heading5
		/// </summary>
		public TemplateStyle Heading5 {
			get { return heading5; }
		} // Heading5
		#endregion

		#region Normal
		/// <summary>
		/// Property Normal
		/// </summary>
		public TemplateStyle Normal {
			get { return normal; }
		} // Normal
		#endregion

		#region IsSystem

		/// <summary>
		/// abfragen ob es sich um eine Systemformatvorlage handelt bzw um eine tu bearbeitende Vorlage.
		/// </summary>
		/// <value><c>true</c> wenn es sich um eine Systemformatvorlage handelt ansonsten <c>false</c>.</value>
		public bool IsSystem {
			get { return (this.Intern == 1); }
		} // IsSystem

		#endregion

		#region Source
		/// <summary>
		/// Property 
		/// </summary>
		public BriraFen.Wohnbau.Utility.XmlIniStream Source {
			get { return source; }
		} // Source
		#endregion

		#region ObjectCreated

		/// <summary>
		/// Overide
		/// </summary>
		public override void ObjectCreated() {
		} // ObjectCreated
		#endregion

		#region ObjectLoaded

		/// <summary>
		/// Overide
		/// </summary>
		public override void ObjectLoaded() {
		} // ObjectLoaded
		#endregion

		#region GetProperty
		/// <summary>
		/// liest eine Eigenschaft aus der Vorlage
		/// </summary>
		/// <param name="topic"></param>
		/// <param name="property"></param>
		/// <param name="default_value"></param>
		/// <returns></returns>
		public string GetProperty(string topic, string property, string default_value) {
			string wert = string.Empty;

			wert = this.Source.GetString(topic, property, default_value);

			return wert;
		} // GetProperty
		#endregion

		#region SetProperty
		/// <summary>
		/// schreibt eine Eigenschaft in die Vorlage
		/// </summary>
		/// <param name="topic"></param>
		/// <param name="property"></param>
		/// <param name="wert"></param>
		public void SetProperty(string topic, string property, string wert) {
			this.Source.WriteString(topic, property, wert);
			this.Content = this.Source.InnerXml;
		} // SetProperty
		#endregion

		#region method prepareTemplate

		/// <summary>
		/// Template preparation
		/// </summary>
		private void prepareTemplate() {
			this.heading1 = new TemplateStyle("Überschrift 1", "H1");
			this.heading1.Formatvorlage = this;
			this.heading1.FontName = "Arial";
			this.heading1.FontSize = 20;
			this.heading1.Underlined = true;
			this.heading1.Bold = true;
			this.heading1.Alignment = HorizontalAlignment.Left;
			this.styles[0] = this.heading1;

			this.heading2 = new TemplateStyle("Überschrift 2", "H2");
			this.heading2.Formatvorlage = this;
			this.heading2.FontName = "Arial";
			this.heading2.FontSize = 18;
			this.heading2.Underlined = true;
			this.heading2.Bold = true;
			this.heading2.Alignment = HorizontalAlignment.Left;
			this.styles[1] = this.heading2;

			this.heading3 = new TemplateStyle("Überschrift 3", "H3");
			this.heading3.Formatvorlage = this;
			this.heading3.FontName = "Arial";
			this.heading3.FontSize = 16;
			this.heading3.Underlined = true;
			this.heading3.Alignment = HorizontalAlignment.Left;
			this.styles[2] = this.heading3;

			this.heading4 = new TemplateStyle("Überschrift 4", "H4");
			this.heading4.Formatvorlage = this;
			this.heading4.FontName = "Arial";
			this.heading4.FontSize = 14;
			this.heading4.Underlined = true;
			this.heading4.Alignment = HorizontalAlignment.Left;
			this.styles[3] = this.heading4;

			this.heading5 = new TemplateStyle("Überschrift 5", "H5");
			this.heading5.Formatvorlage = this;
			this.heading5.FontName = "Arial";
			this.heading5.FontSize = 12;
			this.heading5.Underlined = true;
			this.heading5.Alignment = HorizontalAlignment.Left;
			this.styles[4] = this.heading5;

			this.normal = new TemplateStyle("Normal", "N");
			this.normal.Formatvorlage = this;
			this.normal.FontName = "Arial";
			this.normal.FontSize = 11;
			this.normal.Alignment = HorizontalAlignment.Left;
			this.normal.Formatvorlage = this;
			this.styles[5] = this.normal;
		} // prepareTemplate
		#endregion

	} // end of Formatvorlage

	/// <summary>
	/// Verwaltung der Formatvorlagen eines Mandanten
	/// </summary>
	public class FormatvorlagenManager {
		private Mandant mandant;
		private Formatvorlage current;

		/// <summary>
		/// this Constructor
		/// </summary>
		/// <param name="mandant"></param>
		public FormatvorlagenManager(Mandant mandant) {
			this.mandant = mandant;
		} // Constructor

		/// <summary>
		/// ArrayList der Formatvorlagen
		/// </summary>
		public ArrayList Formatvorlagen {
			get {
				ArrayList list = null;
				try {
					list = this.mandant.Formatvorlagen;
				}
				catch (Exception ex) {
					throw new WohnbauException("Fehler in FormatvorlagenManager.Formatvorlagen ->" + ex.ToString());
				}
				return list;
			} // get
		} // Formatvorlagen

		#region Current

		/// <summary>
		/// Agt die Aktuelle Formatvorlage.
		/// </summary>
		/// <value>
		/// current = GetCurrent(Formatvorlagenmanager.DefaultId);
		/// </value>
		public Formatvorlage Current {
			get {
				if (this.current == null) {
					this.current = this.GetCurrent(DefaultId);
				}
				return current;
			}
			set { current = value; }
		} // Current
		#endregion

		#region DefaultId

		/// <summary>
		/// Liefert die Id <c>995CB870-45F2-47B8-A318-B65AA779DB6E</c> der default Formatvorlage.
		/// </summary>
		public static Guid DefaultId {
			get {
				return new Guid("995CB870-45F2-47B8-A318-B65AA779DB6E");
			}
		} // DefaultId
		#endregion

		#region Default
		/// <summary>
		/// Liefert die Default Formatvorlage.
		/// </summary>
		public Formatvorlage Default {
			get {
				return this.mandant.OpenFormatvorlage(FormatvorlagenManager.DefaultId);
			}
		} // Default
		#endregion

		#region GetStyleNameFromId

		/// <summary>
		/// Liefert den Style.Name bzw. den Format.Normal.Name zu einer StyleId
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public string GetStyleNameFromId(string id) {
			string name = "Standard";

			foreach (TemplateStyle style in this.Current.Styles) {
				if (style.Id == id) {
					name = style.Name;
				} // if
			} // foreach

			return name;
		} // GetStyleFromId
		#endregion

		#region GetCurrent

		/// <summary>
		/// Liefert die Default Formatvorlage.
		/// </summary>
		public Formatvorlage GetCurrent() {
			return GetCurrent(DefaultId);
		} // GetCurrent
		#endregion

		#region GetCurrent

		/// <summary>
		/// Liefert die Current Formatvorlage.
		/// </summary>
		public Formatvorlage GetCurrent(Guid id) {
			current = this.mandant.OpenFormatvorlage(id);
			return current;
		} // GetCurrent
		#endregion

		#region Create

		/// <summary>
		/// Erstellt eine neue Formatvorlage.
		/// </summary>
		/// <remarks>
		/// Diese Methode erstellt KEINEN Eintrag in die FormatvorlagenCollection!
		/// </remarks>
		public Formatvorlage Create() {
			return this.mandant.CreateFormatvorlage();
		} // Create
		#endregion

		public void Reset() {

		} // Reset
	} // end of FormatvorlagenManager
} // end of Namespace BriraFen.Wohnbau.Bll
