/*
 * Writes the Barmittel section of the combined printout into the report's TX Text Control document
 * for the current Beratung. Render first checks whether any of three sources has entries, and only
 * then calls WriteBarmittel. WriteBarmittel writes an H5 heading and sets tab stops from TabData.
 * It then writes one tab-separated line per entry of Barmittel, BarmittelEinmalerlag and
 * ZuschuesseEinmalig, and ends with a framed, bold sum line.
 */
using System;
using System.Windows.Forms;
using TXTextControl;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Controls;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	public class BarmittelData : Common.ReportItem
	{
		/// <summary>
		/// The Tag getter throws instead of returning null, so Tag must be set before it is read.
		/// </summary>
		private object tag = null;
		private int anzahl = 0;
		private string description = "Eigenmittel, Barmittel";

		public BarmittelData( ReportAbstract r ) : base( r ){}

		private int Anzahl
		{ 
			set{ anzahl = value; }
			get{ return anzahl; }
		}

		public string Description
		{
			set{ description = value; }
			get{ return description; }
		}

		public override object Tag
		{
			set{ tag = value; }
			get
			{
				if ( tag == null ) 
				{
					throw new NullReferenceException( "Gesamtausdruck.Barmittel.Tag nicht initialisiert!" );
				}

				return tag;
			}
		}

		public override string ToString()
		{
			return this.Description;
		}

		private Beratung Beratung
		{
			// Fetched again on every access, so output reflects whichever Beratung is current at
			// render time.
			get{ return Report.Adam.CurrentBeratung; }
		}			

		#region ReportItem Member

		public override void Prepare(){}

		public override void Render()
		{
			// When all three sources are empty, the whole section is skipped, heading included.
			if ( Beratung.Barmittel.Count > 0 || Beratung.BarmittelEinmalerlag.Length > 0 || Beratung.ZuschuesseEinmalig.Length > 0 )
			{
				WriteBarmittel(); 
			}
		}

		#endregion
		
		#region Write

		private void WriteBarmittel()
		{
			int beginn = 0;

			try
			{
				Doc.SavePosition();
				FormatSelectionNormal();
				// The start is captured before inserting, so SetStyle receives the position where
				// the heading begins.
				beginn = Doc.Selection.Start;
				Doc.Selection.Text = "<H5>" + Description + "</H5>";
				SetStyle( "H5", beginn );
				Doc.Select( -1, 0 );
				Doc.NewLines( 2 );

				FormatSelectionNormal();
				Doc.Selection.ParagraphFormat.ResetTabPositions();
				Doc.Selection.ParagraphFormat.ResetTabTypes();
				Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
				Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

				// Counts lines from all three sources; for example, 2 Barmittel, 1 Einmalerlag and
				// 0 Zuschüsse give 3, so the sum line is written.
				Anzahl = 0;
				foreach( Barmittel bm in Beratung.Barmittel )
				{					
					this.Write( string.Format( "{0}", bm.Bezeichnung ), false );

					if ( bm.IsZwischenfinanzierung )
					{
						// The font shrinks by 2 for the bracketed note and is restored by +2.
						// Other Typ values get no note but still pass through both size changes.
						Doc.ChangeFontSize( -2, Doc.Selection );
						if ( bm.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten )
						{
							Write( " (Zwischenfinanzierung siehe Projektkosten)", false );
						}
						else if ( bm.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate )
						{
							Write( " (Zwischenfinanzierung siehe Zinsenrate)", false );
						}
						Doc.ChangeFontSize( 2, Doc.Selection );
					}

					this.Write( string.Format( "\t\t{0}", Format.Betrag( bm.Betrag, 2 ) ) );
					Anzahl ++;
				}

				foreach( IPrintableItem z in Beratung.BarmittelEinmalerlag )
				{					
					this.Write( string.Format( "{0}\t\t{1}", z.Title, Format.Betrag( z.Betrag, 2 ) ) );
					Anzahl ++;
				}

				foreach( IPrintableItem z in Beratung.ZuschuesseEinmalig )
				{					
					this.Write( string.Format( "{0}\t\t{1}", z.Title, Format.Betrag( z.Betrag, 2 ) ) );
					Anzahl ++;
				}							

				if ( Anzahl > 0 )
				{
					Doc.Selection.ParagraphFormat.Frame = Frame.TopLine;
					Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.Single;
					Write( "Summe", false );
					Doc.Selection.Bold = true;
					// The sum is taken from SummeEigenmittelOhneEigenleistung, not from adding up
					// the printed amounts.
					Write( string.Format( "\t\t{0}", Format.Betrag( Beratung.SummeEigenmittelOhneEigenleistung, 2 ) ) );
					Doc.Selection.Bold = false;
				}

				// Clears the top-line frame so it does not carry into following paragraphs.
				Doc.Selection.ParagraphFormat.Frame = Frame.None;
				Doc.Select( -1, 0 );
				Doc.NewLines( 2 );
				Doc.CheckPageBreak();
			}
			catch( Exception ex )
			{
				throw new WohnbauException( string.Format( "Fehler in {0}.WriteBarmitel() -> {1}", GetType().FullName, ex.ToString() ) );
			}
		}

		#endregion
	}
}
