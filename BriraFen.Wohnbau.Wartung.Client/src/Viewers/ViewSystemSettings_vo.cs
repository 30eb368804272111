/*
 * A settings page lays out its controls for authentication, the maximum document size in kB, a
 * LiveUpdate password and internet proxy options, plus a save button. The constructor calls
 * InitializeComponent, which creates every control, nests the proxy and credential controls inside
 * group boxes and suspends layout until all properties are set. Controls that hold values are
 * protected, so derived viewers can read and fill them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    /// <summary>
    /// Summary description for ViewSystemSettings_vo.
    /// </summary>
    public class ViewSystemSettings_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// DropDownList style lets the user pick only listed items; nothing can be typed in.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboAuthentifizierung;
        protected System.Windows.Forms.Button pb_save;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmaxDokSize;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        /// <summary>
        /// Whole numbers only (zero decimals, up to nine digits), shown as kB by the label beside
        /// it; starts at 0.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmaxDokSize;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbkB;
        /// <summary>
        /// Starts disabled, so user name, password and domain cannot be edited until something
        /// enables the group.
        /// </summary>
        protected System.Windows.Forms.GroupBox grpCredentials;
        protected System.Windows.Forms.TextBox tbProxyDomain;
        private System.Windows.Forms.Label lblProxyDomain;
        /// <summary>
        /// Input is masked with the system password character.
        /// </summary>
        protected System.Windows.Forms.TextBox tbPassword;
        protected System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblProxyUserName;
        /// <summary>
        /// Starts checked, so local addresses bypass the proxy by default.
        /// </summary>
        protected System.Windows.Forms.CheckBox cbByPassOnLocal;
        protected System.Windows.Forms.CheckBox cbProxyVerwenden;
        protected System.Windows.Forms.GroupBox grpProxyVerwenden;
        protected System.Windows.Forms.CheckBox cbAutoDetectProxy;
        /// <summary>
        /// Starts checked by default.
        /// </summary>
        protected System.Windows.Forms.CheckBox cbUseDefaultCredentials;
        protected System.Windows.Forms.GroupBox grpAdresse;
        private System.Windows.Forms.Label lblProxyAdresse;
        protected System.Windows.Forms.TextBox tbProxyAdresse;
        protected System.Windows.Forms.GroupBox grpProxySettings;
        private System.Windows.Forms.GroupBox gbLiveUpdate;
        private System.Windows.Forms.Label lblLiveUpdate;
        /// <summary>
        /// Masked like the proxy password.
        /// </summary>
        protected System.Windows.Forms.TextBox tbLiveUpdatePasswort;
        private System.Windows.Forms.Label label2;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Constructor(s) / Class destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ViewSystemSettings_vo()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null here and the
                // check is needed.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the base class can release its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboAuthentifizierung = new System.Windows.Forms.ComboBox();
            this.pb_save = new System.Windows.Forms.Button();
            this.lbmaxDokSize = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbmaxDokSize = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbkB = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.grpCredentials = new System.Windows.Forms.GroupBox();
            this.tbProxyDomain = new System.Windows.Forms.TextBox();
            this.lblProxyDomain = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblProxyUserName = new System.Windows.Forms.Label();
            this.cbByPassOnLocal = new System.Windows.Forms.CheckBox();
            this.cbProxyVerwenden = new System.Windows.Forms.CheckBox();
            this.grpProxyVerwenden = new System.Windows.Forms.GroupBox();
            this.cbAutoDetectProxy = new System.Windows.Forms.CheckBox();
            this.cbUseDefaultCredentials = new System.Windows.Forms.CheckBox();
            this.grpAdresse = new System.Windows.Forms.GroupBox();
            this.lblProxyAdresse = new System.Windows.Forms.Label();
            this.tbProxyAdresse = new System.Windows.Forms.TextBox();
            this.grpProxySettings = new System.Windows.Forms.GroupBox();
            this.gbLiveUpdate = new System.Windows.Forms.GroupBox();
            this.lblLiveUpdate = new System.Windows.Forms.Label();
            this.tbLiveUpdatePasswort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpCredentials.SuspendLayout();
            this.grpProxyVerwenden.SuspendLayout();
            this.grpAdresse.SuspendLayout();
            this.grpProxySettings.SuspendLayout();
            this.gbLiveUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Authentifizierung";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboAuthentifizierung
            // 
            this.cboAuthentifizierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAuthentifizierung.Location = new System.Drawing.Point(137, 8);
            this.cboAuthentifizierung.Name = "cboAuthentifizierung";
            this.cboAuthentifizierung.Size = new System.Drawing.Size(154, 21);
            this.cboAuthentifizierung.TabIndex = 1;
            // 
            // pb_save
            // 
            this.pb_save.Location = new System.Drawing.Point(374, 317);
            this.pb_save.Name = "pb_save";
            this.pb_save.Size = new System.Drawing.Size(72, 23);
            this.pb_save.TabIndex = 2;
            this.pb_save.Text = "&Speichern";
            // 
            // lbmaxDokSize
            // 
            this.lbmaxDokSize.AutoSize = true;
            this.lbmaxDokSize.Location = new System.Drawing.Point(6, 41);
            this.lbmaxDokSize.Name = "lbmaxDokSize";
            this.lbmaxDokSize.Size = new System.Drawing.Size(120, 13);
            this.lbmaxDokSize.TabIndex = 3;
            this.lbmaxDokSize.Text = "max. Dokumentengröße";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(15, 15);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(44, 13);
            this.xLabel1.TabIndex = 3;
            // 
            // tbmaxDokSize
            // 
            this.tbmaxDokSize.CurrencyDecimalDigits = 0;
            this.tbmaxDokSize.CurrencyDecimalSeparator = ",";
            this.tbmaxDokSize.CurrencyGroupSeparator = ".";
            this.tbmaxDokSize.CurrencyGroupSizes = new int[] {3};
            this.tbmaxDokSize.ForeColor = System.Drawing.Color.Black;
            this.tbmaxDokSize.Location = new System.Drawing.Point(137, 35);
            this.tbmaxDokSize.Name = "tbmaxDokSize";
            this.tbmaxDokSize.NegativeColor = System.Drawing.Color.Red;
            this.tbmaxDokSize.NumberDigits = 9;
            this.tbmaxDokSize.PositiveColor = System.Drawing.Color.Black;
            this.tbmaxDokSize.Size = new System.Drawing.Size(64, 20);
            this.tbmaxDokSize.TabIndex = 4;
            this.tbmaxDokSize.Text = "0";
            this.tbmaxDokSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbmaxDokSize.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
            // 
            // lbkB
            // 
            this.lbkB.AutoSize = true;
            this.lbkB.Location = new System.Drawing.Point(207, 42);
            this.lbkB.Name = "lbkB";
            this.lbkB.Size = new System.Drawing.Size(20, 13);
            this.lbkB.TabIndex = 5;
            this.lbkB.Text = "kB";
            // 
            // grpCredentials
            // 
            this.grpCredentials.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.tbProxyDomain,
																						 this.lblProxyDomain,
																						 this.tbPassword,
																						 this.tbUsername,
																						 this.lblPassword,
																						 this.lblProxyUserName});
            this.grpCredentials.Enabled = false;
            this.grpCredentials.Location = new System.Drawing.Point(210, 118);
            this.grpCredentials.Name = "grpCredentials";
            this.grpCredentials.Size = new System.Drawing.Size(237, 95);
            this.grpCredentials.TabIndex = 9;
            this.grpCredentials.TabStop = false;
            this.grpCredentials.Text = "Authentifizierung";
            // 
            // tbProxyDomain
            // 
            this.tbProxyDomain.Location = new System.Drawing.Point(85, 19);
            this.tbProxyDomain.Name = "tbProxyDomain";
            this.tbProxyDomain.Size = new System.Drawing.Size(141, 20);
            this.tbProxyDomain.TabIndex = 7;
            // 
            // lblProxyDomain
            // 
            this.lblProxyDomain.AutoSize = true;
            this.lblProxyDomain.Location = new System.Drawing.Point(6, 21);
            this.lblProxyDomain.Name = "lblProxyDomain";
            this.lblProxyDomain.Size = new System.Drawing.Size(76, 13);
            this.lblProxyDomain.TabIndex = 6;
            this.lblProxyDomain.Text = "Proxy-Domäne";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(85, 66);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(141, 20);
            this.tbPassword.TabIndex = 5;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(85, 42);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(141, 20);
            this.tbUsername.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(5, 69);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password";
            // 
            // lblProxyUserName
            // 
            this.lblProxyUserName.AutoSize = true;
            this.lblProxyUserName.Location = new System.Drawing.Point(5, 45);
            this.lblProxyUserName.Name = "lblProxyUserName";
            this.lblProxyUserName.Size = new System.Drawing.Size(60, 13);
            this.lblProxyUserName.TabIndex = 2;
            this.lblProxyUserName.Text = "User-Name";
            // 
            // cbByPassOnLocal
            // 
            this.cbByPassOnLocal.AutoSize = true;
            this.cbByPassOnLocal.Checked = true;
            this.cbByPassOnLocal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbByPassOnLocal.Location = new System.Drawing.Point(12, 67);
            this.cbByPassOnLocal.Name = "cbByPassOnLocal";
            this.cbByPassOnLocal.Size = new System.Drawing.Size(163, 17);
            this.cbByPassOnLocal.TabIndex = 11;
            this.cbByPassOnLocal.Text = "für lokale Adressen umgehen";
            this.cbByPassOnLocal.UseVisualStyleBackColor = true;
            // 
            // cbProxyVerwenden
            // 
            this.cbProxyVerwenden.AutoSize = true;
            this.cbProxyVerwenden.Location = new System.Drawing.Point(12, 44);
            this.cbProxyVerwenden.Name = "cbProxyVerwenden";
            this.cbProxyVerwenden.Size = new System.Drawing.Size(108, 17);
            this.cbProxyVerwenden.TabIndex = 7;
            this.cbProxyVerwenden.Text = "Proxy verwenden";
            this.cbProxyVerwenden.UseVisualStyleBackColor = true;
            // 
            // grpProxyVerwenden
            // 
            this.grpProxyVerwenden.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.cbAutoDetectProxy,
																							this.cbByPassOnLocal,
																							this.cbProxyVerwenden});
            this.grpProxyVerwenden.Location = new System.Drawing.Point(9, 118);
            this.grpProxyVerwenden.Name = "grpProxyVerwenden";
            this.grpProxyVerwenden.Size = new System.Drawing.Size(192, 95);
            this.grpProxyVerwenden.TabIndex = 13;
            this.grpProxyVerwenden.TabStop = false;
            this.grpProxyVerwenden.Text = "Internet-Proxy-Einstellungen";
            // 
            // cbAutoDetectProxy
            // 
            this.cbAutoDetectProxy.AutoSize = true;
            this.cbAutoDetectProxy.Location = new System.Drawing.Point(12, 21);
            this.cbAutoDetectProxy.Name = "cbAutoDetectProxy";
            this.cbAutoDetectProxy.Size = new System.Drawing.Size(174, 17);
            this.cbAutoDetectProxy.TabIndex = 12;
            this.cbAutoDetectProxy.Text = "Proxyeinstellungen automatisch";
            this.cbAutoDetectProxy.UseVisualStyleBackColor = true;
            // 
            // cbUseDefaultCredentials
            // 
            this.cbUseDefaultCredentials.AutoSize = true;
            this.cbUseDefaultCredentials.Checked = true;
            this.cbUseDefaultCredentials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUseDefaultCredentials.Location = new System.Drawing.Point(11, 70);
            this.cbUseDefaultCredentials.Name = "cbUseDefaultCredentials";
            this.cbUseDefaultCredentials.Size = new System.Drawing.Size(170, 17);
            this.cbUseDefaultCredentials.TabIndex = 8;
            this.cbUseDefaultCredentials.Text = "Standard-Benutzer verwenden";
            this.cbUseDefaultCredentials.UseVisualStyleBackColor = true;
            // 
            // grpAdresse
            // 
            this.grpAdresse.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lblProxyAdresse,
																					  this.tbProxyAdresse});
            this.grpAdresse.Location = new System.Drawing.Point(11, 18);
            this.grpAdresse.Name = "grpAdresse";
            this.grpAdresse.Size = new System.Drawing.Size(415, 45);
            this.grpAdresse.TabIndex = 10;
            this.grpAdresse.TabStop = false;
            // 
            // lblProxyAdresse
            // 
            this.lblProxyAdresse.AutoSize = true;
            this.lblProxyAdresse.Location = new System.Drawing.Point(6, 19);
            this.lblProxyAdresse.Name = "lblProxyAdresse";
            this.lblProxyAdresse.Size = new System.Drawing.Size(74, 13);
            this.lblProxyAdresse.TabIndex = 1;
            this.lblProxyAdresse.Text = "Proxy-Adresse";
            // 
            // tbProxyAdresse
            // 
            this.tbProxyAdresse.Location = new System.Drawing.Point(86, 16);
            this.tbProxyAdresse.Name = "tbProxyAdresse";
            this.tbProxyAdresse.Size = new System.Drawing.Size(316, 20);
            this.tbProxyAdresse.TabIndex = 0;
            // 
            // grpProxySettings
            // 
            this.grpProxySettings.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.grpAdresse,
																							this.cbUseDefaultCredentials});
            this.grpProxySettings.Location = new System.Drawing.Point(10, 219);
            this.grpProxySettings.Name = "grpProxySettings";
            this.grpProxySettings.Size = new System.Drawing.Size(437, 92);
            this.grpProxySettings.TabIndex = 12;
            this.grpProxySettings.TabStop = false;
            this.grpProxySettings.Text = "Proxy-Einstellungen";
            // 
            // gbLiveUpdate
            // 
            this.gbLiveUpdate.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.label2,
																						this.lblLiveUpdate,
																						this.tbLiveUpdatePasswort});
            this.gbLiveUpdate.Location = new System.Drawing.Point(10, 61);
            this.gbLiveUpdate.Name = "gbLiveUpdate";
            this.gbLiveUpdate.Size = new System.Drawing.Size(437, 51);
            this.gbLiveUpdate.TabIndex = 14;
            this.gbLiveUpdate.TabStop = false;
            this.gbLiveUpdate.Text = "LiveUpdate";
            // 
            // lblLiveUpdate
            // 
            this.lblLiveUpdate.AutoSize = true;
            this.lblLiveUpdate.Location = new System.Drawing.Point(17, 24);
            this.lblLiveUpdate.Name = "lblLiveUpdate";
            this.lblLiveUpdate.Size = new System.Drawing.Size(50, 13);
            this.lblLiveUpdate.TabIndex = 1;
            this.lblLiveUpdate.Text = "Passwort";
            // 
            // tbLiveUpdatePasswort
            // 
            this.tbLiveUpdatePasswort.Location = new System.Drawing.Point(96, 20);
            this.tbLiveUpdatePasswort.Name = "tbLiveUpdatePasswort";
            this.tbLiveUpdatePasswort.Size = new System.Drawing.Size(141, 20);
            this.tbLiveUpdatePasswort.TabIndex = 0;
            this.tbLiveUpdatePasswort.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "per E-Mail od. Telefon erhältlich";
            // 
            // ViewSystemSettings_vo
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.gbLiveUpdate,
																		  this.grpCredentials,
																		  this.grpProxyVerwenden,
																		  this.grpProxySettings,
																		  this.lbkB,
																		  this.tbmaxDokSize,
																		  this.lbmaxDokSize,
																		  this.pb_save,
																		  this.cboAuthentifizierung,
																		  this.label1});
            this.Name = "ViewSystemSettings_vo";
            this.Size = new System.Drawing.Size(457, 349);
            this.grpCredentials.ResumeLayout(false);
            this.grpCredentials.PerformLayout();
            this.grpProxyVerwenden.ResumeLayout(false);
            this.grpProxyVerwenden.PerformLayout();
            this.grpAdresse.ResumeLayout(false);
            this.grpAdresse.PerformLayout();
            this.grpProxySettings.ResumeLayout(false);
            this.grpProxySettings.PerformLayout();
            this.gbLiveUpdate.ResumeLayout(false);
            this.gbLiveUpdate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
