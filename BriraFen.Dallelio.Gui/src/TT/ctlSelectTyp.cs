/*
 * Binds the combo box to liste.TilgungstraegerTyp and returns the chosen entry's Value as the only
 * filter value; because IFilterValues is redeclared, interface calls reach these members instead
 * of ctlSelect's.
 */
using BriraFen.Dallelio.Gui.Interfaces;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Interaction Control SelecTyp
	/// </summary>
	public class ctlSelectTyp : ctlSelect, IFilterValues
	{
		public ctlSelectTyp()
		{}

        #region IFilterValues

		public string[] FilterValues
		{
			get 
			{
                string[] fv = new string[1];

                fv[0] = cboSelect.SelectedValue.ToString();

                return fv;
			}
		}

        public void Initialize(Tilgungstraegerliste liste)
        {
            cboSelect.DisplayMember = "TextValue";
            cboSelect.ValueMember   = "Value";
            this.cboSelect.DataSource = liste.TilgungstraegerTyp;
            // Selects the first entry so that a value exists at once; an empty list makes this
            // line throw.
            this.cboSelect.SelectedIndex = 0;
        }
        #endregion
	}
}
