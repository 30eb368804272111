using System;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Ausnahme der Wohnbau-Geschäftslogik; verkettet die auslösenden Ausnahmen (siehe BaseException).
	/// </summary>
	public class WohnbauException : BaseException
	{
		public WohnbauException(string message) : base(message)
		{
		}

		public WohnbauException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
