/*
 * Designer layout for the consultation header. A top-docked group box holds the name box, status
 * combo and two date pickers, and a BeratungStatus panel is docked at the bottom. Fields are
 * protected so that ctlBeratung can use them.
 */
using System.Drawing;
using System.ComponentModel;

namespace BriraFen.Wohnbau.Client.Controls {
	using System.Windows.Forms;
	
	 public abstract class ctlBeratung_vo : UserControl {

		protected BriraFen.Wohnbau.Client.Controls.BeratungStatus beratungStatus;
		protected System.Windows.Forms.GroupBox groupBox5;
		protected System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label label9;
		protected System.Windows.Forms.ComboBox cboStatus;
		protected System.ComponentModel.Container components;
		protected System.Windows.Forms.DateTimePicker dtBeratung;
		protected System.Windows.Forms.DateTimePicker dtAntrag;
		protected System.Windows.Forms.TextBox tbBezeichnung;

		[System.Diagnostics.DebuggerStepThrough()]
		public ctlBeratung_vo() {
			this.InitializeComponent();
		}
		/// <summary>
		/// The status combo is a drop-down list, so users can only pick its entries.
		/// </summary>
		protected void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.beratungStatus = new BriraFen.Wohnbau.Client.Controls.BeratungStatus();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.dtAntrag = new System.Windows.Forms.DateTimePicker();
			this.dtBeratung = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cboStatus = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// beratungStatus
			// 
			this.beratungStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.beratungStatus.Location = new System.Drawing.Point(0, 96);
			this.beratungStatus.Name = "beratungStatus";
			this.beratungStatus.Size = new System.Drawing.Size(812, 272);
			this.beratungStatus.TabIndex = 2;
			this.beratungStatus.Text = "beratungStatus1";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbBezeichnung);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.dtAntrag);
			this.groupBox5.Controls.Add(this.dtBeratung);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.cboStatus);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox5.Location = new System.Drawing.Point(0, 0);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(812, 96);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.Location = new System.Drawing.Point(96, 18);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(712, 20);
			this.tbBezeichnung.TabIndex = 11;
			this.tbBezeichnung.Text = "";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 21);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 10;
			this.label9.Text = "Bezeichnung";
			// 
			// dtAntrag
			// 
			this.dtAntrag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtAntrag.Location = new System.Drawing.Point(392, 64);
			this.dtAntrag.Name = "dtAntrag";
			this.dtAntrag.TabIndex = 9;
			// 
			// dtBeratung
			// 
			this.dtBeratung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBeratung.Location = new System.Drawing.Point(392, 40);
			this.dtBeratung.Name = "dtBeratung";
			this.dtBeratung.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(312, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "Datum des Antrages:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(312, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Datum der Beratung:";
			// 
			// cboStatus
			// 
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.Location = new System.Drawing.Point(96, 40);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size(208, 21);
			this.cboStatus.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Beratungsstatus:";
			// 
			// ctlBeratung_vo
			// 
			this.Controls.Add(this.beratungStatus);
			this.Controls.Add(this.groupBox5);
			this.Name = "ctlBeratung_vo";
			this.Size = new System.Drawing.Size(812, 368);
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
