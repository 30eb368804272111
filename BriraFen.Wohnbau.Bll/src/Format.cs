using System;
using System.Threading;

namespace BriraFen.Wohnbau.Bll {
	/// <summary>
	/// Hilfsmethoden für die Formatierung von Beträgen.
	/// </summary>
	public class Format {

		/// <summary>
		/// statischer Konstruktor
		/// </summary>
		static Format() {
		} //ctor

		/// <summary>
		/// formatiert einen Betrag mit 2 Nachkommastellen
		/// </summary>
		/// <param name="betrag"></param>
		/// <returns></returns>
		public static string Betrag(decimal betrag) {
			return Betrag(betrag, 2);
		} // Format

		/// <summary>
		/// formatiert einen Betrag mit der angegebenen Anzahl Nachkommastellen
		/// </summary>
		/// <param name="betrag"></param>
		/// <param name="decimals"></param>
		/// <returns></returns>
		public static string Betrag(decimal betrag, int decimals) {
			return string.Format(Thread.CurrentThread.CurrentCulture.NumberFormat, "{0:N" + decimals.ToString().Trim() + "}", betrag);
		} // Betrag

		/// <summary>
		/// ÜberpÜfung der maximallänge des Feldes in der Datenbank
		/// </summary>
		/// <param name="wert"></param>
		/// <returns></returns>
		public static decimal CheckOversizeValue(decimal wert) {
			const  decimal max9 = 9999999M; 
			if (wert > max9) {
				wert = 0.0M;
			}
			return wert;
		} // CheckOversizeValue

	} // Format
} // end Namespace
