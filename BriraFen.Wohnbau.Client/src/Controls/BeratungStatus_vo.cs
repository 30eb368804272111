// Layout of BeratungStatus (summary of a consultation: costs, own and borrowed funds, income, burden): written from BeratungStatus, which fills these labels and colours these panels.
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class BeratungStatus_vo : UserControl
	{
		/// <summary>
		/// The header captions lbPanel3 and lbPanel5 are private. The value labels and panels are
		/// protected for the derived control.
		/// </summary>
		protected System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lbPanel3;
		protected System.Windows.Forms.Label lbPkDesc;
		protected System.Windows.Forms.Label lbPk;
		protected System.Windows.Forms.Label lbEmDesc;
		protected System.Windows.Forms.Label lbEm;
		protected System.Windows.Forms.Label lbFMDesc;
		protected System.Windows.Forms.Label lbFM;
		protected System.Windows.Forms.Panel panel2;
		protected System.Windows.Forms.Label lb2FinanceDesc;
		protected System.Windows.Forms.Label lb2Finance;
		protected System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label lbPanel5;
		protected System.Windows.Forms.Label lbEinkommenDesc;
		protected System.Windows.Forms.Label lbEinkommen;
		protected System.Windows.Forms.Label lbHHDesc;
		protected System.Windows.Forms.Label lbHH;
		protected System.Windows.Forms.Label lbFinBelastungDesc;
		protected System.Windows.Forms.Label lbFinBelastung;
		protected System.Windows.Forms.Panel panel4;
		protected System.Windows.Forms.Label lbPlusMinusDesc;
		protected System.Windows.Forms.Label lbPlusMinus;

		public BeratungStatus_vo()
		{
			InitializeComponent();
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Each row is 22 pixels below the last. The caption sits at x 8 and is 160 wide, and the
		/// value sits at x 170, 104 wide, right-aligned and starting as "0,00". panel2 and panel4
		/// are 2 pixels high and serve as separator lines at y 96 and y 216. Bold headers sit in
		/// panel3 and panel5. panel1 fills the control and holds every element.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lbPanel3 = new System.Windows.Forms.Label();
			this.lbPkDesc = new System.Windows.Forms.Label();
			this.lbPk = new System.Windows.Forms.Label();
			this.lbEmDesc = new System.Windows.Forms.Label();
			this.lbEm = new System.Windows.Forms.Label();
			this.lbFMDesc = new System.Windows.Forms.Label();
			this.lbFM = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lb2FinanceDesc = new System.Windows.Forms.Label();
			this.lb2Finance = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lbPanel5 = new System.Windows.Forms.Label();
			this.lbEinkommenDesc = new System.Windows.Forms.Label();
			this.lbEinkommen = new System.Windows.Forms.Label();
			this.lbHHDesc = new System.Windows.Forms.Label();
			this.lbHH = new System.Windows.Forms.Label();
			this.lbFinBelastungDesc = new System.Windows.Forms.Label();
			this.lbFinBelastung = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lbPlusMinusDesc = new System.Windows.Forms.Label();
			this.lbPlusMinus = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.lbPanel3);
			this.panel3.Location = new System.Drawing.Point(4, 4);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(274, 20);
			this.lbPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbPanel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lbPanel3.Name = "lbPanel3";
			this.lbPanel3.Text = "Projekt";
			this.lbPanel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPkDesc
			// 
			this.lbPkDesc.Location = new System.Drawing.Point(8, 30);
			this.lbPkDesc.Name = "lbPkDesc";
			this.lbPkDesc.Size = new System.Drawing.Size(160, 20);
			this.lbPkDesc.Text = "Projektkosten";
			this.lbPkDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPk
			// 
			this.lbPk.Location = new System.Drawing.Point(170, 30);
			this.lbPk.Name = "lbPk";
			this.lbPk.Size = new System.Drawing.Size(104, 20);
			this.lbPk.Text = "0,00";
			this.lbPk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbEmDesc
			// 
			this.lbEmDesc.Location = new System.Drawing.Point(8, 52);
			this.lbEmDesc.Name = "lbEmDesc";
			this.lbEmDesc.Size = new System.Drawing.Size(160, 20);
			this.lbEmDesc.Text = "Eigenmittel";
			this.lbEmDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEm
			// 
			this.lbEm.Location = new System.Drawing.Point(170, 52);
			this.lbEm.Name = "lbEm";
			this.lbEm.Size = new System.Drawing.Size(104, 20);
			this.lbEm.Text = "0,00";
			this.lbEm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbFMDesc
			// 
			this.lbFMDesc.Location = new System.Drawing.Point(8, 74);
			this.lbFMDesc.Name = "lbFMDesc";
			this.lbFMDesc.Size = new System.Drawing.Size(160, 20);
			this.lbFMDesc.Text = "Fremdmittel";
			this.lbFMDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFM
			// 
			this.lbFM.Location = new System.Drawing.Point(170, 74);
			this.lbFM.Name = "lbFM";
			this.lbFM.Size = new System.Drawing.Size(104, 20);
			this.lbFM.Text = "0,00";
			this.lbFM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(4, 96);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(274, 2);
			// 
			// lb2FinanceDesc
			// 
			this.lb2FinanceDesc.Location = new System.Drawing.Point(8, 102);
			this.lb2FinanceDesc.Name = "lb2FinanceDesc";
			this.lb2FinanceDesc.Size = new System.Drawing.Size(160, 20);
			this.lb2FinanceDesc.Text = "Finanzierungserfordernis";
			this.lb2FinanceDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb2Finance
			// 
			this.lb2Finance.Location = new System.Drawing.Point(170, 102);
			this.lb2Finance.Name = "lb2Finance";
			this.lb2Finance.Size = new System.Drawing.Size(104, 20);
			this.lb2Finance.Text = "0,00";
			this.lb2Finance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.lbPanel5);
			this.panel5.Location = new System.Drawing.Point(4, 124);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(274, 20);
			this.lbPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbPanel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lbPanel5.Name = "lbPanel5";
			this.lbPanel5.Text = "Haushalt";
			this.lbPanel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEinkommenDesc
			// 
			this.lbEinkommenDesc.Location = new System.Drawing.Point(8, 150);
			this.lbEinkommenDesc.Name = "lbEinkommenDesc";
			this.lbEinkommenDesc.Size = new System.Drawing.Size(160, 20);
			this.lbEinkommenDesc.Text = "Einkommen";
			this.lbEinkommenDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEinkommen
			// 
			this.lbEinkommen.Location = new System.Drawing.Point(170, 150);
			this.lbEinkommen.Name = "lbEinkommen";
			this.lbEinkommen.Size = new System.Drawing.Size(104, 20);
			this.lbEinkommen.Text = "0,00";
			this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbHHDesc
			// 
			this.lbHHDesc.Location = new System.Drawing.Point(8, 172);
			this.lbHHDesc.Name = "lbHHDesc";
			this.lbHHDesc.Size = new System.Drawing.Size(160, 20);
			this.lbHHDesc.Text = "Ausgaben";
			this.lbHHDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbHH
			// 
			this.lbHH.Location = new System.Drawing.Point(170, 172);
			this.lbHH.Name = "lbHH";
			this.lbHH.Size = new System.Drawing.Size(104, 20);
			this.lbHH.Text = "0,00";
			this.lbHH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbFinBelastungDesc
			// 
			this.lbFinBelastungDesc.Location = new System.Drawing.Point(8, 194);
			this.lbFinBelastungDesc.Name = "lbFinBelastungDesc";
			this.lbFinBelastungDesc.Size = new System.Drawing.Size(160, 20);
			this.lbFinBelastungDesc.Text = "Finanzierungsbelastung";
			this.lbFinBelastungDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFinBelastung
			// 
			this.lbFinBelastung.Location = new System.Drawing.Point(170, 194);
			this.lbFinBelastung.Name = "lbFinBelastung";
			this.lbFinBelastung.Size = new System.Drawing.Size(104, 20);
			this.lbFinBelastung.Text = "0,00";
			this.lbFinBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel4
			// 
			this.panel4.Location = new System.Drawing.Point(4, 216);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(274, 2);
			// 
			// lbPlusMinusDesc
			// 
			this.lbPlusMinusDesc.Location = new System.Drawing.Point(8, 222);
			this.lbPlusMinusDesc.Name = "lbPlusMinusDesc";
			this.lbPlusMinusDesc.Size = new System.Drawing.Size(160, 20);
			this.lbPlusMinusDesc.Text = "verbleibendes Einkommen";
			this.lbPlusMinusDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPlusMinus
			// 
			this.lbPlusMinus.Location = new System.Drawing.Point(170, 222);
			this.lbPlusMinus.Name = "lbPlusMinus";
			this.lbPlusMinus.Size = new System.Drawing.Size(104, 20);
			this.lbPlusMinus.Text = "0,00";
			this.lbPlusMinus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.lbPkDesc);
			this.panel1.Controls.Add(this.lbPk);
			this.panel1.Controls.Add(this.lbEmDesc);
			this.panel1.Controls.Add(this.lbEm);
			this.panel1.Controls.Add(this.lbFMDesc);
			this.panel1.Controls.Add(this.lbFM);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.lb2FinanceDesc);
			this.panel1.Controls.Add(this.lb2Finance);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.lbEinkommenDesc);
			this.panel1.Controls.Add(this.lbEinkommen);
			this.panel1.Controls.Add(this.lbHHDesc);
			this.panel1.Controls.Add(this.lbHH);
			this.panel1.Controls.Add(this.lbFinBelastungDesc);
			this.panel1.Controls.Add(this.lbFinBelastung);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.lbPlusMinusDesc);
			this.panel1.Controls.Add(this.lbPlusMinus);
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Name = "panel1";
			// 
			// BeratungStatus_vo
			// 
			this.Controls.Add(this.panel1);
			this.Name = "BeratungStatus_vo";
			this.Size = new System.Drawing.Size(282, 252);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
