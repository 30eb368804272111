/*
 * Designer-built view with validate and clean-up buttons, a progress bar and a multiline info box,
 * exposed as protected fields for a subclass to wire up; no handlers are attached here.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Help
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for ctlHelpValidate_vo.
	/// </summary>
	public class ctlHelpValidate_vo : System.Windows.Forms.UserControl
	{
		protected System.Windows.Forms.Button pb_validate;
		protected System.Windows.Forms.TextBox tbInfo;
		/// <summary>
		/// Anchored left and right, so it widens with the control; the info box is anchored on all
		/// four sides and also grows vertically.
		/// </summary>
		protected System.Windows.Forms.ProgressBar gauge;
		protected System.Windows.Forms.Button pb_delete;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlHelpValidate_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is disposed only when disposing is true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pb_validate = new System.Windows.Forms.Button();
			this.tbInfo = new System.Windows.Forms.TextBox();
			this.gauge = new System.Windows.Forms.ProgressBar();
			this.pb_delete = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pb_validate
			// 
			this.pb_validate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_validate.Location = new System.Drawing.Point(10, 10);
			this.pb_validate.Name = "pb_validate";
			this.pb_validate.TabIndex = 0;
			this.pb_validate.Text = "&Validieren";
			// 
			// tbInfo
			// 
			this.tbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbInfo.Location = new System.Drawing.Point(11, 61);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.Size = new System.Drawing.Size(316, 106);
			this.tbInfo.TabIndex = 1;
			this.tbInfo.Text = "";
			// 
			// gauge
			// 
			this.gauge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gauge.Location = new System.Drawing.Point(10, 35);
			this.gauge.Name = "gauge";
			this.gauge.Size = new System.Drawing.Size(317, 23);
			this.gauge.TabIndex = 2;
			// 
			// pb_delete
			// 
			this.pb_delete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_delete.Location = new System.Drawing.Point(88, 10);
			this.pb_delete.Name = "pb_delete";
			this.pb_delete.TabIndex = 3;
			this.pb_delete.Text = "&Aufräumen";
			// 
			// ctlHelpValidate_vo
			// 
			this.Controls.Add(this.pb_delete);
			this.Controls.Add(this.gauge);
			this.Controls.Add(this.tbInfo);
			this.Controls.Add(this.pb_validate);
			this.Name = "ctlHelpValidate_vo";
			this.Size = new System.Drawing.Size(341, 180);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
