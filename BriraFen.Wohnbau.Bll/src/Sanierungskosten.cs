using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Kosten für die Sanierung.
	/// </summary>
	public class Sanierungskosten : Kosten
	{
		public Sanierungskosten() : base(KostenTyp.GetKostenTyp(KostenTyp.ID_Sanierungskosten)) 
        {
        }

        #region Properties
        /// <summary>
        /// Wert der Sanierungskosten.
        /// Liegt kein Wert vor, wird der Wert aus der Beratung gelesen.
        /// </summary>
        public override decimal Value
        {
            get
            {
                if (List.Count > 0)
                {
                    return List.ValueAbsolut;
                }
                else
                {
                    // aus der Beratung lesen.
                    return this.Beratung.Sanierungskosten;
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Kopiert die Kostenelemente in die Sanierungskosten der übergebenen Beratung.
        /// </summary>
        /// <param name="b">Beratung, die die Kopien erhält.</param>
        public void Clone(Beratung b)
        {
            KostenItem itemNew = null;
			foreach (KostenItem item in this.List) 
			{
                itemNew             = (item.Clone() as KostenItem);
                itemNew.Beratung    = b;
                b.Projektkosten.Sanierungskosten.List.Add(itemNew);
			}
        }
    }
}
