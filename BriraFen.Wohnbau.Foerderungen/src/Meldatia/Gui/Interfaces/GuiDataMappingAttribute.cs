using System;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Interfaces
{
	/// <summary>
	/// Ordnet einer Ansicht die Vorlage und die Liste ihrer Eingabefelder (durch ';' getrennt) zu.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class GuiDataMappingAttribute : Attribute
	{
		private Type type;
		private string mapping;

		public GuiDataMappingAttribute(Type type, string mapping)
		{
			this.type = type;
			this.mapping = mapping;
		}

		public Type Type
		{
			get { return type; }
		}

		public string Mapping
		{
			get { return mapping; }
		}
	}
}
