/*
 * Edits a single amount held directly on a TTraeger. OnViewerActivate copies TTraeger.Betrag into
 * the numeric box, and OnViewerDeActivate copies the box's value back. IsValid reports whether the
 * entered amount is positive. OnViewerLoad wires no handlers, so nothing is recomputed while the
 * user types. EditObject must hold a TTraeger before either activation method runs, because both
 * read it through the TTraeger property.
 */
namespace BriraFen.Dallelio.Gui 
{
    using BriraFen.Dallelio.Gui.Core;
    using BriraFen.Dallelio.BusinessObjects;
    using BriraFen.Framework.Interfaces;
    using BriraFen.Framework.Java;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;

    using BriraFen.Framework.UI;
    using BriraFen.Framework.UI.Controls;

	public class ctlTTPauschal : UserControlBaseClass, IViewer, IObserver, ITTControl
	{
		#region Controls
        public BriraFen.Framework.UI.Controls.XNumericTextBox tbBetrag;
        private BriraFen.Framework.UI.Controls.XLabel lbBetrag;
        #endregion

        private System.ComponentModel.Container components = null;
        
        private object editObject = null;

		public ctlTTPauschal()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.tbBetrag = new XNumericTextBox();
            this.lbBetrag = new XLabel();
            this.SuspendLayout();
            // 
            // tbBetrag
            // 
            this.tbBetrag.AllowNegativNumbers = false;
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(115, 4);
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.Size = new System.Drawing.Size(112, 20);
            this.tbBetrag.TabIndex = 1;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new decimal(new int[] {
                                                            0,
                                                            0,
                                                            0,
                                                            0});
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(5, 5);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(82, 16);
            this.lbBetrag.TabIndex = 0;
            this.lbBetrag.Text = "Betrag";
            // 
            // ctlTTPauschal
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.tbBetrag,
                                                                          this.lbBetrag});
            this.Name = "ctlTTPauschal";
            this.Size = new System.Drawing.Size(328, 30);
            this.ResumeLayout(false);

		}
		#endregion

        #region IViewer Members
        public object EditObject
        {
            get { return editObject; }
            set { editObject = value; }
        }

        public TTraeger TTraeger
        {
            // This is a direct cast: a null EditObject yields null, and any other type throws
            // InvalidCastException.
            get { return (TTraeger)editObject; }
        }

        public bool OnViewerLoad()
        {
            return true;
        }

        public bool OnViewerActivate()
        {
            this.tbBetrag.Value = TTraeger.Betrag;
            return true;
        }

        public bool IsValid
        {
            // The box rejects negative input, so only zero fails this check. For example, 0,00 is
            // invalid and 0,01 is valid.
            get { return tbBetrag.Value > 0; }
        }

        public bool OnViewerDeActivate()
        {
            TTraeger.Betrag = tbBetrag.Value;
            return true;
        }

        
        #endregion

        #region IObserver Members
        
        public StringCollection EnabledMenuItems
        {
            get { return null; }
        }

        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            switch(e.EventType)
            {
                case "put your changes here":
                    break;
            }
        }
        #endregion
        
	}
}
