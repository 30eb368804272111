using System;
using System.Reflection;

namespace BriraFen.Framework.Utility
{
	/// <summary>
	/// Rudirektoräre Methodenaufruferfinder
	/// Sieht nach, ob die Methode existiert, und ruft diese
	/// ggf. über passende Argumente auf
	/// </summary>
	public class Prober
	{
		#region public static bool IsMethod(object context, string methodName)
		/// <summary>
		/// Gibt an ob context die Methode methodName hat
		/// </summary>
		/// <param name="context">das zu probende Objekt</param>
		/// <param name="methodName">der Name der gesuchten Methode</param>
		/// <returns>True - Methode vorhanden / False - Methode nicht vorhanden</returns>
		public static bool IsMethod(object context, string methodName)
		{
			bool bReturn = false;
			try
			{

				MethodInfo mi = context.GetType().GetMethod(methodName);
				if (mi != null)
				{
					if (mi.Name == methodName) { bReturn = true; }
				}
				return bReturn;
			}
			catch(AmbiguousMatchException)
			{
				return true;
			}
			catch(Exception ex) 
			{
				throw ex;
			}
		}
		#endregion
		#region public static bool IsAccess(object context, string accessorName)
		/// <summary>
		/// Gibt an ob context die Property accessorName hat
		/// </summary>
		/// <param name="context">das zu probende Objekt</param>
		/// <param name="accessorName">der Name des Accessors</param>
		/// <returns>True - Property vorhanden / False - Property nicht vorhanden</returns>
		/// <example>Prober.IsAccess("Hi", "Length");</example>
		public static bool IsAccess(object context, string accessorName)
		{
			bool bReturn = false;
			PropertyInfo pi = null;
			try
			{
				pi = context.GetType().GetProperty(accessorName);
				if (pi != null)
				{
					if (pi.Name == accessorName) { bReturn = true; }
				}
				return bReturn;
			}
			catch(Exception ex) 
			{
				throw ex;
			}
		}
		#endregion

		#region public static void Send(object context, string methodName, object[] list)
		/// <summary>
		/// Sendet eine Message der Eigenschaft an ein Objekt
		/// </summary>
		/// <param name="context">der Empfänger</param>
		/// <param name="methodName">der Name der Methode</param>
		/// <param name="list">die Argumentenliste</param>
		public static void Send(object context, string methodName, object[] list)
		{
			Type type = null;

			// Der Betroffene wird analysiert
			type = context.GetType();

			// Inovoke ausführen
			type.InvokeMember(methodName, BindingFlags.InvokeMethod, null, context, list);
		}
		#endregion
		#region public static object SendEx(object context, string methodName, object[] list)
		/// <summary>
		/// Sendet eine Message der Eigenschaft an ein Objekt
		/// Gibt den Rückgabewert von Invoke zurück
		/// </summary>
		/// <param name="context">der Empfänger</param>
		/// <param name="methodName">der Name der Message</param>
		/// <param name="list">die Argumentenliste</param>
		/// <returns>Der Rückgabewert von Invoke</returns>
		public static object SendEx(object context, string methodName, object[] list)
		{
			Type type = null;
			object objReturn = null;

			try
			{
				// Der Betroffene wird analysiert
				type = context.GetType();

				// Inovoke ausführen
				objReturn = type.InvokeMember(methodName, BindingFlags.InvokeMethod, null, context, list);

				return objReturn;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region public static object NoIVarGet(object context, string accessorName)
		/// <summary>
		/// Sendet eine Message der Eigenschaft an ein Objekt
		/// Gibt den Rückgabewert von Invoke zurück
		/// </summary>
		/// <param name="context">der Empfänger</param>
		/// <param name="accessorName">der Name der Eigenschaft</param>
		/// <returns>Der Rückgabewert von Invoke</returns>
		public static object NoIVarGet(object context, string accessorName)
		{
			Type type = null;
			object objReturn = null;

			try
			{
				// Der Betroffene wird analysiert
				type = context.GetType();

				// Inovoke ausführen
				objReturn = type.InvokeMember(accessorName, BindingFlags.GetProperty, null, context, null);

				return objReturn;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region public static void NoIVarPut(object context, string accessorName, object wert)
		/// <summary>
		/// Sendet eine Message der Eigenschaft an ein Objekt
		/// </summary>
		/// <param name="context">der Empfänger</param>
		/// <param name="accessorName">der Name der Eigenschaft</param>
		/// <param name="wert">der zu setzende Wert</param>
		public static void NoIVarPut(object context, string accessorName, object wert)
		{
			Type type = null;

			try
			{
				// Der Betroffene wird analysiert
				type = context.GetType();

				// Inovoke ausführen
				type.InvokeMember(accessorName, BindingFlags.SetProperty, null, context, new object[] { wert });
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
