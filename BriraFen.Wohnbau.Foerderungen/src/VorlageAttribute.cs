using System;

namespace BriraFen.Wohnbau.Foerderungen
{
	/// <summary>
	/// Kennzeichnet eine Klasse als Vorlage des angegebenen Typs.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class VorlageAttribute : Attribute
	{
		private Type type;

		public VorlageAttribute(Type type)
		{
			this.type = type;
		}

		public Type Type
		{
			get { return type; }
		}
	}

	/// <summary>
	/// Kennzeichnet eine Klasse, deren Werte als zusammengesetzter Inhalt gespeichert werden.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ComplexTypeAttribute : Attribute
	{
	}
}
