using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;

using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll {
	/// <summary>
	/// Enthaelt die Informationen bzgl des Haushaltbudgets
	/// </summary>
	public class Haushaltbudget : DomainObject, IZeitlinie {

		#region class Template

		/// <summary>
		/// Muster für die Kategorien im Haushaltsbudget
		/// </summary>
		public class Template : DomainObject {
			private Mandant m;
			private Haushaltbudget.Kategorie.Collection kategorien;

			public Template() {
			} // Template

			#region Mandant

			/// <summary>
			/// der Owner <c>Mandant</c>
			/// </summary>
			[Cloneable()]
			public Mandant Mandant {
				get {
					if (m == null) {
						throw new NullReferenceException("Template.Mandant ist nicht initialisiert!");
					}
					return m;
				}
				set { m = value; }
			} // Mandant
			#endregion

			#region Kategorien

			/// <summary>
			/// die <c>Collection</c> mit den Musterkategorien
			/// </summary>
			public Kategorie.Collection Kategorien {
				get {
					if (kategorien == null) {
						kategorien = new Kategorie.Collection();
						InitialLoad(kategorien, this.Content, true);
					}
					return kategorien;
				}
			} // Kategorien
			#endregion

			#region method overrides

			/// <summary>
			/// überschreiben der Remove Methode für das Remove der Membervariablen
			/// </summary>
			public override void Remove() {
				base.Remove();
			} // Remove

			/// <summary>
			/// überschreiben der Commit Methode für das Kovertieren der Categories in den Content strings
			/// </summary>
			public override void Commit() {
				this.Content = WriteContent(this.Kategorien, false);
				base.Commit();
			} // Commit
			#endregion

			#region storage bridge

			private string content = string.Empty;

			/// <summary>
			/// Get/Set Content
			/// </summary>
			[Cloneable]
			public string Content {
				get { return content; }
				set { content = value; }
			} // Content
			#endregion

		} // Template
		#endregion

		#region class Typ

		/// <summary>
		/// Ein Typ (=Verfahren) zum Eintragen der Werte! Momentan unterscheiden wir zwischen Prozenteingabe, Absoluteingabe und Einheiteneingabe.
		/// </summary>
		public class Typ {
			#region Static Members

			private static ArrayList list = new ArrayList();

			static Typ() {
				List.Add(new Typ("Prozent", Typ.ID_Prozent, "DlgHaushaltsbudgetProzent"));
				List.Add(new Typ("Absolut", Typ.ID_Absolut, "DlgHaushaltsbudgetAbsolut"));
				List.Add(new Typ("Einheit", Typ.ID_Einheit, "DlgHaushaltsbudgetEinheit"));
			}
			#endregion

			private int tag;

			public Typ(string text, int tag, string viewer) {
				this.text = text;
				this.tag = tag;
				this.viewer = viewer;
			}

			#region Viewer

			/// <summary>
			/// Get Viewer
			/// </summary>
			public string Viewer {
				get { return viewer; }
			}
			private string viewer = string.Empty;

			#endregion

			#region Text
			/// <summary>
			/// Get Text
			/// </summary>
			public string Text {
				get { return text; }
			}
			private string text = string.Empty;
			#endregion

			#region Tag
			/// <summary>
			/// Gets Tag
			/// </summary>
			public int Tag {
				get { return tag; }
			} // Tag
			#endregion

			#region List
			/// <summary>
			/// abfragen der Listmenge
			/// </summary>
			public static ArrayList List {
				get { return list; }
			} // List
			#endregion

			#region ID_Prozent
			/// <summary>
			/// die Systemid für die ID_Prozent
			/// </summary>
			public static int ID_Prozent {
				get { return 2; }
			} // ID_Prozent
			#endregion

			#region ID_Absolut
			/// <summary>
			/// die Systemid für die ID_Absolut
			/// </summary>
			public static int ID_Absolut {
				get { return 1; }
			} // ID_Absolut
			#endregion

			#region ID_Einheit
			/// <summary>
			/// die Systemid für die ID_Einheit
			/// </summary>
			public static int ID_Einheit {
				get { return 3; }
			} // ID_Einheit
			#endregion

			#region GetTyp
			/// <summary>
			/// abfragen eines AnalyseTyp's über seine systemweite Id
			/// </summary>
			/// <remarks>bewusster Funktionscode !</remarks>
			/// <param name="id">die Id die abgefragt werden soll</param>
			/// <returns>gibt die Referenz auf den gefundenen Typ zurück</returns>
			public static Typ GetTyp(int id) {
				Typ typ = null;
				foreach (Typ obj in List) {
					if (id == obj.Tag) {
						typ = obj;
						break;
					} // if
				} // foreach
				return typ;
			} // GetTyp
			#endregion
		} // Typ
		#endregion

		#region Class Kategorie
		/// <summary>
		/// Kategorie im Haushaltsbudget. Enthält mehrere Items. Z.B.: Ausgaben-Kategorie: Essen, Fixkosten, ...
		/// </summary>
		public class Kategorie : System.Collections.IEnumerable {
			// -------------------------
			// ---- Constructors -------
			// -------------------------

			#region public Kategorie(int id, string bezeichnung, decimal wert)

			/// <summary>
			/// Create Kategorie
			/// </summary>
			public Kategorie(int id, string bezeichnung, decimal wert) {
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.wert = wert;
				this.list.owner = this;
			}
			#endregion

			// -------------------------
			// ------- Members ---------
			// -------------------------

			private int id;
			private string bezeichnung = string.Empty;
			private decimal wert = 0.0M;
			private Haushaltbudget.Kategorie.Item.Collection list = new Kategorie.Item.Collection();
			private decimal basis = 0.0M;

			// -------------------------
			// ------ Properties -------
			// -------------------------

			#region Value

			/// <summary>
			/// Gets/Sets Wert
			/// </summary>
			public decimal Value {
				get {
					decimal ret = 0.0M;
					if (this.Items.Count == 0) {
						ret = this.Wert;
					} else {
						foreach (Kategorie.Item item in this.Items) {
							ret += item.Value;
						}
					}
					return ret;
				}
				set {
					if (this.Items.Count == 0) {
						this.Wert = value;
					}
				}
			} // Value
			#endregion

			#region Basis
			/// <summary>
			/// Get/Set Basis
			/// </summary>
			public decimal Basis {
				get { return this.basis; }
				set {
					this.basis = value;
					this.Items.Basis = value;
				}
			} // Basis
			#endregion

			/// <summary>
			/// Item holen
			/// </summary>
			/// <param name="id"></param>
			/// <returns>das Item oder <c>null</c>, wenn es nicht vorhanden ist</returns>
			public Kategorie.Item GetItem(int id) {
				Kategorie.Item item = null;
				foreach (Kategorie.Item i in this) {
					if (i.Id == id) {
						item = i;
						break;
					}
				}
				return item;
			}

			public Item.Collection Items {
				get { return this.list; }
			}

			#region Id
			/// <summary>
			/// Get/Set Id
			/// </summary>
			public int Id {
				get { return id; }
				set { id = value; }
			} // Id
			#endregion
			#region Bezeichnung
			/// <summary>
			/// Get/Set Bezeichnung
			/// </summary>
			public string Bezeichnung {
				get { return bezeichnung; }
				set { bezeichnung = value; }
			} // Bezeichnung
			#endregion
			#region Wert
			/// <summary>
			/// Get/Set Wert
			/// </summary>
			public decimal Wert {
				get { return wert; }
				set { wert = value; }
			} // Wert
			#endregion

			public void Add(Kategorie.Item item) {
				this.Items.Add(item);
				this.Wert = this.Items.Value;
			}

			/// <summary>
			/// Get Enumerator
			/// </summary>
			/// <returns></returns>
			public System.Collections.IEnumerator GetEnumerator() {
				return this.Items.GetEnumerator();
			} // GetEnumerator

			#region Class Collection

			/// <summary>
			/// Collection zum Abspeichern der Kategorien
			/// </summary>
			public class Collection : System.Collections.IEnumerable {
				#region public Kategorie.Collection()

				/// <summary>
				/// Constructor
				/// </summary>
				public Collection() {
				}
				#endregion
				#region Members

				private System.Collections.ArrayList list = new System.Collections.ArrayList();
				private decimal basis = 0.0M;
				#endregion

				#region Basis
				/// <summary>
				/// Set Basis
				/// </summary>
				public decimal Basis {
					set {
						this.basis = value;
						foreach (Kategorie k in this) {
							k.Basis = value;
						}
					}
				} // Basis
				#endregion

				#region List
				/// <summary>
				/// Get/Set ArrayList
				/// </summary>
				public System.Collections.ArrayList List {
					get { return list; }
					set { list = value; }
				} // ArrayList
				#endregion

				#region Count
				/// <summary>
				/// Get Count
				/// </summary>
				public int Count {
					get { return this.List.Count; }
				} // Count
				#endregion

				#region Indexer
				/// <summary>
				/// Implementation des parameterized Property der Klasse <c>Collection</c>
				/// </summary>
				public Kategorie this[int id] {
					get {
						Kategorie k = null;
						foreach (Kategorie kat in this) {
							if (kat.Id.CompareTo(id) == 0) {
								k = kat;
								break;
							} // if
						} // foreach
						return k;
					}
					set {
						Kategorie k = null;
						int index = -1;

						// Item finden
						foreach (Kategorie kat in this) {
							if (kat.Id.CompareTo(id) == 0) {
								k = kat;
								break;
							} // if
						} // foreach

						// Item ersetzen
						if (k != null) {
							index = this.List.IndexOf(k);
							this.List[index] = value;
						} // if
					} // set
				} // Indexer
				#endregion

				#region Add
				/// <summary>
				/// Implementation der Methode Add für die Kategorie Collection
				/// </summary>
				/// <param name="kategorie"></param>
				internal void Add(Kategorie kategorie) {
					this.List.Add(kategorie);
				} // Add
				#endregion

				#region Remove
				/// <summary>
				/// removed Kategoire k from the the Collection
				/// </summary>
				/// <param name="k"></param>
				public void Remove(Kategorie k) {
					this.List.Remove(k);
				} // Remove
				#endregion

				#region GetEnumerator
				/// <summary>
				/// Kapsel #1 ArrayList Enumerator
				/// </summary>
				/// <returns></returns>
				public System.Collections.IEnumerator GetEnumerator() {
					return this.List.GetEnumerator();
				} // GetEnumerator
				#endregion

				#region Clone
				/// <summary>
				/// Clone der Kategorieliste
				/// </summary>
				/// <returns></returns>
				public Kategorie.Collection Clone() {
					Kategorie.Collection clon = null;
					clon = new Kategorie.Collection();
					clon.basis = this.basis;
					clon.List = (this.List.Clone() as ArrayList);
					return clon;
				} // Clone
				#endregion
			} // Collection

			#endregion

			#region Item

			/// <summary>
			/// Ein Kategorieeintrag im Haushaltsbudget.
			/// </summary>
			/// <remarks>
			/// Z.b.: bei der Kategorie Essen: 5€/Tag *10 Tage
			/// </remarks>
			public class Item {
				#region Membervariables

				private int id;
				private Typ typ = Typ.GetTyp(Typ.ID_Absolut);
				private string bezeichnung = string.Empty;
				private decimal wert1 = 0.0M;
				private decimal wert2 = 0.0M;
				private string einheit = string.Empty;
				private decimal basis = 0.0M;
				private string marker = "0";
				#endregion

				#region Constructors

				#region public Item(int id, string bezeichnung, Typ typ, decimal wert1, string einheit, decimal wert2)

				/// <summary>
				/// Constructor
				/// </summary>
				internal Item(int id, string bezeichnung, Typ typ, decimal wert1, string einheit, decimal wert2) {
					this.id = id;
					this.bezeichnung = bezeichnung;
					this.typ = typ;
					this.wert1 = wert1;
					this.einheit = einheit;
					this.wert2 = wert2;
				} // ctor
				#endregion
				#endregion // Constructor

				#region Marker
				/// <summary>
				/// Eigenschaft für Marker
				/// </summary>
				public string Marker {
					get { return marker; }
					set { marker = value; }
				} // Marker
				#endregion

				#region HasBasis
				/// <summary>
				/// abfragen ob Basis vorhanden ist
				/// </summary>
				private bool HasBasis {
					get { return (basis > 0.0M); }
				} // HasBasis
				#endregion

				#region Basis
				/// <summary>
				/// Get/Set Basis
				/// </summary>
				/// <remarks>
				/// Für prozentuelle Einträge zu berechnen einzusetzen.
				/// </remarks>
				internal decimal Basis {
					get { return this.basis; }
					set { this.basis = value; }
				} // Basis
				#endregion

				#region Id
				/// <summary>
				/// Gets Id
				/// </summary>
				public int Id {
					get { return this.id; }
					set { id = value; }
				} // Id
				#endregion

				#region Typ
				/// <summary>
				/// Gets Typ
				/// </summary>
				public Typ Typ {
					get { return typ; }
					set { typ = value; }
				} // Typ
				#endregion

				#region Bezeichnung
				/// <summary>
				/// Gets/Sets Bezeichnung
				/// </summary>
				public string Bezeichnung {
					get { return bezeichnung; }
					set { bezeichnung = value; }
				} // Bezeichnung
				#endregion

				#region Einheit
				/// <summary>
				/// Gets Einheit
				/// </summary>
				public string Einheit {
					get { return einheit; }
					set { einheit = value; }
				} // Einheit
				#endregion

				#region Wert1
				/// <summary>
				/// Gets Wert Params 1
				/// </summary>
				public decimal Wert1 {
					get { return wert1; }
					set { wert1 = value; }
				} // Wert1
				#endregion
				#region Wert2
				/// <summary>
				/// Gets Wert Params 2
				/// </summary>
				public decimal Wert2 {
					get { return wert2; }
					set { wert2 = value; }
				} // Wert2
				#endregion

				#region Value
				/// <summary>
				/// Gets Berechneten Wert abhängig vom Typ
				/// </summary>
				/// <exception cref="NotImplementedException"></exception>
				public decimal Value {
					get {
						int typ = 0;
						decimal wert = 0.0M;
						typ = this.Typ.Tag;
						if (typ == Typ.ID_Absolut) {
							wert = this.Wert1;
							//////////////
						} else if (typ == Typ.ID_Einheit) {
							wert = this.Wert1 * this.Wert2;
							//////////////
						} else if (typ == Typ.ID_Prozent) {
							if (this.HasBasis) {
								wert = (this.Basis * this.Wert2) / 100;
							} else {
								wert = 0.0M;
							}
							//////////////
						} else {
							throw new NotImplementedException(string.Format("Kein Typ mit der Id '{0}' implementiert!", typ.ToString()));
						}
						return wert;
					}
				} // Value
				#endregion

				#region ToString
				/// <summary>
				/// Textdarstellung des Eintrags abhängig vom Typ
				/// </summary>
				/// <exception cref="NotImplementedException"></exception>
				public override string ToString() {
					StringBuilder sb = null;
					int typ = 0;
					sb = new StringBuilder();
					sb.Append(this.Bezeichnung.Trim());
					sb.Append(", ");
					typ = this.Typ.Tag;
					if (typ == Typ.ID_Absolut) {
						sb.Append(string.Format("{0} €", Format.Betrag(this.Wert1, 2)));
						//////////////
					} else if (typ == Typ.ID_Einheit) {
						sb.Append(string.Format("{0} {1} á {2} = {3} €", Format.Betrag(this.Wert1, 2), this.Einheit.Trim(), Format.Betrag(this.Wert2, 2), Format.Betrag(this.Value, 2)));
						//////////////
					} else if (typ == Typ.ID_Prozent) {
						if (this.HasBasis) {
							sb.Append(string.Format("{0} % von {1} = {2}", Format.Betrag(this.Wert2, 2), Format.Betrag(this.Basis, 2), Format.Betrag(this.Value)));
						} else {
							sb.Append(string.Format("{0} % vom Einkommen", Format.Betrag(this.Wert2, 2)));
						}
						//////////////
					} else {
						throw new NotImplementedException(string.Format("Kein Typ mit der Id '{0}' implementiert!", typ.ToString()));
					}
					return sb.ToString();
				} // ToString
				#endregion

				/// <summary>
				/// Liste von Items einer Kategorie im Haushaltsbudget.
				/// </summary>
				public class Collection : System.Collections.IEnumerable {
					#region Members
					private System.Collections.ArrayList list = new System.Collections.ArrayList();
					private decimal basis = 0.0M;
					internal Kategorie owner = null;
					#endregion
					#region Constructors
					/// <summary>
					/// Constructor
					/// </summary>
					public Collection() {
					} // Constructor
					#endregion

					#region Value
					/// <summary>
					/// Get Wert
					/// </summary>
					/// <remarks>
					/// Iterator über alle Items
					/// </remarks>
					internal decimal Value {
						get {
							decimal value = 0.0M;

							foreach (Kategorie.Item item in this.List) {
								value += item.Value;
							}

							return value;
						}
					} // Value
					#endregion

					#region Basis
					/// <summary>
					/// Get/Set Basis
					/// </summary>
					internal decimal Basis {
						get { return this.basis; }
						set {
							this.basis = value;
							foreach (Kategorie.Item item in this.List) {
								item.Basis = value;
							}
						}
					} // Basis
					#endregion

					#region NextId
					/// <summary>
					/// Get die nächste frei Id
					/// </summary>
					private int NextId {
						get {
							int value = 0;
							foreach (Kategorie.Item item in this) {
								value = (item.Id > value) ? item.Id : value;
							}
							value += 1;
							return value;
						}
					} // NextId
					#endregion
					#region Count

					/// <summary>
					/// Get Count
					/// </summary>
					public int Count {
						get { return this.List.Count; }
					} // Count

					#endregion
					#region List
					/// <summary>
					/// Get ArrayList
					/// </summary>
					private System.Collections.ArrayList List {
						get { return this.list; }
					} // List
					#endregion
					#region Indexer
					/// <summary>
					/// Get Indexer
					/// </summary>
					internal Kategorie.Item this[int id] {
						get {
							Kategorie.Item i = null;
							foreach (Kategorie.Item item in this) {
								if (item.Id.CompareTo(id) == 0) {
									i = item;
									break;
								} // if
							} // foreach

							return i;
						}
					} // Indexer
					#endregion

					#region Create

					/// <summary>
					/// Create Item
					/// </summary>
					/// <returns></returns>
					public Kategorie.Item Create(Typ typ) {
						Kategorie.Item item = null;

						item = new Kategorie.Item(-1, "", typ, 0.0M, "", 0.0M);
						item.Basis = this.Basis;

						return item;
					} // Create

					#endregion

					#region Clear
					/// <summary>
					/// Clear the Collection
					/// </summary>
					public void Clear() {
						this.List.Clear();
					}
					#endregion

					#region Add
					/// <summary>
					/// überschreiben der Add Methode für die ID assignment
					/// </summary>
					public void Add(Kategorie.Item item) {
						item.Id = this.NextId;
						this.List.Add(item);
						item.Basis = this.Basis;
					} // Add
					#endregion

					#region Remove
					/// <summary>
					/// entfernt ein Item aus der Collection
					/// </summary>
					public void Remove(Kategorie.Item item) {
						this.List.Remove(item);
						if (this.owner != null) {
							this.owner.Wert = this.Value;
						}
					} // Remove
					#endregion

					#region GetEnumerator
					/// <summary>
					/// Kapsel #1 ArrayList Enumerator
					/// </summary>
					public System.Collections.IEnumerator GetEnumerator() {
						return this.List.GetEnumerator();
					} // GetEnumerator
					#endregion
				} // Collection
			} // Item

			#endregion

		} // Kategorie
		#endregion

		#region Properties
		#region Beratung
		/// <summary>
		/// Die zugehörige Beratung
		/// </summary>
		[Cloneable()]
		public Beratung Beratung {
			get { return beratung; }
			set { beratung = value; }
		} // Beratung
		#endregion

		#region HaushaltbudgetTemplate
		/// <summary>
		/// Gets a Referent to the HaushaltbudgetTemplate
		/// </summary>
		public Haushaltbudget.Template HaushaltbudgetTemplate {
			get { return this.Beratung.Benutzer.Mandant.HaushaltsbudgetTemplate; }
		} // HaushaltbudgetTemplate
		#endregion

		#region Collection
		/// <summary>
		/// Gets/Sets KategorieCollection
		/// </summary>
		public Kategorie.Collection Kategorien {
			get {
				if (kategorien == null) {
					kategorien = new Kategorie.Collection();
				} // if
				return kategorien;
			}
			set { kategorien = value; }
		} // Kategorien
		#endregion


		#region Wert
		///<summary>
		///Diese Methode holt die Summe zw. der Einnahmen und Ausgaben
		///</summary>
		public decimal Value {
			get {
				decimal wert = 0.0M;
				foreach (Kategorie k in this.Kategorien.List) {
					wert += k.Value;
				}
				return wert;
			} // get
		} // Wert
		#endregion

		#region Content
		[Cloneable()]
		public string Content {
			get { return content; }
			set { content = value; }
		} // Content
		#endregion
		#endregion

		#region DB-Bridge
		// -------------------------
		// - Membervariables -------
		// -------------------------
		private Beratung beratung;
		private Haushaltbudget.Kategorie.Collection kategorien;
		private string content = string.Empty;
		#endregion

		#region Commit

		/// <summary>
		/// überschreiben der Commit Methode für das Kovertieren der Kategorien in den Content string
		/// </summary>
		public override void Commit() {
			this.Content = WriteContent(this.Kategorien, true);
			base.Commit();
		} // Commit
		#endregion

		#region StaticMethods


		#region Clone

		/// <summary>
		/// Haushaltsbudget Clone
		/// </summary>
		/// <param name="b"></param>
		public void Clone(Beratung b) {
			Haushaltbudget klon = null;
			this.Content = WriteContent(this.Kategorien, true);

			klon = (this.Clone() as Haushaltbudget);

			InitialLoad(klon.Kategorien, klon.Content, true);
			LoadKategorien(klon.Kategorien, klon.Content);
			foreach (Haushaltbudget.Kategorie k in klon.Kategorien) {
				LoadItems(k, klon.Content);
			}
			klon.Beratung = b;
			b.Haushaltbudget = klon;
		} // Clone
		#endregion

		#region InitialLoad

		/// <summary>
		///  Laden der vorhanden Kategorien
		/// </summary>
		/// <param name="c"></param>
		/// <param name="content"></param>
		/// <param name="withItems"></param>
		internal static void InitialLoad(Haushaltbudget.Kategorie.Collection c, string content, bool withItems) {

			for (int i = 0; i < 10; i++) {
				c.Add(new Haushaltbudget.Kategorie(i, string.Format("Kategorie {0}", i.ToString()), 0.0M));
			}
			if (content == string.Empty) {
				throw new NullReferenceException("Haushaltbudget.InitialLoad() -> Content ist leer!");
			}
			LoadContent(c, content);

			if (withItems) {
				foreach (Kategorie k in c) {
					LoadItems(k, content);
				}
			}
		} // InitialLoad
		#endregion

		#region LoadContent
		/// <summary>
		/// lädt den Inhalt in die Kategorieliste
		/// </summary>
		/// <param name="c"></param>
		/// <param name="content"></param>
		private static void LoadContent(Haushaltbudget.Kategorie.Collection c, string content) {
			LoadKategorien(c, content);
		} // LoadContent
		#endregion

		#region LoadKategorien
		/// <summary>
		/// lädt die Kategorien aus dem Xml-Inhalt
		/// </summary>
		/// <param name="c"></param>
		/// <param name="content"></param>
		private static void LoadKategorien(Haushaltbudget.Kategorie.Collection c, string content) {
			XmlDocument doc = null;
			XmlNodeList list = null;
			XmlNode node = null;
			string path = @"//haushaltsbudget/kategorien/kategorie";

			try {
				doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(content);
				list = doc.SelectNodes(path);
				if (list.Count > 0) {
					for (int i = 0; i < 10; i++) {
						node = list[i];
						c[i] = new Kategorie(Convert.ToInt32(node.Attributes["key"].Value), node.Attributes["bezeichnung"].Value, Convert.ToDecimal(node.Attributes["wert"].Value));
					} // for
				} // if
			} catch (Exception e) {
				throw e;
			}
		} // LoadKategorien
		#endregion

		#region LoadItems
		/// <summary>
		/// lädt die Items einer Kategorie aus dem Xml-Inhalt
		/// </summary>
		/// <param name="k"></param>
		/// <param name="content"></param>
		private static void LoadItems(Haushaltbudget.Kategorie k, string content) {
			XmlDocument doc = null;
			XmlNodeList list = null;
			string path = string.Format(@"//haushaltsbudget/kategorien/kategorie[@key='{0}']/items/item", k.Id);

			try {
				int id = 0, typ = 0;
				string bez = string.Empty, einh = string.Empty;
				decimal wert1 = 0.0M, wert2 = 0.0M;
				string marker = string.Empty;
				Haushaltbudget.Kategorie.Item i = null;
				doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(content);
				list = doc.SelectNodes(path);
				foreach (XmlNode node in list) {
					id = Convert.ToInt32(node.Attributes["key"].Value);
					bez = node.Attributes["bezeichnung"].Value;
					typ = Convert.ToInt32(node.Attributes["typ"].Value);
					wert1 = Convert.ToDecimal(node.Attributes["property1"].Value);
					einh = node.Attributes["property2"].Value;
					wert2 = Convert.ToDecimal(node.Attributes["property3"].Value);
					if (node.Attributes["marker"] != null) {
						marker = node.Attributes["marker"].Value;
					}
					k.Add(
						i = new Kategorie.Item(id, bez, Typ.GetTyp(typ), wert1, einh, wert2)
						);
					i.Marker = marker;
				} // foreach
			} catch (Exception e) {
				throw e;
			}
		} // LoadItems
		#endregion

		#region AutoUpdateCategoryHeaders
		/// <summary>
		/// übernimmt die Bezeichnungen der Kategorien aus dem Template
		/// </summary>
		internal  void AutoUpdateCategoryHeaders() {
			foreach (Kategorie k in this.Kategorien.List) {
				k.Bezeichnung = this[k.Id];
			}
		} // AutoUpdateCategoryHeaders
		#endregion

		#region WriteContent
		/// <summary>
		/// schreibt die Kategorien mit ihren Items als Xml-String
		/// </summary>
		/// <param name="c"></param>
		/// <param name="writeSumme"></param>
		/// <returns></returns>
		public static string WriteContent(Haushaltbudget.Kategorie.Collection c, bool writeSumme) {
			XmlTextWriter xtw = null;
			MemoryStream out_strm = null;
			StreamReader _in = null;
			string xml = string.Empty;

			try {
				out_strm = new MemoryStream();
				xtw = new XmlTextWriter(out_strm, Encoding.Default);

				xtw.WriteStartElement("haushaltsbudget");

				#region <KATEGORIEN>
				xtw.WriteStartElement("kategorien");
				foreach (Kategorie k in c) {
					xtw.WriteStartElement("kategorie");
					xtw.WriteAttributeString("key", k.Id.ToString());
					xtw.WriteAttributeString("bezeichnung", k.Bezeichnung.Trim());
					xtw.WriteAttributeString("wert", writeSumme ? k.Wert.ToString() : "0");

					#region <ITEMS>
					xtw.WriteStartElement("items");
					foreach (Kategorie.Item i in k) {
						xtw.WriteStartElement("item");
						xtw.WriteAttributeString("key", i.Id.ToString());
						xtw.WriteAttributeString("bezeichnung", i.Bezeichnung.ToString());
						xtw.WriteAttributeString("typ", i.Typ.Tag.ToString());
						xtw.WriteAttributeString("property1", i.Wert1.ToString());
						xtw.WriteAttributeString("property2", i.Einheit.Trim());
						xtw.WriteAttributeString("property3", i.Wert2.ToString());
						xtw.WriteAttributeString("marker", i.Marker);
						xtw.WriteEndElement();
					}
					xtw.WriteEndElement();
					#endregion

					xtw.WriteEndElement();
				}
				xtw.WriteEndElement();
				#endregion

				xtw.WriteEndElement();

				xtw.Flush();
				out_strm.Position = 0;
				_in = new StreamReader(out_strm, Encoding.Default);
				xml = _in.ReadToEnd();

			} catch (Exception e) {
				throw e;
			} finally {
				if (out_strm != null) {
					out_strm.Close();
				}
				if (xtw != null) {
					xtw.Close();
				}
				if (_in != null) {
					_in.Close();
				}
			} // finally
			return xml;
		} // WriteContent
		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public Haushaltbudget() {
		} // Haushaltbudget

		#endregion

		#region IZeitlinie Members

		private string this[int id] {
			get {
				Kategorie k = Beratung.Benutzer.Mandant.HaushaltsbudgetTemplate.Kategorien[id];
				if (k == null) {
					throw new NotImplementedException(string.Format("Kategorie mit Id '{0}' nicht definiert!", id.ToString()));
				}
				return k.Bezeichnung;
			} //get
		} //this

		public Zeitlinie GetZeitlinie() {
			Zeitlinie z = null;
			Zeitlinie.Monat von = null, bis = null;

			z = new Zeitlinie("Haushaltsbudget Ausgaben");
			von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			bis = this.Beratung.ZeitlinienForChart.End;
			z.AddParameter(new Zeitlinie.Parameter("monatliche Ausgaben", von, bis, -this.Value));

			return z;
		} // GetZeitlinie

		#endregion

	} // Haushaltbudget
} // Namespace
