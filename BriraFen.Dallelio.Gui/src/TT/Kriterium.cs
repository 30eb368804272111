/*
 * Pairs a criterion's display name with the operators it offers. ctlSearch shows Name in its
 * criterion list and binds FilterOperator as the operator list's data source.
 */
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Summary description for Kriterium.
	/// </summary>
	public class Kriterium
	{
		#region private member
		private FilterOperator[]    fo      = null;
		private string sName = string.Empty;                //Name des Kriteriums das in der CBO angezeigt wird
        private string sViewer = string.Empty;              //Name des entsprechenden Controls
        #endregion

        #region Constructo
        public Kriterium(string name, FilterOperator[] filter)
        {
            this.sName = name;
            this.fo = filter;
        }
        #endregion

        #region Properties
        public string Name
        {
            get {return this.sName;}
        }

        /// <summary>
        /// Returns the same array that was passed to the constructor.
        /// </summary>
        public FilterOperator[] FilterOperator
        {
            get {return this.fo;}
        }
        #endregion
	}
}
