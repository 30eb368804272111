using System;
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für KostenEinheit.
	/// </summary>
	public class KostenEinheit
	{
		#region private members

		private static ArrayList list = null;

        private string text = string.Empty;
        private Guid tag = Guid.Empty;
		#endregion

		#region constructors

		/// <summary>
		/// Statischer Listeninitialisierer.
		/// </summary>
		static KostenEinheit()
		{
			list = new ArrayList();

			list.Add(new KostenEinheit("Fläche", KostenEinheit.ID_Flaeche));
			list.Add(new KostenEinheit("Verbaute Fläche", KostenEinheit.ID_VerbauteFlaeche));
			list.Add(new KostenEinheit("Kubatur", KostenEinheit.ID_Kubatur));
			list.Add(new KostenEinheit("Pauschal", KostenEinheit.ID_Pauschal));
		}
		/// <summary>
		/// Datenkapsel für die Kosteneinheit.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="tag"></param>
		public KostenEinheit(string text, Guid tag)
		{
			this.text = text;
			this.tag = tag;
		}
		#endregion

		#region public properties
		/// <summary>
		/// Anzuzeigender Text.
		/// </summary>
		public string Text
		{
			get
			{
				return this.text;
			}		
		}	

		/// <summary>
		/// Identifikation.
		/// </summary>
		public Guid Tag
		{
			get
			{
				return this.tag;
			}		
		}	

		/// <summary>
		/// Stellt die Liste der zur Verfügung stehenden Kosteneinheiten dar.
		/// </summary>
		public static ArrayList List
		{
			get
			{
				return KostenEinheit.list;
			}		
		}	


		/// <summary>
		/// Statische Definition der Guid zu Fläche.
		/// </summary>
		public static Guid ID_Flaeche
		{
			get
			{
				return new Guid("D2A75CAE-A4FF-498C-9156-8CDD72054E13");
			}		
		}	
		
		/// <summary>
		/// Statische Definition der Guid zu VerbauteFläche.
		/// </summary>
		public static Guid ID_VerbauteFlaeche
		{
			get
			{
				return new Guid("02E122C0-0898-4C41-BDF6-31F175EC3844");
			}		
		}	

		/// <summary>
		/// Statische Definition der Guid zu Kubatur.
		/// </summary>
		public static Guid ID_Kubatur
		{
			get
			{
				return new Guid("6C99717A-F029-4CB8-A10B-ACB174853B0E");
			}		
		}	

		/// <summary>
		/// Statische Definition der Guid zu Pauschal.
		/// </summary>
		public static Guid ID_Pauschal
		{
			get
			{
				return new Guid("7DE4BBA6-4DCA-4AF0-AA67-DD7FC39BF7D1");
			}		
		}	
		#endregion

		#region static public methods

		/// <summary>
		/// Factorymethode. Instanziert aus dem extistierenden ArrayList.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static KostenEinheit GetKostenEinheit(Guid id)
		{
			KostenEinheit retVal = null;

			foreach (KostenEinheit ke in KostenEinheit.List)
			{
				if (id == ke.Tag)
				{
					retVal = ke;
					break;
				}
			}

			return retVal;
		}
		#endregion
	}
}
