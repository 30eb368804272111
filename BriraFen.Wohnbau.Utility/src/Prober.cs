using System;
using System.Reflection;

namespace BriraFen.Wohnbau.Utility
{
	public class Prober
	{
		public Prober()
		{
		}


		/// <summary>
		/// Prüft ob context die Methode methodName implementiert
		/// </summary>
		/// <param name="context"></param>
		/// <param name="methodName"></param>
		/// <returns></returns>
		public static bool IsMethod(object context, string methodName)
		{
			MethodInfo m_info = null;
			bool impl = false;

			try
			{
				m_info = context.GetType().GetMethod(methodName);
				if(m_info != null)
				{
					if(m_info.Name == methodName)
					{
						impl = true;
					}
				}

				return impl;
			}
			catch(AmbiguousMatchException)
			{
				return true;
			}
			catch(Exception x)
			{
				throw x;
			}
		}


		/// <summary>
		/// Prüft ob context den Accessor accessorName implementiert
		/// </summary>
		/// <param name="context"></param>
		/// <param name="accessorName"></param>
		/// <returns></returns>
		public static bool IsAccess(object context, string accessorName)
		{
			PropertyInfo p_info = null;
			bool impl = false;

			try
			{
				p_info = context.GetType().GetProperty(accessorName);
				if(p_info != null)
				{
					if(p_info.Name == accessorName)
					{
						impl = true;
					}
				}

				return impl;
			}
			catch(Exception x)
			{
				throw x;
			}
		}


		/// <summary>
		/// Sendet methodName ohne Argumente an context
		/// </summary>
		public static object Send(object context, string methodName)
		{
			return Prober.Send(context, methodName, null);
		}


		/// <summary>
		/// Sendet methodName an context mit Argumenten aus list
		/// </summary>
		/// <exception cref="NotImplementedException">wenn context die Methode nicht hat</exception>
		/// <param name="context"></param>
		/// <param name="methodName"></param>
		/// <param name="list"></param>
		/// <returns>Werden von methodName zurückliefert oder null, falls void der Returntype ist</returns>
		public static object Send(object context, string methodName, object[] list)
		{
			Type t = null;
			object result = null;

			try
			{
				t = context.GetType();
				if(Prober.IsMethod(context, methodName) == true)
				{
					result = t.InvokeMember(methodName, BindingFlags.InvokeMethod, null, context, list);
				}
				else
				{
					throw new NotImplementedException(string.Format("Der Typ '{0}' hat die Methode '{1}' nicht implementiert", context.GetType().FullName, methodName));
				}

				return result;
			}
			catch(Exception x)
			{
				throw x;
			}
		}


		/// <summary>
		/// Ruft den Accessor accessorName im context-Objekt ab 
		/// </summary>
		/// <exception cref="NotImplementedException">wenn context den Accessor nicht hat</exception>
		/// <param name="context"></param>
		/// <param name="accessorName"></param>
		/// <returns>Return-Wert des Accessors</returns>
		public static object NoIVarGet(object context, string accessorName)
		{
			Type t = null;
			object result = null;

			try
			{
				t = context.GetType();
				if(Prober.IsAccess(context, accessorName) == true)
				{
					result = t.InvokeMember(accessorName, BindingFlags.GetProperty, null, context, null);
				}
				else
				{
					throw new NotImplementedException(string.Format("Der Typ '{0}' hat den Accessor '{1}' nicht implementiert", context.GetType().FullName, accessorName));
				}

				return result;
			}
			catch(Exception x)
			{
				throw x;
			}

		}


		public static void NoIVarPut(object context, string accessorName, object wert)
		{
			Prober.NoIVarPut(context, accessorName, wert, null);
		}

		/// <summary>
		/// Ruft den Accessor accessorName im context-Objekt mit dem Wert wert auf 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="accessorName"></param>
		/// <param name="wert"></param>
		/// <param name="binder"></param>
		public static void NoIVarPut(object context, string accessorName, object wert, Binder binder)
		{
			Type t = null;

			try
			{
				t = context.GetType();
				t.InvokeMember(accessorName, BindingFlags.SetProperty, binder, context, new Object[]{wert});
			}
			catch(Exception x)
			{
				throw x;
			}

		}

	}
}
