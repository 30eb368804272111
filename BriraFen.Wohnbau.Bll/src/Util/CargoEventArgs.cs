/*
 * Event arguments carrying one value of any type, set when constructed and read through Value.
 */
using System;

namespace BriraFen.Wohnbau.Bll.Util
{
	/// <summary>
	/// Zusammenfassung für CargoEventArgs.
	/// </summary>
	public class CargoEventArgs<T>  : EventArgs
	{
		private T tag = default(T);

		public CargoEventArgs(T value)
		{
			tag = value;
		}

		public T Value {
			get{ 
				return tag;
			}
		}

	}
}
