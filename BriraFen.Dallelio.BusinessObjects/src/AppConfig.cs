/*
 * Holds two static configuration helpers. AppConfig reads keys from the application config with
 * built-in fallbacks, formats numbers in the current thread culture and builds image lists from
 * embedded resources. AppSettings is a static facade over an XmlIni settings file, grouped by
 * section and key. Its constructor sets the shared file, so one instance must be created before
 * any of its static properties are read or written. A change of expert mode is broadcast through
 * the static PropertyChanged event.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	using System;
	using System.Configuration;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;
	using BriraFen.Framework.Utility;


	/// <summary>
	/// Global application configuration (e.g. directories)
	/// </summary>
	public class AppConfig
	{
		/// <summary>
		/// Background colour for required input fields. It is read-only from outside.
		/// </summary>
		static Color colorRequired = Color.Yellow;

		static AppConfig()
		{
		}

		/// <summary>
		/// Only a missing key triggers the built-in fallback address, and an empty configured value
		/// is returned as is.
		/// </summary>
		public static string UpdateUrl
		{
			get
			{
				object uri = null;

				uri = ConfigurationSettings.AppSettings["UpdateUrl"];
                if( uri == null )
                {
                    uri = "http://updates.example/dallelio_update/manifest.xml";
                }

				return uri.ToString();
			}
		}

		/// <summary>
		/// True only for the exact text "true". The check is case-sensitive, so "True" yields
		/// false.
		/// </summary>
		public static bool IsHelpManager
		{
			get
			{
				bool result = false;

				if( ConfigurationSettings.AppSettings["HelpManager"] != null )
				{
					result = ConfigurationSettings.AppSettings["HelpManager"].ToString() == "true";
				}

				return result;
			}
		}
		
		/// <summary>
		/// A missing key means a licence is required. When the key is present, only "1" keeps the
		/// requirement, and any other value such as "0" turns it off.
		/// </summary>
		public static bool NeedLicense
		{
			get
			{
				bool result = true;

				if( ConfigurationSettings.AppSettings["Lizenz"] != null )
				{
					result = ConfigurationSettings.AppSettings["Lizenz"].ToString() == "1";
				}

				return result;
			}
		}

		/// <summary>
		/// Returns the configured value verbatim, or else StartupPath\identifier\ with a trailing
		/// backslash. For example, identifier "Vorlagen" with startup folder C:\App gives
		/// C:\App\Vorlagen\. Configured values get no separator added.
		/// </summary>
		public static string GetPath( string identifier )
		{
			string result = string.Empty;
			object value = null;

			value = ConfigurationSettings.AppSettings[identifier];

			if( value != null )
			{
				result = value.ToString();
			}
			else
			{
				result = string.Format( "{0}\\{1}\\", Application.StartupPath, identifier );
			}

			return result;
		}

		// text-Format - ISO 4217 Währungsabk mit Komma und 2 Nachkommastellen
		public static string Format_Betrag( decimal betrag )
		{
			// N2 applies group separators and two decimals per culture, so 1234.5 becomes
			// "1,234.50" under en-US and "1.234,50" under de-DE.
			return string.Format( Thread.CurrentThread.CurrentCulture.NumberFormat, "{0:N2}", betrag );
		}
		// text-Format - ISO 4217 Währungsabk mit Komma und x Nachkommastellen
		public static string Format_Betrag( decimal betrag, int decimals )
		{
			// The precision is spliced into the format, so decimals 3 builds "N3".
			return string.Format( Thread.CurrentThread.CurrentCulture.NumberFormat, "{0:N" + decimals.ToString().Trim() + "}", betrag );
		}
		// text-Format - ISO 4217 Währungsabk mit Komma Ohne Nachkommastellen
		public static string Format_Integer( int anzahl )
		{
			// N0 groups thousands and rounds away the decimals, so 1234567 becomes "1,234,567"
			// under en-US.
			return string.Format( Thread.CurrentThread.CurrentCulture.NumberFormat, "{0:N0}", anzahl );
		}


		public static Color ColorRequired
		{
			get
			{
				return colorRequired;
			}
		}

		/// <summary>
		/// Builds a new 16x16 list on each call. The order of Add calls fixes the image indexes
		/// controls use: "state" gives 0 bad, 1 warning, 2 good, 3 deleted. An unknown identifier
		/// gives a single item icon.
		/// </summary>
		public static ImageList GetSmallImageList( string identifier )
		{
            ImageList images = null;
            string code = string.Empty;

            code = "BriraFen.Dallelio.Resourcen.Images";

            images = new ImageList();
            images.ImageSize = new Size( 16, 16 );

            switch( identifier )
            {
                case "standard":
                    images.Images.Add( Resourcer.GetIcon( code, "ico_item16" ) );
                    images.Images.Add( Resourcer.GetIcon( code, "ico_user16" ) );
                    break;
                case "state":
                    images.Images.Add( Resourcer.GetIcon( code, "ico_bad" ) );
                    images.Images.Add( Resourcer.GetIcon( code, "ico_warning" ) );
                    images.Images.Add( Resourcer.GetIcon( code, "ico_good" ) );
                    images.Images.Add( Resourcer.GetIcon( code, "ico_deleted" ) );
                    break;
                case "dokument":
                    images.Images.Add( Resourcer.GetBitmap( code, "img_pdf" ) );
                    images.Images.Add( Resourcer.GetBitmap( code, "img_rtf" ) );
                    images.Images.Add( Resourcer.GetBitmap( code, "img_bild" ) );
                    images.Images.Add( Resourcer.GetBitmap( code, "img_word" ) );
                    images.Images.Add( Resourcer.GetBitmap( code, "img_excel" ) );
                    break;
                default:
                    images.Images.Add( Resourcer.GetIcon( code, "ico_item16" ) );
                    break;
			}

            return images;
		}

		/// <summary>
		/// Both branches do the same thing, so every identifier yields one 16x16 properties icon.
		/// </summary>
		public static ImageList GetImageList( string identifier )
		{
            ImageList images = null;

            images = new ImageList();

            switch( identifier )
            {
                case "tabpage":
                    images.ImageSize = new Size( 16, 16 );
                    images.Images.Add( Resourcer.GetIcon( "BriraFen.Dallelio.Resourcen.Images", "ico_properties" ) );
                    break;
                default:
                    images.ImageSize = new Size( 16, 16 );
                    images.Images.Add( Resourcer.GetIcon( "BriraFen.Dallelio.Resourcen.Images", "ico_properties" ) );
                    break;
            }

            return images;
		}		

		/// <summary>
		/// Same pattern as the small list, but at 32x32.
		/// </summary>
		public static ImageList GetLargeImageList( string identifier )
		{
            ImageList images = null;

            images = new ImageList();
            images.ImageSize = new Size( 32, 32 );

            switch( identifier )
            {
                case "standard":
                    images.Images.Add( Resourcer.GetIcon( "BriraFen.Dallelio.Resourcen.Images", "ico_item32" ) );
                    images.Images.Add( Resourcer.GetIcon( "BriraFen.Dallelio.Resourcen.Images", "ico_user32" ) );
                    break;
                default:
                    images.Images.Add( Resourcer.GetIcon( "BriraFen.Dallelio.Resourcen.Images", "ico_item32" ) );
                    break;
            }

            return images;
		}
	}

	/// <summary>
	/// Every property reads or writes through the static xmlIni. Creating another instance points
	/// all callers at the new file.
	/// </summary>
	public class AppSettings
	{
		static XmlIni xmlIni = null;

		public AppSettings( string fileName )
		{
			xmlIni = new XmlIni( fileName );
		}

		// Event-Delegate für Einstellungsänderungen
		static XEventHandler m_ev;
		/// <summary>
		/// The explicit add and remove lock on the type, so concurrent subscribe and unsubscribe
		/// calls don't lose a handler.
		/// </summary>
		public static event XEventHandler PropertyChanged
		{
			add
			{
				lock( typeof(AppSettings) )
				{
					m_ev += value;
				}
			}
			remove
			{
				lock( typeof(AppSettings) )
				{
					m_ev -= value;
				}
			}
		}
		// Eventdelegate aufrufen (neue Werte holen und weiterleiten)
		public static void NotifySettingsChanged( XEventArgs e )
		{
			// The sender is null because the event is static. In this file, only the
			// Konto_ExpertenModus setter raises it.
			if( m_ev != null )
			{
				m_ev( null, e );
			}
		}
		
		// Variablen
		public static string Institut1
		{
			// The UserSettings keys default to an empty string when they are missing from the
			// file.
			get
			{
				return xmlIni.GetString( "UserSettings", "Institut1", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "Institut1", value.ToString() );
			}
		}
		public static string Institut2
		{
			get
			{
				return xmlIni.GetString( "UserSettings", "Institut2", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "Institut2", value.ToString() );
			}
		}
		public static string Strasse
		{
			get
			{
				return xmlIni.GetString( "UserSettings", "Strasse", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "Strasse", value.ToString() );
			}
		}
		public static string Plz
		{
			get
			{
				return xmlIni.GetString( "UserSettings", "Plz", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "Plz", value.ToString() );
			}
		}
		public static string Ort
		{
			get
			{
				return xmlIni.GetString( "UserSettings", "Ort", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "Ort", value.ToString() );
			}
		}
		public static string Telefon
		{
			get
			{
				return xmlIni.GetString( "UserSettings", "Telefon", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "Telefon", value.ToString() );
			}
		}
		public static string Fax
		{
			get
			{
				return xmlIni.GetString( "UserSettings", "Fax", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "Fax", value.ToString() );
			}
		}
		public static string EMail
		{
			get
			{
				return xmlIni.GetString( "UserSettings", "EMail", "" );
			}
			set
			{
				xmlIni.WriteString( "UserSettings", "EMail", value.ToString() );
			}
		}
		/// <summary>
		/// Defaults to 1. The setter silently ignores any value other than 1 or 2, and the getter
		/// throws FormatException if the file holds text that is not a number.
		/// </summary>
		public static int BasisType
		{
			get
			{
				string bType = xmlIni.GetString( "Reporting", "BasisGUV", "1" );
				return Convert.ToInt32( bType );
			}
			set
			{
				if( value == 1 || value == 2  )
				{
					xmlIni.WriteString( "Reporting", "BasisGUV", value.ToString() );
				}
			}
		}
		/// <summary>
		/// These decimal options default to "0" and are trimmed before conversion.
		/// Convert.ToDecimal and decimal.ToString both use the current culture, so values
		/// round-trip only while that culture stays the same.
		/// </summary>
		public static decimal Devisenkommission
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "Devisenkommission", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Devisenkommission", value.ToString() );
			}
		}
		public static decimal AbschlussspesenFW
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "AbschlussspesenFW", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "AbschlussspesenFW", value.ToString() );
			}
		}
		public static decimal AbschlussspesenE
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "AbschlussspesenE", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "AbschlussspesenE", value.ToString() );
			}
		}
		public static decimal EZinsMarge
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "EZinsMarge", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "EZinsMarge", value.ToString() );
			}
		}
		public static decimal KurswarnungO
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "KurswarnungO", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "KurswarnungO", value.ToString() );
			}
		}
		public static decimal KurswarnungU
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "KurswarnungU", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "KurswarnungU", value.ToString() );
			}
		}
		public static decimal Zinswarnung
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "Zinswarnung", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Zinswarnung", value.ToString() );
			}
		}
		public static decimal Zinsagio
		{
			get
			{
				return Convert.ToDecimal( xmlIni.GetString( "KtoOption", "Zinsagio", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Zinsagio", value.ToString() );
			}
		}
		/// <summary>
		/// Defaults to "JPY" and is trimmed on read. The setter writes the value untrimmed.
		/// </summary>
		public static string Waehrung
		{
			get
			{
				return xmlIni.GetString( "KtoOption", "Waehrung", "JPY" ).Trim();
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Waehrung", value );
			}
		}
		public static int KZinsart
		{
			get
			{
				return Convert.ToInt32( xmlIni.GetString( "KtoOption", "Zinsart", "3" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Zinsart", value.ToString() );
			}
		}
		/// <summary>
		/// The key contains a space, "Zinsart Euro", while KZinsart uses plain "Zinsart".
		/// </summary>
		public static int EZinsart
		{
			get
			{
				return Convert.ToInt32( xmlIni.GetString( "KtoOption", "Zinsart Euro", "3" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Zinsart Euro", value.ToString() );
			}
		}
		public static int Laufzeit
		{
			get
			{
				return Convert.ToInt32( xmlIni.GetString( "KtoOption", "Laufzeit", "0" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Laufzeit", value.ToString() );
			}
		}
		/// <summary>
		/// Stored under key "Rundung" and defaults to 3.
		/// </summary>
		public static int KRundung
		{
			get
			{
				return Convert.ToInt32( xmlIni.GetString( "KtoOption", "Rundung", "3" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "Rundung", value.ToString() );
			}
		}
		public static int EZinsRundung
		{
			get
			{
				return Convert.ToInt32( xmlIni.GetString( "KtoOption", "EZinsRundung", "3" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "EZinsRundung", value.ToString() );
			}
		}
		public static string ERundungArtID
		{
			get
			{
				return xmlIni.GetString( "KtoOption", "ERundungArtID", "K" );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "ERundungArtID", value );
			}
		}
		/// <summary>
		/// The key is "RundungsArtID" with an s, while ERundungArtID uses "ERundungArtID". Both
		/// default to "K".
		/// </summary>
		public static string RundungArtID
		{
			get
			{
				return xmlIni.GetString( "KtoOption", "RundungsArtID", "K" );
			}
			set
			{
				xmlIni.WriteString( "KtoOption", "RundungsArtID", value );
			}
		}
		public static bool Konto_ExpertenModus
		{
			// default = false
			set
			{
				// The old value is read before writing, so the event fires only on a real change.
				// It carries the new value and the setting name.
				bool oldValue = Konto_ExpertenModus;
				xmlIni.WriteString( "KtoOption", "ExpertenModus", (value ? "true" : "false") );
				if( oldValue != value )
				{
					NotifySettingsChanged( new XEventArgs( value, "Konto_ExpertenModus" ) );
				}
			}
			get
			{
				// Any stored text except exactly "false" reads as true, so "False" or "0" enable
				// expert mode.
				if( xmlIni.GetString( "KtoOption", "ExpertenModus", "false" ) == "false" )
				{
					return false;
				}
				return true;
			}
		}
		public static bool EuroIsFixZins
		{
			// default = true
			set
			{
				xmlIni.WriteString( "KtoOption", "EuroIsFixZins", (value ? "true" : "false") );
			}
			get
			{
				// The reverse rule applies here: only exactly "true" reads as true, and a missing
				// key defaults to true.
				if( xmlIni.GetString( "KtoOption", "EuroIsFixZins", "true" ) == "true" )
				{
					return true;
				}
				return false;
			}
		}
		public static decimal TTRendite
		{
			get
			{
				// Stored in section "Tilgungsträger" and defaults to 4.
				return Convert.ToDecimal( xmlIni.GetString( "Tilgungsträger", "Nettorendite", "4" ).Trim() );
			}
			set
			{
				xmlIni.WriteString( "Tilgungsträger", "Nettorendite", value.ToString() );
			}
		}

		public static string Connectionstring 
		{
			get
            {
                string conn = string.Empty;
                conn = xmlIni.GetString( "Server", "Connectionstring", "" );
                // An empty or missing file entry falls back to UserSettings.ConnectionString.
                if( conn.Length == 0 )
                {
                    conn = UserSettings.ConnectionString;
                }

				return conn;
			}
			set
			{
				xmlIni.WriteString( "Server", "Connectionstring", value );
			}
		}
	}
}
