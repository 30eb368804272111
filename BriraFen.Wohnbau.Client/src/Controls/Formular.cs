using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using static BriraFen.Wohnbau.Bll.VerbraucherkreditInformation;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Client.Controls
{
	// Contained der einzelnen Formularelemente
	public class FormularProvider : FormularProvider_vo
	{
		private FormularProviderContainer container;

		public FormularProvider()
		{
			this.Load += new EventHandler(FormularProvider_Load);
		}

		// daten initialisieren
		public void Initialize(FormularProviderContainer container)
		{
			MyContainer = container;

			GetPanel(0).Controls.Clear();
			GetPanel(1).Controls.Clear();

			//erstelle alle groupboxen
			GroupBox gb;
			Control provider;
			Panel panel;

			foreach(FormularProviderContainer.Item item in container)
			{
				gb = new GroupBox();
				provider = null;
				panel = null;

				// - -> kein Titel (markiert eingefaerbter Bereich)
				if(item.Title != "-")
					gb.Text = item.Title;
				else
					gb.Text = "";

				// Prooviderklasse erstellen
				// die main assembly der clientlib durchsuchen
				provider = (Control) 
					System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(
					String.Format("BriraFen.Wohnbau.Client.{0}", item.Classname));

				// optionen setzen
				((IFormularProvider) provider).SetDataSource(item.Datasource);
				((IFormularProvider) provider).Options = item.Options;

				item.Provider = provider as IFormularProvider;

				//position in einem panel ermitteln
				panel = GetPanel(item.Panel);

				//prooviderklasse in box adden
				gb.Controls.Add(provider);

				gb.Size = new Size(gb.Size.Width, provider.Size.Height + 20);
				provider.Dock = DockStyle.Fill;
				gb.Dock = DockStyle.Top;

				// open-zeilen koennen sich dadurch auch validieren
				gb.Tag = new TextValuePair(item.Title, provider);

				// groupbox in panel legen und wert laden
				panel.Controls.Add(gb);
				((IFormularProvider) provider).SetValue(item.Value);
				gb.BringToFront();
			}
		}

		private Panel GetPanel(int position)
		{
			if(position == 1)
				return PanelLeft;

			return PanelRight;
		}

		// containerserialisierung vorbereiten
		public void Gather()
		{
			SetContainerSerialization();
		}

		// containerserializaiton
		private void SetContainerSerialization()
		{
			Control.ControlCollection coll = null;
			Control c = null;
			GroupBox gb = null;
			ArrayList l = new ArrayList();

			// beide panels durchgehen
			for(int i = 1; i >= 0; i--)
			{
				coll = GetPanel(i).Controls;

				if(coll.Count > 0)
				{
					// an panelposition i elemente loopen und daten mappen
					for(int y = (coll.Count - 1); y >= 0; y--)
					{
						c = coll[y];
						gb = c as GroupBox;

						//wenn bereich vorhanden ist (frame, etc.)
						if(gb != null)
						{
							//daten mappen und in liste packen (bereich + providers)
							l.Add(GenerateFromControl(gb, i));
						}
					}
				}
			}

			// werte im container ablegen
			MyContainer.Values = l;
		}

		// daten serializen
		private string[] GenerateFromControl(GroupBox gb, int currentpanel)
		{
			string[] result = new string[4];
			TextValuePair value = null;
			IFormularProvider provider = null;
			
			value = gb.Tag as TextValuePair;
			provider = value.Tag as IFormularProvider;

			if(provider != null)
			{
				result[0] = provider.GetType().Name;
				result[1] = value.Text;
				result[2] = currentpanel.ToString();
				result[3] = provider.ValueString;
			}

			return result;
		}

		private void FormularProvider_Load(object sender, EventArgs e)
		{
			Splitter.DoubleClick += new EventHandler(Splitter_DoubleClick);
		}

		// splitter -> 50/50 spitzen
		private void Splitter_DoubleClick(object sender, EventArgs e)
		{
			Center();
		}

		// panels mittig teilen
		private void Center()
		{
			PanelLeft.Size = new Size(Size.Width / 2, Size.Height);
			Invalidate();
		}

		// formular aufbereiten
		public TextValuePair[] FormElements
		{
			get
			{
				ArrayList l = new ArrayList();

				// (ListControls kommen aus mehreren positionen!)
				LoadFormularInfo(l, GetPanel(1).Controls);
				LoadFormularInfo(l, GetPanel(0).Controls);

				// alle structuren zurueckgeben
				return (TextValuePair[]) l.ToArray(typeof(TextValuePair));
			}
		}

		// strukturen laden
		private void LoadFormularInfo(ArrayList list, Control.ControlCollection coll)
		{
			GroupBox gb = null;
			TextValuePair tvp = null;
			Control c = null;

			if(coll.Count > 0)
			{
				// an panelposition i elemente loopen und daten mappen
				for(int y = (coll.Count - 1); y >= 0; y--)
				{
					c = coll[y];
					gb = c as GroupBox;

					//wenn bereich vorhanden ist (frame, etc.)
					if(gb != null)
					{
						tvp = gb.Tag as TextValuePair;

						// paar (titel, items)
						list.Add(new TextValuePair(
								tvp.Text.Equals("-") ? "" : tvp.Text,
								((IFormularProvider) tvp.Tag).Items));
					}
				}
			} // end - if (coll.count)
		} // end - LoadFormularInfo

		// zugriffsmethoden
		private Splitter Splitter
		{
			get	{ return splitter; }
		}

		private Panel PanelLeft
		{
			get { return panelLeft; }
		}

		private Panel PanelRight
		{
			get { return panelRight; }
		}

		private FormularProviderContainer MyContainer
		{
			get { return container; }
			set { container = value; }
		}
	}
	
	// Werteinstellungen fuer Datumsfelder
	public class DateProvider : DateProvider_vo, IFormularProvider
	{
		public DateProvider()
		{
			this.Load += new EventHandler(DateProvider_Load);
			date.Value = DateTime.Today.Date;
		}

		#region Ereignisse

		private void DateProvider_Load(object sender, EventArgs e)
		{
		}
		#endregion

		// einzelformate
		private string GetIsoFormat(DateTime date)
		{
			return String.Format ("{0}{1}{2}", 
				Picker.Value.Year.ToString(),
				Picker.Value.Month.ToString().PadLeft(2, '0'),
				Picker.Value.Day.ToString().PadLeft(2, '0'));
		}

		public void SetDataSource(object source)
		{
			if(source != null)
			{
				if(source.GetType().Equals(typeof(DateTime)))
				{
					DateTime d = (DateTime) source;

					if(d == DateTime.MinValue)
					{
						Picker.Checked = false;
						return;
					}
					else
						Picker.Value = (DateTime) source;
				}
			}
		}

		//den wert fuer das control setzen
		public void SetValue(string wert)
		{
			DateTime m = DateTime.Today;

			try
			{
				if(wert.Length > 0)
				{
					m = Convert.ToDateTime(wert);

					if(m.GetType().Equals(typeof(DateTime)))
					{
						if(m != DateTime.MinValue)
						{
							Picker.Checked = true;
							Picker.Value = m.Date;
						}
						else
							Picker.Checked = false;
					}
				}
			}
			catch(FormatException)
			{
				Picker.Checked = false;
			}
		}

		// nicht verwendet (zur interface-erfuellung)
		public System.Collections.Hashtable Options
		{
			set{}
		}

		// zugriffsmethoden
		// datepicker
		private DateTimePicker Picker
		{
			get {return date;}
		}

		// datumsdarstellung (dd.mm.yyyy)
		public override string Text
		{
			get
			{
				string text = String.Empty;

				//wenn datepicker deaktiviert ist, dann unbekannten wert zurueck
				DateTime d = Picker.Value;

				if(!Picker.Checked)
					d = DateTime.MinValue;

				return String.Format("{0}.{1}.{2}", 
					d.Day.ToString().PadLeft(2, '0'),
					d.Month.ToString().PadLeft(2, '0'),
					d.Year.ToString());
			}
		}

		public StatusListItem[] Items
		{
			get
			{
				// Datum ist ein einzelner wert, deshalb array mit einem item zurueckgeben
				StatusListItem[] items = new StatusListItem[1];

				string itemname = Picker.Checked ? Text : "keine Angabe";
				
				items[0] = new StatusListItem(itemname, true);
				return items;
			}
		}

		public string ValueString
		{
			get
			{
				string s = String.Empty;
				foreach(StatusListItem it in Items)
					s += it.Text;
				return s;
			}
		}
	}

	// Werteinstellungen fuer ListView-Klassen (alle anzeigen und nicht nur einen)
	public class ManyFromManyProvider : ManyFromManyProvider_vo, IFormularProvider
	{
		private const int HEIGHT_OFFSET = 25;
		private const int HEIGHT_ITEM = 17;
		private Hashtable options = new Hashtable();

		// ctor
		public ManyFromManyProvider()
		{}

		public Hashtable Options
		{
			get
			{
				return options;
			}
			set
			{
				options = value;
				ApplyOptions();
			}
		}

		#region Eigenschaften
		private ListView ListView
		{
			get	{ return listView; }
		}

		//liststructur -> checklist
		private ListItem[] Datasource
		{
			set 
			{
				ListViewItem item = null;
				
				ListView.Items.Clear();

				foreach(ListItem val in value)
				{
					item = new ListViewItem(new string[]{ val.Text, val.Tag.ToString() });
					item.Tag = val;
					item.Checked = false;

					ListView.Items.Add(item);
				}
			}
		}

		// formularwerte ermitteln
		// Arrayliste mit StatusListitems (bool, string)
		public StatusListItem[] Items
		{
			get
			{
				ArrayList vals = new ArrayList();
				ListItem item = null;

				// alle items durchgehen und zuordnen
				foreach(ListViewItem it in ListView.Items)
				{
					item = it.Tag as ListItem;
					vals.Add(new StatusListItem(item.Text, it.Checked));
				}
				return (StatusListItem[]) vals.ToArray(typeof(StatusListItem));
			}
		}
		
		// arrayliste in anderes format umwandeln
		public string ValueString
		{
			get
			{
				string val = string.Empty;

				foreach(StatusListItem it in Items)
					val += it.Selected ? "1" : "0";
				return val;
			}
		}

		#endregion

		//optionen anwenden
		private void ApplyOptions()
		{
			object val = null;
			int anzahl = 0;

			//sichtbare elemente in listview enthalten
			if(Options.Contains("visible"))
			{
				val=Options["visible"];
				anzahl=Convert.ToInt32(val);
				Size = new Size(Size.Width, (anzahl * HEIGHT_ITEM) + HEIGHT_OFFSET);
			}
		}

		// datenquellen hinzufuegen
		public void SetDataSource(object source)
		{
			if(source != null)
			{
				if(source.GetType().Equals(typeof(ListItem[])))
				{
					// array anstellen
					Datasource = (ListItem[]) source;
				}
			}
		}

		// form-werte wiederherstellen
		public void SetValue(string wert)
		{
			string wrt = string.Empty;

			// vertimmt sich, wenn datenbankwert ungleich viele sind...
			if(wert.Length != ListView.Items.Count)
				return;

			for(int i = 0; i < ListView.Items.Count; i++)
			{
				wrt = wert.Substring(i, 1);
				ListView.Items[i].Checked = wrt == "1" ? true : false;
			}
		}
	}

	// Textfeld fuer mehrere Zeilen
	public class MultiLineProvider : MultiLineProvider_vo, IFormularProvider
	{
		private int maxLength = 50;

		public MultiLineProvider()
		{
			this.Load += new EventHandler(MultiLineProvider_Load);
			Text = "";
		}

		#region NonVisibleProperties
		[Browsable(true)]
		public int MaxLength
		{
			get { return maxLength; }
			set { maxLength = value; }
		}

		// interface stuff
		public Hashtable Options
		{
			set{}
		}

		public override string Text
		{
			get	{ return tbEdit.Text; }
			set { tbEdit.Text = value; }
		}

		public StatusListItem[] Items
		{
			get
			{
				// wert als einzelwert in array legen (nur 1 mal vorhanden)
				StatusListItem[] items = new StatusListItem[1];
				items[0] = new StatusListItem(Text, true);
				return items;
			}
		}

		// wert fuer die datenbankspeicherung
		public string ValueString
		{
			get
			{
				string s = String.Empty;
				foreach(StatusListItem it in Items)
					s += Encode(it.Text);
				return s;
			}
		}

		#endregion

		// daten von aussen initial setzen (interfacestuff)
		// object ist string
		public void SetDataSource(object source)
		{
			if(source != null)
			{
				if (source.GetType().Equals(typeof(string))) {
					Text = (string) source;
				}
			}
		}

        // textfeld wird bereits im konstruktor geleert
		private void MultiLineProvider_Load(object sender, EventArgs e)
		{
		}

		#region Encoding
		
		// codierung fuer mehrzeilige darstellung
		/// <summary>
		/// Einen Wert für mehrzeilige Darstellung codieren
		/// </summary>
		/// <param name="clear">Klartext</param>
		/// <returns>Base64String</returns>
		private string Encode(string clear)
		{
			byte[] utf8 = System.Text.Encoding.UTF8.GetBytes(clear);
			return Convert.ToBase64String(utf8);
		}

		/// <summary>
		/// Einen Wert für mehrzeilige Darstellung decodieren
		/// </summary>
		/// <param name="encoded">Base64String</param>
		/// <returns>string im Klartext</returns>
		private string Decode(string encoded)
		{
			byte[] binencoded = Convert.FromBase64String(encoded);
			return System.Text.Encoding.UTF8.GetString(binencoded);

		}

		/// <summary>
		/// Formatierung der mehrzeilige Werte -> Base64
		/// </summary>
		public void SetValue(string wert)
		{
            if (wert.Length > 0)
                tbEdit.Text = Decode(wert);
		}
		#endregion
	}

	// Provider für OneFromManyLists
	public class OneFromManyProvider : OneFromManyProvider_vo, IFormularProvider
	{
		public OneFromManyProvider()
		{
			cboChoice.DisplayMember = "Text";
			cboChoice.ValueMember = "Tag";
		}
		
		public Hashtable Options
		{
			set{}
		}

		/// <summary>
		/// Werte im Formular laden
		/// </summary>
		private ListItem[] Datasource
		{
			set 
			{
				cboChoice.Items.Clear();
				cboChoice.Items.AddRange(value);
				cboChoice.SelectedIndex = 0;
			}
		}

		public StatusListItem[] Items
		{
			get
			{
				ListItem sel = null;
				sel = cboChoice.SelectedItem as ListItem;
				return new StatusListItem[]{ new StatusListItem(sel.Text, true)};
			}
		}

		public string ValueString
		{
			get
			{
				string val = string.Empty;

				foreach(StatusListItem it in Items)
					val += it.Text;
				return val;
			}
		}

		// Datenquelle auf ListItem-Liste umwandeln
		public void SetDataSource(object source)
		{
			if(source != null)
			{
				if(source.GetType().Equals(typeof(ListItem[])))
				{
					// array anstellen
					Datasource = (ListItem[]) source;
				}
			}
		}

		// formularwert wiederherstellen
		public void SetValue(string wert)
		{
			//  wert im cbo suchen
			int index = -1;

			index = cboChoice.FindStringExact(wert);
 
			if(index == -1)
				return;

			cboChoice.SelectedItem = cboChoice.Items[index];
		}
	}

	// Einzeiliges Formularfeld
	public class SingleLineProvider : SingleLineProvider_vo, IFormularProvider
	{
		private int maxLength = 80;
		private int maxHeight = 20;
		private Hashtable options = new Hashtable();


		public SingleLineProvider()
		{
			this.Load += new EventHandler(SingleLineProvider_Load);
			Text = "";
		}

		public Hashtable Options
		{
			get
			{
				return options;
			}
			set
			{
				options = value;
			}
		}

		#region NonVisibleProperties
		
		[Browsable(true)]
		public int MaxHeight
		{
			get { return maxHeight; }
			set { maxHeight = value; }
		}

		[Browsable(true)]
		public int MaxLength
		{
			get { return maxLength; }
			set {maxLength = value;	}
		}

		// text
		public override string Text
		{
			get
			{	return tbSingleLine.Text;	}
			set
			{	tbSingleLine.Text = value;	}
		}

		public StatusListItem[] Items
		{
			get
			{
				// wert als einzelwert in array legen (nur 1 mal vorhanden)
				StatusListItem[] items = new StatusListItem[1];
				items[0] = new StatusListItem(Text, true);
				return items;
			}
		}
	
		// wert fuer die datenbankspeicherung
		public string ValueString
		{
			get
			{
				string s = String.Empty;
				foreach(StatusListItem it in Items)
					s += Encode(it.Text);
				return s;
			}
		}

		#endregion

        // ggf. defaulttext setzen
		private void SingleLineProvider_Load(object sender, EventArgs e)
		{
            if (Text.Length == 0) Text = GetDefaultValue(); 
		}

        // Defaultwert, wenn in den Optionen ein 'defaultvalue' angegeben wurde
        private string GetDefaultValue()
        {
            string val = "";

            if (Options.ContainsKey("defaultvalue"))
                val = Options["defaultvalue"].ToString();

            return val;
        }

		// daten von aussen initial setzen (interfacestuff)
		// object ist string
		public void SetDataSource(object source)
		{
			if(source != null)
			{
				if (source.GetType().Equals(typeof(string))) {
					Text = (string) source;
				}
			}
		}
		#region Base64 Coding
		// codierung fuer mehrzeilige darstellung
		/// <summary>
		/// Einen Wert für mehrzeilige Darstellung codieren
		/// </summary>
		/// <param name="clear">Klartext</param>
		/// <returns>Base64String</returns>
		private string Encode(string clear)
		{
			byte[] utf8 = System.Text.Encoding.UTF8.GetBytes(clear);
			return Convert.ToBase64String(utf8);
		}

		/// <summary>
		/// Base64-String decodieren, um ihn anzuzeigen
		/// </summary>
		/// <param name="encoded">Base64String</param>
		/// <returns>string im Klartext</returns>
		private string Decode(string encoded)
		{
			byte[] binencoded = Convert.FromBase64String(encoded);
			return System.Text.Encoding.UTF8.GetString(binencoded);
		}

		/// <summary>
		/// Formatierung der mehrzeilige Werte -> Base64
		/// </summary>
		public void SetValue(string wert)
		{
            if (wert.Length > 0)
                tbSingleLine.Text = Decode(wert);
		}
		#endregion
	}
}
