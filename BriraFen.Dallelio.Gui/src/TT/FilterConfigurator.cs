/*
 * Defines the search criteria and, for each one, the operators it offers, each with a display
 * name, a filter template and the type name of its value editor.
 */
using BriraFen.Dallelio.Gui.TT;
using BriraFen.Dallelio.BusinessObjects;
namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Zentrale Konfigurationsklasse für die Suchparameter
	/// Sollten neue Kriterien oder auch neue Operatoren benötigt werden, 
	/// dann sind die neuen Werte hier durchzuführen.
	/// </summary>
	public class FilterConfigurator
	{
		internal FilterConfigurator(){}

		/// <summary>
		/// Lernaufgabe!
		/// </summary>
		public Kriterium[] Kriterien 
		{
			get
			{
				// A new array is built on every read, so callers never share or change a stored
				// list.
				Kriterium[] krit = new Kriterium[3];

                // Each template's placeholders must match its editor's value count: ctlEmpty gives
                // none for the empty "Alle" template, ctlText and ctlDate give one each, and
                // ctlBetween gives two for {0} and {1}.
                krit[0] = new Kriterium("Bezeichnung", new FilterOperator[]
                {
                    new FilterOperator("Alle",      string.Empty,                                             "BriraFen.Dallelio.Gui.TT.ctlEmpty"),
                    new FilterOperator("=",         "Bezeichnung='{0}'",                                      "BriraFen.Dallelio.Gui.TT.ctlText"),
                    new FilterOperator("enthält",   "Bezeichnung LIKE '%{0}%'",                               "BriraFen.Dallelio.Gui.TT.ctlText")
                });

                krit[1] = new Kriterium("Stichtag", new FilterOperator[]
                {
                    new FilterOperator("zwischen",  "Stichtag >= #{0}# AND Stichtag <= #{1}#",               "BriraFen.Dallelio.Gui.TT.ctlBetween"),
                    new FilterOperator(">=",        "Stichtag >= #{0}#",                                      "BriraFen.Dallelio.Gui.TT.ctlDate"),
                    new FilterOperator("<=",        "Stichtag <= #{0}#",                                      "BriraFen.Dallelio.Gui.TT.ctlDate")
                });

                // The placeholder is not quoted, so the selected value is inserted as it is: a
                // value of 3 gives FK_TTraeger=3.
                krit[2] = new Kriterium("Tilgungsträger", new FilterOperator[]
                {
                    new FilterOperator("=",         "FK_TTraeger={0}",                                     "BriraFen.Dallelio.Gui.TT.ctlSelectTyp")
                });

                return krit;
            }
        }
    }
}
