/*
 * Provides the text control used for every report document, set at construction to page view with
 * fixed margins and page size. It also offers helpers that convert lengths between twips,
 * centimetres, inches, points and the control's own unit. TxConvert routes every conversion
 * through twips using the class constants, while the MM, CM and Inch helpers compute with 2.54 and
 * 0.3937 directly, so the two paths can give slightly different results for the same length.
 */
using System;
using System.Drawing;

using TXTextControl;

namespace BriraFen.Dallelio.Reports.Business {
	/// <summary>
	/// Dokumentformat für alle Berichte
	/// </summary>
	public class TxDocument : TextControl {
		// Konstanten für den Unit-Wechsel
		private readonly static decimal Twips_in_Inch	= 1440M;
		/// <summary>
		/// These constants give the twips per unit for each supported measure; TxConvert multiplies
		/// by the source factor and divides by the target factor.
		/// </summary>
		private readonly static decimal Twips_in_CM	= 567M;
		private readonly static decimal Twips_in_Point	= 20M;
		/// <summary>
		/// At 14.4 twips per control unit, 1440 twips, which is one inch, equal 100 control units.
		/// </summary>
		private readonly static decimal Twips_in_TXUnit	= 14.4M;

		public TxDocument() {
			// Forces creation of the control at construction, before setpageFormat assigns its
			// view mode and page properties.
			CreateControl();
			setpageFormat();
		}

		/// <summary>
		/// Setzt die Seitenvorgaben auf die Report-Standards:
		/// DinA4, Ränder 
		/// </summary>
		private void setpageFormat() {
			// Any failure while applying view mode, margins or size is rethrown as a plain
			// Exception carrying the original's full text, so the constructor fails instead of
			// returning a partly formatted document.
			try {
				ViewMode = TXTextControl.ViewMode.PageView;
				PageMargins.Left	= 98;	//25mm linker Rand
				PageMargins.Right		= 98; //25mm rechter Rand
				PageMargins.Top		= 98;	//25mm oberer Rand
				PageMargins.Bottom	= 78;	//20mm unterer Rand
				PageSize				= new Size( 826,1169 );	//DinA4
			} catch( Exception ex ) {
				throw new Exception( "Fehler in ReportDocument.setpageFormat() -> " + ex.ToString());
			}
		}
		/// <summary>
		/// Ermöglicht das konvertieren von Längeneinheiten
		/// </summary>
		/// <param name="from">Ausgangsformat</param>
		/// <param name="to">Zielformat</param>
		/// <param name="wert">Wert in Ausgangsformat</param>
		public static decimal TxConvert(TXUnit from,TXUnit to,int wert) {
			// This overload only widens the int to decimal and defers to the decimal version.
			return TxConvert( from,to,System.Convert.ToDecimal(wert) );
		}

