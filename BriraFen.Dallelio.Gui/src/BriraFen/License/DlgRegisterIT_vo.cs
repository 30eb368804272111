/*
 * Builds a fixed-size registration dialog whose controls are protected fields, so derived classes
 * can fill the labels and read the entered serial number.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BriraFen.License
{
	public class DlgRegisterIT_vo : Form
	{
		protected Label lbInfo1;
		protected Label lbInfo2;
		protected Label lbInfo3;
		protected TextBox tbSerialNo;
		protected Button pb_register;
		protected TextBox infoMessage;
		protected Button pb_retry;
		protected Label lbProduct;
		protected Label lbRegNo;
		protected Label lbInfo;
		protected Button pb_trial;
		private System.ComponentModel.Container components = null;

		public DlgRegisterIT_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Called only from the constructor; places every control at a fixed pixel position inside
		/// the 336 by 230 client area and attaches no event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbInfo1 = new System.Windows.Forms.Label();
			this.lbInfo2 = new System.Windows.Forms.Label();
			this.lbInfo3 = new System.Windows.Forms.Label();
			this.tbSerialNo = new System.Windows.Forms.TextBox();
			this.infoMessage = new System.Windows.Forms.TextBox();
			this.pb_trial = new System.Windows.Forms.Button();
			this.pb_register = new System.Windows.Forms.Button();
			this.pb_retry = new System.Windows.Forms.Button();
			this.lbProduct = new System.Windows.Forms.Label();
			this.lbRegNo = new System.Windows.Forms.Label();
			this.lbInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbInfo1
			// 
			this.lbInfo1.Location = new System.Drawing.Point(8, 8);
			this.lbInfo1.Name = "lbInfo1";
			this.lbInfo1.Size = new System.Drawing.Size(104, 23);
			this.lbInfo1.TabIndex = 0;
			this.lbInfo1.Text = "Produkt:";
			this.lbInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInfo2
			// 
			this.lbInfo2.Location = new System.Drawing.Point(8, 32);
			this.lbInfo2.Name = "lbInfo2";
			this.lbInfo2.Size = new System.Drawing.Size(104, 23);
			this.lbInfo2.TabIndex = 2;
			this.lbInfo2.Text = "Registrierungs Nr.:";
			this.lbInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInfo3
			// 
			this.lbInfo3.Location = new System.Drawing.Point(8, 56);
			this.lbInfo3.Name = "lbInfo3";
			this.lbInfo3.Size = new System.Drawing.Size(104, 23);
			this.lbInfo3.TabIndex = 4;
			this.lbInfo3.Text = "Seriennummer:";
			this.lbInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSerialNo
			// 
			this.tbSerialNo.Location = new System.Drawing.Point(120, 56);
			this.tbSerialNo.Name = "tbSerialNo";
			this.tbSerialNo.Size = new System.Drawing.Size(208, 20);
			this.tbSerialNo.TabIndex = 5;
			this.tbSerialNo.Text = "";
			// 
			// infoMessage
			// 
			this.infoMessage.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.infoMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.infoMessage.ForeColor = System.Drawing.Color.White;
			this.infoMessage.Location = new System.Drawing.Point(8, 120);
			this.infoMessage.Multiline = true;
			this.infoMessage.Name = "infoMessage";
			this.infoMessage.ReadOnly = true;
			this.infoMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.infoMessage.Size = new System.Drawing.Size(320, 72);
			this.infoMessage.TabIndex = 7;
			this.infoMessage.Text = "";
			this.infoMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pb_trial
			// 
			this.pb_trial.BackColor = System.Drawing.SystemColors.Control;
			this.pb_trial.Location = new System.Drawing.Point(240, 200);
			this.pb_trial.Name = "pb_trial";
			this.pb_trial.Size = new System.Drawing.Size(88, 23);
			this.pb_trial.TabIndex = 10;
			this.pb_trial.Text = "&Ausprobieren";
			// 
			// pb_register
			// 
			this.pb_register.BackColor = System.Drawing.SystemColors.Control;
			this.pb_register.Location = new System.Drawing.Point(144, 200);
			this.pb_register.Name = "pb_register";
			this.pb_register.Size = new System.Drawing.Size(88, 23);
			this.pb_register.TabIndex = 9;
			this.pb_register.Text = "&Registrieren";
			// 
			// pb_retry
			// 
			this.pb_retry.BackColor = System.Drawing.SystemColors.Control;
			this.pb_retry.Location = new System.Drawing.Point(144, 200);
			this.pb_retry.Name = "pb_retry";
			this.pb_retry.Size = new System.Drawing.Size(88, 23);
			this.pb_retry.TabIndex = 9;
			this.pb_retry.Text = "&Verlängern";
			// 
			// lbProduct
			// 
			this.lbProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbProduct.ForeColor = System.Drawing.Color.White;
			this.lbProduct.Location = new System.Drawing.Point(120, 8);
			this.lbProduct.Name = "lbProduct";
			this.lbProduct.Size = new System.Drawing.Size(208, 23);
			this.lbProduct.TabIndex = 11;
			this.lbProduct.Text = "...";
			this.lbProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRegNo
			// 
			this.lbRegNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbRegNo.ForeColor = System.Drawing.Color.White;
			this.lbRegNo.Location = new System.Drawing.Point(120, 32);
			this.lbRegNo.Name = "lbRegNo";
			this.lbRegNo.Size = new System.Drawing.Size(208, 23);
			this.lbRegNo.TabIndex = 12;
			this.lbRegNo.Text = "...";
			this.lbRegNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInfo
			// 
			this.lbInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbInfo.ForeColor = System.Drawing.Color.Yellow;
			this.lbInfo.Location = new System.Drawing.Point(8, 80);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(320, 23);
			this.lbInfo.TabIndex = 13;
			this.lbInfo.Text = "...";
			this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DlgRegisterIT_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(336, 230);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.lbInfo,
																		  this.lbRegNo,
																		  this.lbProduct,
																		  this.pb_retry,
																		  this.pb_register,
																		  this.pb_trial,
																		  this.infoMessage,
																		  this.tbSerialNo,
																		  this.lbInfo3,
																		  this.lbInfo2,
																		  this.lbInfo1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRegisterIT_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Registrierung";
			this.ResumeLayout(false);
		}
	}
}
