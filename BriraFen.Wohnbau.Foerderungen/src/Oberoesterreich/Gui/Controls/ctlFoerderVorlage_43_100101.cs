/*
 * Shows one housing-allowance case of type FoerderVorlage_43 as seven editable household and cost
 * inputs above five read-only results. The host sets FoerderVorlage, then calls OnViewerLoad to
 * fill the inputs, OnViewerActivate to fill the results and OnViewerDeactivate to validate. Any
 * edit copies every input back into the case and calls Calculate, which reads the derived figures
 * from the case. The case is the only shared state.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Ansicht der Wohnbeihilfe (FoerderVorlage_43): Haushaltsangaben und Wohnungsaufwand,
	/// daraus gewichtetes Einkommen, zumutbarer und anerkennbarer Aufwand und die Wohnbeihilfe.
	/// </summary>
	public class ctlFoerderVorlage_43_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox gb;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbErwachsene;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbErwachsene;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbStudierendeKinder;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbStudierendeKinder;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehinderteKinder;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehinderteKinder;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderImInternat;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderImInternat;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderAlimente;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderAlimente;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderFamilienbeihilfe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderFamilienbeihilfe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnungsaufwand;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnungsaufwand;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAngemesseneNutzflaeche;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAngemesseneNutzflaeche;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGewichtetesEinkommen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGewichtetesEinkommen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZumutbarerAufwand;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZumutbarerAufwand;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnerkennbarerAufwand;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnerkennbarerAufwand;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnbeihilfe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnbeihilfe;

		/// <summary>
		/// Untyped case object set by the host; every read and write goes through Vorlage.
		/// </summary>
		private object vorlage;
		/// <summary>
		/// True only while OnViewerLoad fills the input boxes; while it is set, tb_TextChanged
		/// returns at once.
		/// </summary>
		private bool loading = false;

		public ctlFoerderVorlage_43_100101()
		{
			InitializeComponent();
		}

		#region IViewerVorlage Members
		public object FoerderVorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

		/// <summary>
		/// Null when FoerderVorlage is unset or not a FoerderVorlage_43, and every method below
		/// then throws NullReferenceException on its first member access.
		/// </summary>
		private FoerderVorlage_43 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_43; }
		}
		#endregion

		#region IViewer Members
		public IViewer Context
		{
			get { return this; }
		}

		/// <summary>
		/// Fills the boxes first and subscribes the shared handler afterwards, so only later edits
		/// reach tb_TextChanged. Returns true unconditionally.
		/// </summary>
		public bool OnViewerLoad()
		{
			loading = true;
			this.tbErwachsene.Value = Vorlage.Erwachsene;
			this.tbStudierendeKinder.Value = Vorlage.StudierendeKinder;
			this.tbBehinderteKinder.Value = Vorlage.BehinderteKinder;
			this.tbKinderImInternat.Value = Vorlage.KinderImInternat;
			this.tbKinderAlimente.Value = Vorlage.KinderAlimente;
			this.tbKinderFamilienbeihilfe.Value = Vorlage.KinderFamilienbeihilfe;
			this.tbWohnungsaufwand.Value = Vorlage.Wohnungsaufwand;
			loading = false;
			this.tbErwachsene.TextChanged += new EventHandler(this.tb_TextChanged);
			this.tbStudierendeKinder.TextChanged += new EventHandler(this.tb_TextChanged);
			this.tbBehinderteKinder.TextChanged += new EventHandler(this.tb_TextChanged);
			this.tbKinderImInternat.TextChanged += new EventHandler(this.tb_TextChanged);
			this.tbKinderAlimente.TextChanged += new EventHandler(this.tb_TextChanged);
			this.tbKinderFamilienbeihilfe.TextChanged += new EventHandler(this.tb_TextChanged);
			this.tbWohnungsaufwand.TextChanged += new EventHandler(this.tb_TextChanged);
			return true;
		}

		/// <summary>
		/// Refreshes only the read-only results; the input boxes keep their current contents.
		/// </summary>
		public bool OnViewerActivate()
		{
			Calculate();
			return true;
		}

		/// <summary>
		/// Validates the case and returns its IsValid flag, so the host gets false while the case
		/// has errors.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		#endregion

		/// <summary>
		/// Reads the appropriate area and four derived figures from the case into read-only boxes.
		/// It writes nothing back, and no handler is subscribed to these boxes.
		/// </summary>
		private void Calculate()
		{
			this.tbAngemesseneNutzflaeche.Value = Vorlage.AngemesseneNutzflaeche;
			this.tbGewichtetesEinkommen.Value = Vorlage.GetGewichtetesEinkommen();
			this.tbZumutbarerAufwand.Value = Vorlage.GetZumutbarerAufwand();
			this.tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
			this.tbWohnbeihilfe.Value = Vorlage.GetWohnbeihilfe();
		}

		/// <summary>
		/// Shared by all seven input boxes. It ignores which box changed and copies every input
		/// into the case, so the case mirrors the whole form before Calculate runs.
		/// </summary>
		private void tb_TextChanged(object sender, EventArgs e)
		{
			if (loading)
				return;
			// The casts drop any fraction, for example 2.7 becomes 2. The count boxes show zero
			// decimal digits.
			Vorlage.Erwachsene = (int)this.tbErwachsene.Value;
			Vorlage.StudierendeKinder = (int)this.tbStudierendeKinder.Value;
			Vorlage.BehinderteKinder = (int)this.tbBehinderteKinder.Value;
			Vorlage.KinderImInternat = (int)this.tbKinderImInternat.Value;
			Vorlage.KinderAlimente = (int)this.tbKinderAlimente.Value;
			Vorlage.KinderFamilienbeihilfe = (int)this.tbKinderFamilienbeihilfe.Value;
			Vorlage.Wohnungsaufwand = this.tbWohnungsaufwand.Value;
			Calculate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Lays out twelve rows 23 pixels apart, with row n at y = 16 + 23n; for example, the last
		/// row, n = 11, sits at y 269. Labels sit at x 6 and boxes at x 215. The last five boxes
		/// are ReadOnly with TabStop off, so tabbing visits only the inputs.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbErwachsene = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbErwachsene = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbStudierendeKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbStudierendeKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBehinderteKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBehinderteKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderImInternat = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderImInternat = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderAlimente = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderAlimente = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderFamilienbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderFamilienbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAngemesseneNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAngemesseneNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGewichtetesEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGewichtetesEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZumutbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZumutbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnerkennbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnerkennbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbErwachsene
			// 
			this.lbErwachsene.Location = new System.Drawing.Point(6, 16);
			this.lbErwachsene.Name = "lbErwachsene";
			this.lbErwachsene.Size = new System.Drawing.Size(200, 20);
			this.lbErwachsene.TabIndex = 0;
			this.lbErwachsene.Text = "weitere Erwachsene";
			this.lbErwachsene.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbErwachsene
			// 
			this.tbErwachsene.CurrencyDecimalDigits = 0;
			this.tbErwachsene.Location = new System.Drawing.Point(215, 16);
			this.tbErwachsene.Name = "tbErwachsene";
			this.tbErwachsene.NumberDigits = 9;
			this.tbErwachsene.Size = new System.Drawing.Size(100, 20);
			this.tbErwachsene.TabIndex = 1;
			this.tbErwachsene.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbStudierendeKinder
			// 
			this.lbStudierendeKinder.Location = new System.Drawing.Point(6, 39);
			this.lbStudierendeKinder.Name = "lbStudierendeKinder";
			this.lbStudierendeKinder.Size = new System.Drawing.Size(200, 20);
			this.lbStudierendeKinder.TabIndex = 2;
			this.lbStudierendeKinder.Text = "studierende Kinder";
			this.lbStudierendeKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbStudierendeKinder
			// 
			this.tbStudierendeKinder.CurrencyDecimalDigits = 0;
			this.tbStudierendeKinder.Location = new System.Drawing.Point(215, 39);
			this.tbStudierendeKinder.Name = "tbStudierendeKinder";
			this.tbStudierendeKinder.NumberDigits = 9;
			this.tbStudierendeKinder.Size = new System.Drawing.Size(100, 20);
			this.tbStudierendeKinder.TabIndex = 3;
			this.tbStudierendeKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbBehinderteKinder
			// 
			this.lbBehinderteKinder.Location = new System.Drawing.Point(6, 62);
			this.lbBehinderteKinder.Name = "lbBehinderteKinder";
			this.lbBehinderteKinder.Size = new System.Drawing.Size(200, 20);
			this.lbBehinderteKinder.TabIndex = 4;
			this.lbBehinderteKinder.Text = "behinderte Kinder";
			this.lbBehinderteKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBehinderteKinder
			// 
			this.tbBehinderteKinder.CurrencyDecimalDigits = 0;
			this.tbBehinderteKinder.Location = new System.Drawing.Point(215, 62);
			this.tbBehinderteKinder.Name = "tbBehinderteKinder";
			this.tbBehinderteKinder.NumberDigits = 9;
			this.tbBehinderteKinder.Size = new System.Drawing.Size(100, 20);
			this.tbBehinderteKinder.TabIndex = 5;
			this.tbBehinderteKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbKinderImInternat
			// 
			this.lbKinderImInternat.Location = new System.Drawing.Point(6, 85);
			this.lbKinderImInternat.Name = "lbKinderImInternat";
			this.lbKinderImInternat.Size = new System.Drawing.Size(200, 20);
			this.lbKinderImInternat.TabIndex = 6;
			this.lbKinderImInternat.Text = "Kinder im Internat";
			this.lbKinderImInternat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderImInternat
			// 
			this.tbKinderImInternat.CurrencyDecimalDigits = 0;
			this.tbKinderImInternat.Location = new System.Drawing.Point(215, 85);
			this.tbKinderImInternat.Name = "tbKinderImInternat";
			this.tbKinderImInternat.NumberDigits = 9;
			this.tbKinderImInternat.Size = new System.Drawing.Size(100, 20);
			this.tbKinderImInternat.TabIndex = 7;
			this.tbKinderImInternat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbKinderAlimente
			// 
			this.lbKinderAlimente.Location = new System.Drawing.Point(6, 108);
			this.lbKinderAlimente.Name = "lbKinderAlimente";
			this.lbKinderAlimente.Size = new System.Drawing.Size(200, 20);
			this.lbKinderAlimente.TabIndex = 8;
			this.lbKinderAlimente.Text = "Kinder mit Alimenten";
			this.lbKinderAlimente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderAlimente
			// 
			this.tbKinderAlimente.CurrencyDecimalDigits = 0;
			this.tbKinderAlimente.Location = new System.Drawing.Point(215, 108);
			this.tbKinderAlimente.Name = "tbKinderAlimente";
			this.tbKinderAlimente.NumberDigits = 9;
			this.tbKinderAlimente.Size = new System.Drawing.Size(100, 20);
			this.tbKinderAlimente.TabIndex = 9;
			this.tbKinderAlimente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbKinderFamilienbeihilfe
			// 
			this.lbKinderFamilienbeihilfe.Location = new System.Drawing.Point(6, 131);
			this.lbKinderFamilienbeihilfe.Name = "lbKinderFamilienbeihilfe";
			this.lbKinderFamilienbeihilfe.Size = new System.Drawing.Size(200, 20);
			this.lbKinderFamilienbeihilfe.TabIndex = 10;
			this.lbKinderFamilienbeihilfe.Text = "Kinder mit Familienbeihilfe";
			this.lbKinderFamilienbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderFamilienbeihilfe
			// 
			this.tbKinderFamilienbeihilfe.CurrencyDecimalDigits = 0;
			this.tbKinderFamilienbeihilfe.Location = new System.Drawing.Point(215, 131);
			this.tbKinderFamilienbeihilfe.Name = "tbKinderFamilienbeihilfe";
			this.tbKinderFamilienbeihilfe.NumberDigits = 9;
			this.tbKinderFamilienbeihilfe.Size = new System.Drawing.Size(100, 20);
			this.tbKinderFamilienbeihilfe.TabIndex = 11;
			this.tbKinderFamilienbeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbWohnungsaufwand
			// 
			this.lbWohnungsaufwand.Location = new System.Drawing.Point(6, 154);
			this.lbWohnungsaufwand.Name = "lbWohnungsaufwand";
			this.lbWohnungsaufwand.Size = new System.Drawing.Size(200, 20);
			this.lbWohnungsaufwand.TabIndex = 12;
			this.lbWohnungsaufwand.Text = "Wohnungsaufwand monatlich";
			this.lbWohnungsaufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWohnungsaufwand
			// 
			this.tbWohnungsaufwand.CurrencyDecimalDigits = 2;
			this.tbWohnungsaufwand.Location = new System.Drawing.Point(215, 154);
			this.tbWohnungsaufwand.Name = "tbWohnungsaufwand";
			this.tbWohnungsaufwand.NumberDigits = 9;
			this.tbWohnungsaufwand.Size = new System.Drawing.Size(100, 20);
			this.tbWohnungsaufwand.TabIndex = 13;
			this.tbWohnungsaufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbAngemesseneNutzflaeche
			// 
			this.lbAngemesseneNutzflaeche.Location = new System.Drawing.Point(6, 177);
			this.lbAngemesseneNutzflaeche.Name = "lbAngemesseneNutzflaeche";
			this.lbAngemesseneNutzflaeche.Size = new System.Drawing.Size(200, 20);
			this.lbAngemesseneNutzflaeche.TabIndex = 14;
			this.lbAngemesseneNutzflaeche.Text = "angemessene Nutzfläche";
			this.lbAngemesseneNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAngemesseneNutzflaeche
			// 
			this.tbAngemesseneNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbAngemesseneNutzflaeche.Location = new System.Drawing.Point(215, 177);
			this.tbAngemesseneNutzflaeche.Name = "tbAngemesseneNutzflaeche";
			this.tbAngemesseneNutzflaeche.NumberDigits = 9;
			this.tbAngemesseneNutzflaeche.Size = new System.Drawing.Size(100, 20);
			this.tbAngemesseneNutzflaeche.TabIndex = 15;
			this.tbAngemesseneNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAngemesseneNutzflaeche.ReadOnly = true;
			this.tbAngemesseneNutzflaeche.TabStop = false;
			// 
			// lbGewichtetesEinkommen
			// 
			this.lbGewichtetesEinkommen.Location = new System.Drawing.Point(6, 200);
			this.lbGewichtetesEinkommen.Name = "lbGewichtetesEinkommen";
			this.lbGewichtetesEinkommen.Size = new System.Drawing.Size(200, 20);
			this.lbGewichtetesEinkommen.TabIndex = 16;
			this.lbGewichtetesEinkommen.Text = "gewichtetes Einkommen";
			this.lbGewichtetesEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGewichtetesEinkommen
			// 
			this.tbGewichtetesEinkommen.CurrencyDecimalDigits = 2;
			this.tbGewichtetesEinkommen.Location = new System.Drawing.Point(215, 200);
			this.tbGewichtetesEinkommen.Name = "tbGewichtetesEinkommen";
			this.tbGewichtetesEinkommen.NumberDigits = 9;
			this.tbGewichtetesEinkommen.Size = new System.Drawing.Size(100, 20);
			this.tbGewichtetesEinkommen.TabIndex = 17;
			this.tbGewichtetesEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGewichtetesEinkommen.ReadOnly = true;
			this.tbGewichtetesEinkommen.TabStop = false;
			// 
			// lbZumutbarerAufwand
			// 
			this.lbZumutbarerAufwand.Location = new System.Drawing.Point(6, 223);
			this.lbZumutbarerAufwand.Name = "lbZumutbarerAufwand";
			this.lbZumutbarerAufwand.Size = new System.Drawing.Size(200, 20);
			this.lbZumutbarerAufwand.TabIndex = 18;
			this.lbZumutbarerAufwand.Text = "zumutbarer Wohnungsaufwand";
			this.lbZumutbarerAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZumutbarerAufwand
			// 
			this.tbZumutbarerAufwand.CurrencyDecimalDigits = 2;
			this.tbZumutbarerAufwand.Location = new System.Drawing.Point(215, 223);
			this.tbZumutbarerAufwand.Name = "tbZumutbarerAufwand";
			this.tbZumutbarerAufwand.NumberDigits = 9;
			this.tbZumutbarerAufwand.Size = new System.Drawing.Size(100, 20);
			this.tbZumutbarerAufwand.TabIndex = 19;
			this.tbZumutbarerAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZumutbarerAufwand.ReadOnly = true;
			this.tbZumutbarerAufwand.TabStop = false;
			// 
			// lbAnerkennbarerAufwand
			// 
			this.lbAnerkennbarerAufwand.Location = new System.Drawing.Point(6, 246);
			this.lbAnerkennbarerAufwand.Name = "lbAnerkennbarerAufwand";
			this.lbAnerkennbarerAufwand.Size = new System.Drawing.Size(200, 20);
			this.lbAnerkennbarerAufwand.TabIndex = 20;
			this.lbAnerkennbarerAufwand.Text = "anerkennbarer Wohnungsaufwand";
			this.lbAnerkennbarerAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnerkennbarerAufwand
			// 
			this.tbAnerkennbarerAufwand.CurrencyDecimalDigits = 2;
			this.tbAnerkennbarerAufwand.Location = new System.Drawing.Point(215, 246);
			this.tbAnerkennbarerAufwand.Name = "tbAnerkennbarerAufwand";
			this.tbAnerkennbarerAufwand.NumberDigits = 9;
			this.tbAnerkennbarerAufwand.Size = new System.Drawing.Size(100, 20);
			this.tbAnerkennbarerAufwand.TabIndex = 21;
			this.tbAnerkennbarerAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnerkennbarerAufwand.ReadOnly = true;
			this.tbAnerkennbarerAufwand.TabStop = false;
			// 
			// lbWohnbeihilfe
			// 
			this.lbWohnbeihilfe.Location = new System.Drawing.Point(6, 269);
			this.lbWohnbeihilfe.Name = "lbWohnbeihilfe";
			this.lbWohnbeihilfe.Size = new System.Drawing.Size(200, 20);
			this.lbWohnbeihilfe.TabIndex = 22;
			this.lbWohnbeihilfe.Text = "Wohnbeihilfe";
			this.lbWohnbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWohnbeihilfe
			// 
			this.tbWohnbeihilfe.CurrencyDecimalDigits = 2;
			this.tbWohnbeihilfe.Location = new System.Drawing.Point(215, 269);
			this.tbWohnbeihilfe.Name = "tbWohnbeihilfe";
			this.tbWohnbeihilfe.NumberDigits = 9;
			this.tbWohnbeihilfe.Size = new System.Drawing.Size(100, 20);
			this.tbWohnbeihilfe.TabIndex = 23;
			this.tbWohnbeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnbeihilfe.ReadOnly = true;
			this.tbWohnbeihilfe.TabStop = false;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbErwachsene);
			this.gb.Controls.Add(this.tbErwachsene);
			this.gb.Controls.Add(this.lbStudierendeKinder);
			this.gb.Controls.Add(this.tbStudierendeKinder);
			this.gb.Controls.Add(this.lbBehinderteKinder);
			this.gb.Controls.Add(this.tbBehinderteKinder);
			this.gb.Controls.Add(this.lbKinderImInternat);
			this.gb.Controls.Add(this.tbKinderImInternat);
			this.gb.Controls.Add(this.lbKinderAlimente);
			this.gb.Controls.Add(this.tbKinderAlimente);
			this.gb.Controls.Add(this.lbKinderFamilienbeihilfe);
			this.gb.Controls.Add(this.tbKinderFamilienbeihilfe);
			this.gb.Controls.Add(this.lbWohnungsaufwand);
			this.gb.Controls.Add(this.tbWohnungsaufwand);
			this.gb.Controls.Add(this.lbAngemesseneNutzflaeche);
			this.gb.Controls.Add(this.tbAngemesseneNutzflaeche);
			this.gb.Controls.Add(this.lbGewichtetesEinkommen);
			this.gb.Controls.Add(this.tbGewichtetesEinkommen);
			this.gb.Controls.Add(this.lbZumutbarerAufwand);
			this.gb.Controls.Add(this.tbZumutbarerAufwand);
			this.gb.Controls.Add(this.lbAnerkennbarerAufwand);
			this.gb.Controls.Add(this.tbAnerkennbarerAufwand);
			this.gb.Controls.Add(this.lbWohnbeihilfe);
			this.gb.Controls.Add(this.tbWohnbeihilfe);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(433, 300);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			this.gb.Text = "Wohnbeihilfe";
			// 
			// ctlFoerderVorlage_43_100101
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_43_100101";
			this.Size = new System.Drawing.Size(440, 306);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
