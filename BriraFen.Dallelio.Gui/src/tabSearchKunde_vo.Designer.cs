using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Dallelio.Gui
{
	public class tabSearchKunde_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
        protected BriraFen.Framework.UI.Controls.XComboBox cbSearchOption;
        protected BriraFen.Framework.UI.Controls.XLabel lbIstgleich;
        protected BriraFen.Framework.UI.Controls.XTextBox tbSearchValue;
        protected BriraFen.Framework.UI.Controls.XButton pb_Search;
        protected BriraFen.Framework.UI.Controls.XListView lvResult;

		#region Member Variables
		private Container components = null;
		#endregion

		#region Constructors
		public tabSearchKunde_vo()
		{
			InitializeComponent();
		}
		#endregion
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);

		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbSearchOption = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbIstgleich = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbSearchValue = new BriraFen.Framework.UI.Controls.XTextBox();
            this.pb_Search = new BriraFen.Framework.UI.Controls.XButton();
            this.lvResult = new BriraFen.Framework.UI.Controls.XListView();
            this.SuspendLayout();
            // 
            // cbSearchOption
            // 
            this.cbSearchOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchOption.Location = new System.Drawing.Point(8, 8);
            this.cbSearchOption.Name = "cbSearchOption";
            this.cbSearchOption.Size = new System.Drawing.Size(144, 21);
            this.cbSearchOption.TabIndex = 0;
            // 
            // lbIstgleich
            // 
            this.lbIstgleich.Location = new System.Drawing.Point(160, 8);
            this.lbIstgleich.Name = "lbIstgleich";
            this.lbIstgleich.Size = new System.Drawing.Size(20, 20);
            this.lbIstgleich.TabIndex = 1;
            this.lbIstgleich.Text = "=";
            // 
            // tbSearchValue
            // 
            this.tbSearchValue.Location = new System.Drawing.Point(184, 8);
            this.tbSearchValue.Name = "tbSearchValue";
            this.tbSearchValue.Size = new System.Drawing.Size(184, 20);
            this.tbSearchValue.TabIndex = 2;
            this.tbSearchValue.Text = "";
            // 
            // pb_Search
            // 
            this.pb_Search.Location = new System.Drawing.Point(376, 8);
            this.pb_Search.Name = "pb_Search";
            this.pb_Search.Size = new System.Drawing.Size(64, 23);
            this.pb_Search.TabIndex = 3;
            this.pb_Search.Text = "&Suchen";
            // 
            // lvResult
            // 
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResult.Location = new System.Drawing.Point(8, 40);
            this.lvResult.MultiSelect = false;
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new System.Drawing.Size(432, 256);
            this.lvResult.TabIndex = 4;
            // 
            // tabSearchKunde_vo
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lvResult,
                this.pb_Search,
                this.tbSearchValue,
                this.lbIstgleich,
                this.cbSearchOption});
            this.Name = "tabSearchKunde_vo";
            this.Size = new System.Drawing.Size(448, 304);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