		/// <summary>
		/// Ermöglicht das konvertieren von Längeneinheiten
		/// </summary>
		/// <param name="from">Ausgangsformat</param>
		/// <param name="to">Zielformat</param>
		/// <param name="wert">Wert in Ausgangsformat</param>
		public static decimal TxConvert(TXUnit from,TXUnit to,decimal wert) {
			decimal result= new decimal(0);
			try {
				// The outer switch picks the source unit and the inner switch the target. A unit
				// outside the five listed cases leaves the result at 0.
				switch(from) {
					case TXUnit.Twips:
						switch(to) {
							case TXUnit.Twips:
								result = System.Convert.ToDecimal(wert);
								break;
							case TXUnit.CM:
								result = System.Convert.ToDecimal(wert / Twips_in_CM);
								break;
							case TXUnit.Inch:
								result = System.Convert.ToDecimal(wert / Twips_in_Inch);
								break;
							case TXUnit.Point:
								result = System.Convert.ToDecimal(wert / Twips_in_Point);
								break;
							case TXUnit.TxUnit:
								result = System.Convert.ToDecimal(wert / Twips_in_TXUnit);
								break;
						}
						break;
					case TXUnit.CM:
						switch(to) {
							case TXUnit.Twips:
								result = System.Convert.ToDecimal(wert * Twips_in_CM);
								break;
							case TXUnit.CM:
								result = System.Convert.ToDecimal(wert);
								break;
							case TXUnit.Inch:
								// The conversion goes through twips: 2 cm becomes 2*567 = 1134
								// twips, and dividing by 1440 gives 0.7875 inch.
								result = System.Convert.ToDecimal( wert*Twips_in_CM / Twips_in_Inch );
								break;
							case TXUnit.Point:
								result = System.Convert.ToDecimal( wert*Twips_in_CM / Twips_in_Point);
								break;
							case TXUnit.TxUnit:
								result = System.Convert.ToDecimal( wert*Twips_in_CM / Twips_in_TXUnit ) ;
								break;
						}
						break;
					case TXUnit.Inch:
						switch(to) {
							case TXUnit.Twips:
								result = System.Convert.ToDecimal( wert * Twips_in_Inch );
								break;
							case TXUnit.CM:
								result  = System.Convert.ToDecimal( wert * Twips_in_Inch/Twips_in_CM );
								break;
							case TXUnit.Inch:
								result = System.Convert.ToDecimal( wert );
								break;
							case TXUnit.Point:
								result = System.Convert.ToDecimal( wert * Twips_in_Inch/Twips_in_Point);
								break;
							case TXUnit.TxUnit:
								result = System.Convert.ToDecimal( wert*Twips_in_Inch/Twips_in_TXUnit );
								break;
						}
						break;
					case TXUnit.Point:
						switch(to) {
							case TXUnit.Twips:
								result = System.Convert.ToDecimal( wert * Twips_in_Point );
								break;
							case TXUnit.CM:
								result  = System.Convert.ToDecimal( wert * Twips_in_Point/Twips_in_CM );
								break;
							case TXUnit.Inch:
								result = System.Convert.ToDecimal( wert * Twips_in_Point/Twips_in_Inch);
								break;
							case TXUnit.Point:
								result = System.Convert.ToDecimal( wert );
								break;
							case TXUnit.TxUnit:
								// For example, 10 points are 200 twips, and 200/14.4 gives about
								// 13.89 control units.
								result = System.Convert.ToDecimal( wert*Twips_in_Point/Twips_in_TXUnit );
								break;
						}
						break;
					case TXUnit.TxUnit:
						switch(to) {
							case TXUnit.Twips:
								result = System.Convert.ToDecimal( wert * Twips_in_TXUnit );
								break;
							case TXUnit.CM:
								result  = System.Convert.ToDecimal( wert * Twips_in_TXUnit/Twips_in_CM );
								break;
							case TXUnit.Inch:
								result = System.Convert.ToDecimal( wert * Twips_in_TXUnit/Twips_in_Inch);
								break;
							case TXUnit.Point:
								result = System.Convert.ToDecimal( wert * Twips_in_TXUnit/Twips_in_Point );
								break;
							case TXUnit.TxUnit:
								result = System.Convert.ToDecimal( wert );
								break;
						}
						break;
				}
			} catch( Exception ex ) {
				// Errors, such as a decimal overflow on a very large value, are wrapped with both
				// units, the value and the original exception text.
				throw new Exception( string.Format( "Fehler in TxDocument.Convert( {0}, {1}, {2} ) -> {3}",
					from.ToString(),to.ToString(),wert.ToString(),ex.ToString()));
			}
			return result;
		}
		/// <summary>
		/// Konvertiert Millimeter in Twips
		/// </summary>
		public decimal MM2Twips(decimal mm) {
			decimal result = new decimal(0);
			// This uses 2.54 cm per inch instead of the 567 constant. For 25 mm, 1440*2.5 = 3600,
			// and dividing by 2.54 gives about 1417.32 twips, whereas TxConvert from 2.5 CM gives
			// 1417.5.
			result = 1440M * (mm/10); 
			result /= 2.54M;
			return result; 
		}

		/// <summary>
		/// Konvertiert Zentimeter in Twips
		/// </summary>
		public decimal CM2Twips(decimal cm) { return this.MM2Twips(cm*10); }

		/// <summary>
		/// Konvertiert Zentimeter in Inch
		/// </summary>
		public decimal CM2Inch(decimal cm) { return cm*0.3937M; }

		/// <summary>
		/// Konvertiert Inch in CM
		/// </summary>
		public decimal Inch2CM(decimal inch) {return inch* 2.54M; }
		/// <summary>
		/// Konvertiert Inch in Millimeter
		/// </summary>
		public decimal Inch2MM(decimal inch) {return inch* 2.54M*10; }

		/// <summary>
		/// Konvertiert Millimeter in Inch
		/// </summary>
		public decimal MM2Inch(decimal mm) { return CM2Inch(mm/10); }
	}
}
