/*
 * Builds a filter expression from the chosen criterion, operator and value, and hands it to
 * subscribers of Hunt. Choosing a criterion rebinds the operator list to that criterion's
 * operators. Choosing an operator creates, through reflection, the value editor named by the
 * operator's Viewer and places it in the panel. The search button formats the operator's template
 * with the editor's values. Initialize runs only when an editor is created, so the parent should
 * set Liste before the editors that need it are made.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Framework.Utility;
using BriraFen.Dallelio.Gui.Interfaces;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
    /// <summary>
    /// Interaction Control search
    /// primäre Filter: Enthält, Ist gleich, ...
    /// </summary>
	public class ctlSearch : ctlSearch_vo
	{
		#region Events
		public event XEventHandler Hunt;
        #endregion
        #region private member
        private ToolTip tt = null;
        /// <summary>
        /// Stays null until the parent sets Liste; the operator handler reads this field directly
        /// so that it avoids the getter's exception.
        /// </summary>
        private Tilgungstraegerliste liste = null;
        #endregion

        public ctlSearch()
		{
            tt = new ToolTip();
            tt.SetToolTip(this, "Filter");
            tt.SetToolTip(cboKriterium, "Kriterium");
            tt.SetToolTip(cboOperator, "Operator");
            tt.SetToolTip(pb_Search, "Suchen");
            FilterConfigurator fc = new FilterConfigurator();

            //Databinding für das Kriterium
            cboKriterium.DataSource = fc.Kriterien;
            cboKriterium.DisplayMember = "Name";
            cboKriterium.ValueMember = "Name";
            //Databinding für den Operator
            cboOperator.DisplayMember = "Name";
            // Only the display and value members are set here; the operator list gets its data
            // source from the selected criterion.
            cboOperator.ValueMember = "Filter";

            //Anmeldung des eigenen EventHandlers
            cboKriterium.SelectedIndexChanged += new EventHandler(cboKriterium_SelectedIndexChanged);
            // Kriterien was bound before this handler was attached, so the first selection is
            // pushed through by hand to fill the operator list and create the first editor. An
            // empty criterion list makes this call throw.
            cboKriterium_SelectedIndexChanged(this, EventArgs.Empty);

            //Anmeldungs des EventHandlers, damit bei Kriteriumswechsel auch der
            //Typ des eingebetteten objekt gesetzt wird
            cboOperator.SelectedIndexChanged += new EventHandler(cboOperator_SelectedIndexChanged);
            SetButtonImage();
            this.pb_Search.Click += new EventHandler(pb_Search_Click);
		}

        #region Properties
        /// <summary>
        /// Seitens des Parents muss diese Eigenschaft gesetzt werden
        /// Sollte diese Eigenschaft dann noch nicht gesetzt sein und benützt werden
        /// dann wird eine exception geworfen
        /// </summary>
        internal Tilgungstraegerliste Liste
        {
            get 
            {
                if (liste == null)
                    throw new NullReferenceException("ctlSearch.Liste ist nicht initialisiert!");
                return liste;
            }
            set {liste = value;}
        }

        /// <summary>
        /// Gibt den Namen des eingebetteten GUIs zurück für die Suchparameterspezifikation
        /// Über den Factory-Mechanismus wird dann die entsprechende Instanz bereit gestellt
        /// </summary>
        internal string Viewer
        {
            get { return this.Operator.Viewer;}
        }

        /// <summary>
        /// Lernaufgabe
        /// </summary>
        internal FilterOperator Operator
        {
            get
            {
                // SelectedItem is null while the list is empty or has no selection, and the
                // property throws in that case.
                FilterOperator fo = this.cboOperator.SelectedItem as FilterOperator;
                if (fo == null)
                    throw new NullReferenceException("Kein Filteroperator definiert!");
                return fo;
            }
        }

        #endregion

		#region private Methods

        /// <summary>
        /// Definiert die Grafik für den Suchen-Button
        /// </summary>
        private void SetButtonImage()
        {
            Icon ico = null;
            Bitmap icon = null;

            // A missing icon or a failed conversion is swallowed, and the button keeps only its
            // text.
            try
            {
                ico = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images","ico_search");
                
                icon = ico.ToBitmap();
                icon.MakeTransparent();
                pb_Search.Image = icon;
            }
            catch (Exception){}
        }

        /// <summary>
        /// EventHandler
        /// Diese Methode wird ausgeführt wenn sich der im cboKriterium ein anderer Wert
        /// selektiert wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKriterium_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of criterion replaces the operator list and then forces a new editor,
            // so the editor always matches the current operator.
            Kriterium crit = this.cboKriterium.SelectedItem as Kriterium;
            if (crit == null)
                throw new NullReferenceException("Kein Filterkriterium definiert!");
            
            //Databinding für den Operator
            this.cboOperator.DataSource = crit.FilterOperator;
            //Lösen des Events für Operatoränderung
            this.cboOperator_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// EventHandler
        /// Bei einem neuen Wert m der ComboBox für den Operator muß das neue
        /// eingebettete Control bereit gestellt werden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control ctl = null;
            IFilterValues filterValues = null;

            // Viewer is a full type name. CreateInstance searches only this assembly, needs a
            // public parameterless constructor, and gives null if the type is not found.
            ctl = Assembly.GetExecutingAssembly().CreateInstance(this.Viewer) as Control;
            // Clearing first keeps the current editor as the panel's only control, which the
            // search handler reads as Controls[0].
            while (this.panel.Controls.Count > 0)
                this.panel.Controls[0].Dispose();
            this.panel.Controls.Clear();
            this.panel.Controls.Add(ctl);
            ctl.Dock = DockStyle.Fill;
            //every IFilterValueProvider MUST implement IFilterValues
            filterValues = ctl as IFilterValues;
            if (filterValues == null)
                throw new NullReferenceException(this.Viewer + " implementiert nicht 'IFilterValues'");
            if (this.liste != null)
                filterValues.Initialize(this.Liste);
        }

        /// <summary>
        /// EventHandler für den Suchen-Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pb_Search_Click(object sender, EventArgs e)
        {
            // Example: operator "enthält" has the template Bezeichnung LIKE '%{0}%'; with the text
            // Mai the editor returns one value, and the result is Bezeichnung LIKE '%Mai%'.
            // Editors that return no values skip String.Format, so their template is used as it
            // is.
            string sFilter = this.Operator.Filter;
            IFilterValues ifv = panel.Controls[0] as IFilterValues;
            if (ifv.FilterValues.Length > 0)
                sFilter = String.Format(sFilter,ifv.FilterValues);
            // Raised only when there is a subscriber; the finished filter string travels in
            // XEventArgs.
            if (this.Hunt != null)
                Hunt(this, new XEventArgs(sFilter));
        }
		#endregion
	}
}
