/*
 * Defines an application exception that can render itself and its chain of inner exceptions as one
 * readable report. Dump passes its own message and itself to Format, which adds a heading and a
 * timestamp and then appends the text built by BuildErrorStack. That text is the numbered list of
 * chained messages followed by the outermost stack trace.
 */
using System;
using System.Text;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Wohnbau Grundausnahmebehandlung der Klasse
	/// BaseException ist spezialisiert auf die Auswertung der 
	/// <seealso cref="Exception / InnerException"/> Eigenschaften. Diese werden auf einfache Art 
	/// und Weise als Gesamtstring ausgegeben. Dabei werden alle ineinander 
	/// geschachtelten Ausnahmen akkumuliert.
	/// </summary>
	public class BaseException : System.ApplicationException
	{
		/// <summary>
		/// Konstrukktor
		/// </summary>
		public BaseException()
		{

		}
		/// <summary>
		/// Konstruktor für eine Ausnahme
		/// </summary>
		/// <param name="message"></param>
		public BaseException( string message )
			: this( message, null )
		{
		}
		/// <summary>
		/// Konstruktor für eine verkettete Ausnahme
		/// </summary>
		/// <param name="message"></param>
		/// <param name="ex"></param>
		public BaseException( string message, System.Exception ex )
			: base( message, ex )
		{
		}
		/// <summary>
		/// Methode für die Aufbereitung des Ausnahmentextes. Die Methode
		/// ruft die Methode BaseException.Format auf.
		/// </summary>
		/// <returns>Den eigentlichen Ausnahmetext</returns>
		public string Dump()
		{
			// Passes itself as the start of the chain, so the report always has at least entry 1.
			// This exception's message therefore appears both in the heading line and as the first
			// stack entry.
			return Format( Message, this );
		}
		/// <summary>
		/// Methode die die Nachrichten von Ausnahmen auswertet
		/// </summary>
		/// <param name="message">Hauptnachricht</param>
		/// <param name="ex">Ausnahmeobjekt</param>
		/// <returns>String mit dem Ausnahmetext</returns>
		internal static string Format( string message, System.Exception ex )
		{
			StringBuilder sb = null;
			string errMsg = string.Empty;
			sb = new StringBuilder();
			errMsg = BuildErrorStack( ex );

			// The timestamp is taken when the report is formatted, not when the exception was
			// thrown, and uses the current culture's short date and time formats. Sections are
			// separated by line feeds only.
			sb.Append("Ausnahme - Zusammenfassung\n")
				.Append("--------------------------\n")
				.Append(DateTime.Now.ToShortDateString())
				.Append(":")
				.Append(DateTime.Now.ToShortTimeString())
				.Append(" - ")
				.Append( message )
				.Append("\n\n")
				.Append( errMsg );
			
			return sb.ToString();
		}
		/// <summary>
		/// Methode, die den Ausnahmentext zusammenstellt
		/// </summary>
		/// <param name="ex">aktuelles Ausnahmeobjekt</param>
		/// <returns>String mit dem Ausnahmetext</returns>
		internal static string BuildErrorStack( System.Exception ex )
		{
			StringBuilder sb = new StringBuilder();
			int i = 1;
			Exception currentEx = null;
			sb = new StringBuilder();
			if( ex != null )
			{
				sb.Append("Fehler Stapel\n");
				sb.Append("-------------\n");
				// Jetzt akkumulieren und nummerieren wir jeden der 
				// Exception- / InnerException-Objekte, bis wir das gesamte Netzwerk der Ausnahmeobjekte 
				// vollständig abgearbeitet haben.
				currentEx = ex;
				// Walks from the outermost exception inward, numbering from 1; an exception
				// wrapping one inner exception yields "1) outer message" and then "2) inner
				// message".
				while( currentEx != null ) 
				{
					sb.Append(i)
						.Append(") ")
						.Append(currentEx.Message)
						.Append("\n");
					currentEx = currentEx.InnerException;
					i ++;
				}
				// Schließlich folgt die Ausgabe der Stacktraces
				sb.Append("\n");
				sb.Append("------------------------");
				sb.Append("\n");
				// Only the trace of the exception passed in is written; inner exceptions
				// contribute their messages but not their traces.
				sb.Append(ex.StackTrace);
			}
			// Wenn keine Ausnahmen gefunden werden, darauf hinweisen!
			else
			{
				// Reached only when Format is called with a null exception; Dump always passes
				// itself.
				sb.Append("Ausnahme war nicht verkettet");
			}
			return sb.ToString();
		}
	}
}
