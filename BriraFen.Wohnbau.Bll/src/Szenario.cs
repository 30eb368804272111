/*
 * Models a named scenario of dated income and expense items tied to a Beratung, and turns it into
 * chart timelines. GetZeitlinie starts from the Beratung's income timeline and its cumulative
 * timeline extended by household budget parameters. It then lays each item over them as a monthly
 * parameter: positive for Einkommen, negated otherwise. Items are stored as SOAP text:
 * ItemsAsString writes it, and Deserialize strips some xsi:type attributes and reads it back. The
 * nested Collection keeps items sorted by start month and name and marks the scenario changed when
 * items are added, removed or created.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für Szenario.
	/// </summary>
	public class Szenario : DomainObject, IZeitlinie
	{
		private string name = string.Empty;
		private string beschreibung = string.Empty;
		private Szenario.Item.Collection items;
		/// <summary>
		/// Must be assigned before Beratung is read; the getter throws NullReferenceException while
		/// it is null, and GetZeitlinie, Collection.Beratung and Collection.Create all go through
		/// it.
		/// </summary>
		private Beratung beratung;

		public Szenario() :  base()
		{
		}
		
		public Beratung Beratung {
			get {
				if (beratung == null) {
					throw new NullReferenceException("Beratung nicht initialisiert!");
				}
				return beratung;
			}
			set {
				beratung = value;
			}
		}
		
		[Cloneable()]
		public string Name{
			get{ 
				return name;
			}
			set{ 
				name = value;
			}
		}
		[Cloneable()]
		public string Beschreibung{
			get{ 
				return beschreibung;
			}
			set{ 
				beschreibung = value;
			}
		}

		public Szenario.Item.Collection Items {
			get{ 
				return items;
			}
			set{ 
				items = value;
			}
		}
		
		/// <summary>
		/// SOAP text of Items in the system default encoding, which Deserialize turns back into a
		/// collection.
		/// </summary>
		public string ItemsAsString {
			get {
				return Szenario.Serialize(Items);
			}
		}
		
		/// <summary>
		/// Null when GetZeitlinie returns the plain Zeitlinie built for a cumulative timeline
		/// without an End, since that object is not a ZeitlinieCollection.
		/// </summary>
		public ZeitlinieCollection ZeitlinienForChart {
			get{ 
				ZeitlinieCollection zc = null;
				zc = this.GetZeitlinie() as ZeitlinieCollection;
				return zc;
			}
		}
		/// <summary>
		/// Returns an empty Zeitlinie named after the scenario when the cumulative timeline has no
		/// end. Otherwise it returns a ZeitlinieCollection holding an income line and a burden
		/// line, renamed to the scenario name.
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zLe = null; // Einkommen
			Zeitlinie zLa = null; // Ausgaben
			Zeitlinie.Monat m1 = null;
			Zeitlinie.Monat m2 = null;
			ZeitlinieCollection zc = null;
			Zeitlinie z = null;
			z = new Zeitlinie(this.Name);

				// Without an end month, open-ended items would have no month to run to, so only
				// the empty line is returned.
				if (this.Beratung.ZeitlinienKumuliert.End != null) {
					zLe = new Zeitlinie("monatliches Einkommen");
					zLa = new Zeitlinie("monatliche Belastung und Ausgaben");
					zc = new ZeitlinieCollection();
					zLe = this.Beratung.Einkommen.GetZeitlinie();
					zLe.Name = "monatliches Einkommen";

					// The burden line starts from the cumulative timeline and receives every
					// household budget parameter before the scenario items are added.
					zLa = this.Beratung.ZeitlinienKumuliert;
					zLa.Name = "monatlicher Gesamtbetrag";
					foreach (Zeitlinie.Parameter p in this.Beratung.Haushaltbudget.GetZeitlinie().ParameterList) {
						zLa.AddParameter(p);
					}
					zLa.CalculateTimeLine();
					foreach (Szenario.Item item in this.Items) {
						m1 = new Zeitlinie.Monat(item.Start.Jahr, item.Start.Monat);
						// Open-ended items (IsBaW) run to the last month of the cumulative
						// timeline; all others end at their own Ende year and month.
						if (item.Ende.IsBaW) {
							m2 = this.Beratung.ZeitlinienKumuliert.Zeitlinie.End;
						} else {
							m2 = new Zeitlinie.Monat(item.Ende.Jahr, item.Ende.Monat);
						}
						// Einkommen items add to the income line as they are; Ausgaben and
						// Finanzierungsbelastung are negated onto the burden line, e.g. Betrag 500
						// becomes -500.
						if ( item.ItemKategorie == Item.Kategorie.Einkommen ) {
							zLe.AddParameter(new Zeitlinie.Parameter(item.Name, m1, m2, item.Betrag));
							zLe.CalculateTimeLine();
						} else {
							zLa.AddParameter(new Zeitlinie.Parameter(item.Name, m1, m2, item.Betrag * -1));
							zLa.CalculateTimeLine();
						}					
					}
					zc.AddZeitlinie(zLe);
					zc.AddZeitlinie(zLa);
					// Recalculated once both lines are in, so the collection reflects the
					// parameters added above.
					zc.CalculateTimeLine();
					z = zc;
					z.Name = this.Name;
				} 
			return z;
		}
		/// <summary>
		/// Serializes with simple assembly names, rewinds the stream and reads it as text in the
		/// default encoding; Deserialize writes the text back with the same encoding.
		/// </summary>
		private static string Serialize(Szenario.Item.Collection col)
		{
			SoapFormatter f = null;
			MemoryStream o = null;
			StreamReader r = null;

			string s = String.Empty;
			using (o = new MemoryStream()) {
				f = new SoapFormatter();
				f.AssemblyFormat = FormatterAssemblyStyle.Simple;
				f.Serialize(o, col);
				o.Position = 0;
				using (r = new StreamReader(o, System.Text.Encoding.Default)) {
					s = r.ReadToEnd();
				}
			}
			return s;
		}

		/// <summary>
		/// Writes the cleaned text into a memory stream, rewinds it and deserializes it; returns
		/// null when the result is not an item collection.
		/// </summary>
		public static Szenario.Item.Collection  Deserialize(string s)
		{
			SoapFormatter f = null;
			object  o = null;
			MemoryStream mem = null;
			using (mem = new MemoryStream()) {
				using (StreamWriter w = new StreamWriter(mem, System.Text.Encoding.Default)) {
					// Mono's SoapFormatter reads a member typed xsd:decimal or Kategorie as its default; untyped, GetDecimal and Enum.Parse convert its text
					w.Write(System.Text.RegularExpressions.Regex.Replace(s.Replace(" xsi:type=\"xsd:decimal\"", ""), " xsi:type=\"\\w+:Szenario_x002B_Item_x002B_Kategorie\"", ""));
					w.Flush();
					// Rewind so the formatter reads from the start of what was just written.
					mem.Position = 0;
					f = new SoapFormatter();
					f.AssemblyFormat = FormatterAssemblyStyle.Simple;
					// The formatter asks this binder to resolve each type named in the SOAP text.
					f.Binder = new AssemblyBinder();
				
					o = f.Deserialize(mem);
				}
			}
			return o as Szenario.Item.Collection;
		}


		/// <summary>
		/// Clones the base domain object, then gives the clone its own copy of Items, so editing
		/// one scenario's items leaves the other untouched.
		/// </summary>
		public override object Clone()
		{
			Szenario s = null;
			s =  base.Clone() as Szenario;
			s.Items = this.Items.Clone();
			// Collection.Clone binds the copy to this scenario; rebinding it here makes SetChanged
			// calls from the clone's collection reach the clone.
			s.Items.Szenario = s;
			
			return s;
		}

		#region class item
		/// <summary>
		/// One scenario entry: a named monthly Betrag with a start and end period and a category,
		/// ordered by start year, start month, then name.
		/// </summary>
		[Serializable()]
		public class Item : System.IComparable, ISerializable
		{

			public enum Kategorie {
				Einkommen = 0,
				Ausgaben = 1,
				Finanzierungsbelastung = 2}
			;
			private Periode start;
			private Periode ende;
			private decimal betrag = 0.0M;
			private string name = string.Empty;
			/// <summary>
			/// Defaults to Finanzierungsbelastung, which items also keep when read from data
			/// without an ItemKategorie member.
			/// </summary>
			private Kategorie kategorie = Kategorie.Finanzierungsbelastung;
			
			public Item():base(){}
			
			public Item(SerializationInfo info, StreamingContext context)
			{
				object o = null;
				this.Name = info.GetString("Name");
				this.Start = (Szenario.Item.Periode) info.GetValue("Start", typeof(Szenario.Item.Periode));
				this.Ende = (Szenario.Item.Periode) info.GetValue("Ende", typeof(Szenario.Item.Periode));
				this.Betrag = info.GetDecimal("Betrag");
				// Data with a member count other than five skips ItemKategorie and keeps the
				// default. Otherwise the category's name is parsed back, e.g. "Ausgaben" gives
				// Kategorie.Ausgaben.
				if (info.MemberCount == 5) {
					o = Enum.Parse(typeof(Szenario.Item.Kategorie), info.GetString("ItemKategorie"));
					this.ItemKategorie = (Szenario.Item.Kategorie) o;
				}
			
			}

			public string Name {
				get {
					return name;
				}
				set {
					name = value;
				}
			}
			public Periode Start {
				get {
					return start;
				}
				set {
					start = value;
				}
			}
			public Periode Ende {
				get {
					return ende;
				}
				set {
					ende = value;
				}
			}
			public decimal Betrag {
				get {
					return betrag;
				}
				set {
					betrag = value;
				}
			}
			public Kategorie ItemKategorie {
				get {
					return kategorie;
				}
				set {
					kategorie = value;
				}
			}

			/// <summary>
			/// Builds a new array on each read, pairing each category's text with its enum value in
			/// the tag.
			/// </summary>
			public static TextValuePair[] Kategorien {
				get {
					TextValuePair[] tvp = null;
					tvp = new TextValuePair[] {
						new TextValuePair("Ausgaben", Kategorie.Ausgaben),
						new TextValuePair("Einkommen", Kategorie.Einkommen),
						new TextValuePair("Finanzierungsbelastung", Kategorie.Finanzierungsbelastung)
					};
					return tvp;

				}

			}

			#region IComparable Members

			/// <summary>
			/// Orders by start year, then start month, then name. For example, an item starting in
			/// month 3 sorts before one starting in month 11 of the same year, whatever their
			/// names. obj must be a non-null Item, and both items need a Start.
			/// </summary>
			public int CompareTo(object obj)
			{
				Szenario.Item item1 = null;
				Szenario.Item item2 = null;
				int i = 0;
				item1 = this;
				item2 = obj as Szenario.Item;
				if (item1.Start.Jahr < item2.Start.Jahr) {
					i = -1;
				} else if  (item1.Start.Jahr > item2.Start.Jahr) {
					i = 1;
				} else if  (item1.Start.Monat < item2.Start.Monat) {
					i = -1;
				} else if  (item1.Start.Monat > item2.Start.Monat) {
					i = 1;
				} else {
					i = item1.Name.CompareTo(item2.Name);
				}
				return i;
			}

			#endregion

			#region Serialization Member
			/// <summary>
			/// Writes the five members the deserializing constructor reads; this count of five is
			/// what makes it read ItemKategorie.
			/// </summary>
			public void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("Name", Name);
				info.AddValue("Start", Start);
				info.AddValue("Ende", Ende);
				info.AddValue("Betrag", Betrag);
				info.AddValue("ItemKategorie", ItemKategorie);
			}

			#endregion
		

			/// <summary>
			/// A year and month; for an Ende, IsBaW marks an open end, and GetZeitlinie then
			/// ignores Jahr and Monat.
			/// </summary>
			[Serializable()] 
			public class Periode : ISerializable
			{
				private int jahr = 0;
				private int monat = 0;
				private bool isBaW = false;

				/// <summary>
				/// Built on first access and shared by every Periode; all callers get the same
				/// ArrayList instance.
				/// </summary>
				private static ArrayList monate = null;


				public Periode():base(){}

				public Periode(SerializationInfo info, StreamingContext context)
				{
					this.Monat = info.GetInt32("Monat");
					this.Jahr = info.GetInt32("Jahr");
					this.IsBaW = info.GetBoolean("IsBaW");
				}

				public static ArrayList Monate {
					get {
						if (monate == null) {
							monate = new ArrayList();
							monate.Add(new TextValuePair("Jänner", 1));
							monate.Add(new TextValuePair("Feber", 2));
							monate.Add(new TextValuePair("März", 3));
							monate.Add(new TextValuePair("April", 4));
							monate.Add(new TextValuePair("Mai", 5));
							monate.Add(new TextValuePair("Juni", 6));
							monate.Add(new TextValuePair("Juli", 7));
							monate.Add(new TextValuePair("August", 8));
							monate.Add(new TextValuePair("September", 9));
							monate.Add(new TextValuePair("Oktober", 10));
							monate.Add(new TextValuePair("November", 11));
							monate.Add(new TextValuePair("Dezember", 12));
						}
						return monate;
					}
				}

				public int Jahr {
					set{ 
						jahr = value;
					}
					get{ 
						return jahr;
					}
				}
				public int Monat {
					set{ 
						monat = value;
					}
					get{ 
						return monat;
					}
				}
				public bool IsBaW {
					get {
						return isBaW;
					}
					set {
						isBaW = value;
					}
				}
				/// <summary>
				/// Looks up the month's name in Monate; returns an empty string for a Monat outside
				/// 1 to 12, such as the default 0.
				/// </summary>
				public string MonatAsBezeichnung {
					get{ 
						string s = string.Empty;
						foreach(TextValuePair tvp1 in Szenario.Item.Periode.Monate) { 
							if (((int)(tvp1.Tag)) == this.Monat) {
								s = tvp1.Text;
								break;
							}
						}
						
						return s;
					}
				}

				#region Serialization Member
				public void  GetObjectData(SerializationInfo info, StreamingContext context)
				{
					info.AddValue("Monat", this.Monat);
					info.AddValue("Jahr", this.Jahr);
					info.AddValue("IsBaW", this.IsBaW);
				}

				#endregion
			}

			/// <summary>
			/// Keeps items in an ArrayList that List sorts on every access, so Count, the indexer,
			/// enumeration and serialization all see start order.
			/// </summary>
			[Serializable()] 
			public class Collection : IEnumerable, ISerializable
			{
				private ArrayList list = new ArrayList();
				private Szenario szenario;
					
				public Collection(Szenario s)
				{
					this.szenario = s;
				}

				/// <summary>
				/// Leaves szenario null; assign Szenario before calling Add, Remove, Create or
				/// Beratung, which all dereference it.
				/// </summary>
				public Collection(SerializationInfo info, StreamingContext context) {
					list = (ArrayList) info.GetValue("List", typeof(ArrayList));
				}

				public Beratung Beratung {
					get{ 
						return this.Szenario.Beratung;
					}
				}
				public Szenario Szenario {
					get{ 
						return szenario;
					}
					set{ 
						szenario = value;
					}
				}
				/// <summary>
				/// Sorts in place with Item.CompareTo on every read, so the order stays right even
				/// after an item's Start or Name has been edited.
				/// </summary>
				private ArrayList List{
					get{ 
						this.list.Sort();
						return list;
					}
				}

				public int Count {
					get{ 
						return List.Count;
					}
				}
				/// <summary>
				/// The index refers to sorted order, so an item's index can change once its Start
				/// or Name changes.
				/// </summary>
				public Item this[int i]{
					get{ 
						return List[i] as Item;
					}
				}

				public IEnumerator GetEnumerator()
				{
					return List.GetEnumerator();
				}
				public void Add(Item item)
				{
					this.List.Add(item);
					this.List.Sort();
					this.Szenario.SetChanged();
				}
				public void Remove(Item item)
				{
					// ArrayList.Remove matches through Equals, which Item leaves as reference
					// equality, so only that same object is removed.
					this.List.Remove(item);
					this.Szenario.SetChanged();
				}

				#region Serialization Member
				public void  GetObjectData(SerializationInfo info, StreamingContext context)
				{
					info.AddValue("List", this.List);
				}

				#endregion


				/// <summary>
				/// Appends an item named "neu" that starts and ends in the month and year of the
				/// Beratung's Datum. It has Betrag 0 and the default category, and the scenario is
				/// marked changed.
				/// </summary>
				public Szenario.Item Create()
				{
					Szenario.Item item = null;
					item = new Szenario.Item();
					item.Name = "neu";
					item.Start = new Item.Periode();
					item.Start.Monat = this.Beratung.Datum.Month;
					item.Start.Jahr = this.Beratung.Datum.Year;
					item.Ende = new Item.Periode();
					item.Ende.Monat = this.Beratung.Datum.Month;
					item.Ende.Jahr = this.Beratung.Datum.Year;
					this.List.Add(item);
					this.Szenario.SetChanged();
					return item;
				}
				
				/// <summary>
				/// Builds new Item and Periode objects for every entry, so edits to the copy leave
				/// the originals untouched. The copy still refers to this collection's Szenario
				/// until the caller rebinds it.
				/// </summary>
				public Szenario.Item.Collection Clone()
				{
					Szenario.Item.Collection c = null;
					c = new Collection(this.Szenario);
					c.list = new ArrayList();
					foreach (Item item in this.List) {
						Item copy = new Item();
						copy.Name = item.Name;
						copy.Start = CopyPeriode(item.Start);
						copy.Ende = CopyPeriode(item.Ende);
						copy.Betrag = item.Betrag;
						copy.ItemKategorie = item.ItemKategorie;
						c.list.Add(copy);
					}
					return c;
				}

				/// <summary>
				/// A null period stays null in the copy.
				/// </summary>
				private static Item.Periode CopyPeriode(Item.Periode p)
				{
					if (p == null) {
						return null;
					}
					Item.Periode copy = new Item.Periode();
					copy.Jahr = p.Jahr;
					copy.Monat = p.Monat;
					copy.IsBaW = p.IsBaW;
					return copy;
				}
			}

			

		}
		#endregion
	}
}
