/*
 * Checks every help context held by the HelpManager singleton by asking HTML Help to open that
 * context's help file at its map id. A false result marks the context as invalid. The constructor
 * wires the validate button to OnValidate and the delete button to OnDelete. Both handlers clear
 * tbInfo, use gauge as a progress bar and reset it to zero at the end. OnDelete removes invalid
 * contexts through HelpManager.Write, which needs a context file loaded earlier with Load.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BriraFen.Wohnbau.Utility.Windows.Help
{
	/// <summary>
	/// Control zum Prüfen und Löschen ungültiger Hilfekontexte.
	/// </summary>
	public class ctlHelpValidate : ctlHelpValidate_vo
	{
		public const int		HH_HELP_CONTEXT = 0x000f;

		/// <summary>
		/// IntPtr.Zero passes no owner window. A false result is what both handlers treat as an
		/// invalid context.
		/// </summary>
		[ DllImport ( "hhctrl.ocx", EntryPoint="HtmlHelp" )]
		private static extern bool HtmlHelp( IntPtr handle, string file, int command, int data );

		#region Konstruktoren, Destruktoren

		public ctlHelpValidate()
		{
			pb_validate.Click += new EventHandler( OnValidate );
			pb_delete.Click += new EventHandler( OnDelete );
		}

		#endregion

		#region Methoden

		public void OnValidate( object sender, EventArgs e )
		{
			HelpContext hc = null;

			try
			{
				if ( HelpManager.Instance.Count == 0 )
				{
					MessageBox.Show( this,"Was ist denn deiner Meinung\r\nnach hier zu validieren?","Tja..." );
					return;
				}

				tbInfo.Text = "";
			
				gauge.Minimum = 0;
				gauge.Maximum = HelpManager.Instance.Count;
				gauge.Step = 1;
				gauge.Value = 0;

				foreach ( DictionaryEntry de in HelpManager.Instance.HelpContextCollection )
				{
					hc = (HelpContext)de.Value;

					// ueberpruefen
					if ( !HtmlHelp( IntPtr.Zero, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid ) )
					{
						tbInfo.Text += getErrorMessage(hc) + "\r\n";
						gauge.Value += 1;
					}
				}

				if ( tbInfo.Text == "" )
					tbInfo.Text = "Mustergültig Verbindung zwischen Programm und Hilfedatei!";

				gauge.Minimum = 0;
				gauge.Maximum = 0;
				gauge.Value = 0;
			}
			catch( Exception ae )
			{
				throw ae;
			}
		}

		public void OnDelete( object sender, EventArgs e )
		{
			HelpContext hc = null;
			ArrayList list = new ArrayList();

			try
			{
				tbInfo.Text = "";

				gauge.Minimum = 0;
				gauge.Maximum = HelpManager.Instance.Count;
				gauge.Step = 1;
				gauge.Value = 0;
			
				foreach ( DictionaryEntry de in HelpManager.Instance.HelpContextCollection )
				{
					// Invalid contexts are only collected during this loop, because Write removes
					// entries from this same Hashtable and would break the running enumeration.
					hc = (HelpContext)de.Value;

					// ueberpruefen
					if ( !HtmlHelp( IntPtr.Zero, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid ) )
						list.Add( hc );

					gauge.Value += 1;
				}
				
				// ungueltige Kontexte loeschen
				if ( list.Count > 0 )
				{
					gauge.Minimum = 0;
					gauge.Maximum = list.Count;
					gauge.Step = 1;
					gauge.Value = 0;

					for ( int i = list.Count-1; i >= 0; i-- )
					{
						hc = (HelpContext)list[i];
						tbInfo.Text += "Lösche " + hc.Id + "\r\n";
						// A Mapid of 0 makes Write delete the context node from the XML file and
						// from the in-memory table.
						hc.Mapid = 0;
						HelpManager.Instance.Write( hc );
						gauge.Value += 1;
					}
				}
				else
					tbInfo.Text = "Mustergültig Verbindung zwischen Programm und Hilfedatei!";

				gauge.Minimum = 0;
				gauge.Maximum = 0;
				gauge.Value = 0;
			}
			catch( Exception ae )
			{
				throw ae;
			}
		}

		public string getErrorMessage( HelpContext hc )
		{
			string msg = string.Empty;
			string hf = string.Empty;

			try
			{
				// FileInfo.Name drops the folder, so "Hilfe\main.chm" is reported as "main.chm".
				hf = new System.IO.FileInfo(hc.HelpFile.FileName).Name;
			
				msg = string.Format( "Id {0} für File {1} und Typ: {2} ist ungültig!", 
					hc.Mapid.ToString(),
					hf, hc.Id );
	
				return msg;
			}
			catch( Exception e )
			{
				throw e;
			}
		}

		#endregion
	}
}
