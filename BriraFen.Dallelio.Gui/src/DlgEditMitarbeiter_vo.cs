/*
 * Builds a fixed-border dialog for a staff member's salutation, first name, surname, e-mail and
 * two phone numbers, each text box paired with a label. Every control's position, size, font, text
 * and visibility is read from the class's resource set under keys of the form
 * "controlName.Property", so layout and wording change with the resources rather than the code.
 * Only the first-name and surname boxes are marked Required, with a yellow background. The two
 * buttons carry DialogResult OK and Cancel, so either one closes a modal ShowDialog call with that
 * result. The fields are protected, so subclasses can fill and read the boxes.
 */
namespace BriraFen.Dallelio.Gui
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Framework.UI.Controls;
	using BriraFen.Dallelio.Gui.Core;

	#region class DlgEditMitarbeiter_vo 

  /// <summary>
  /// Stellt einen Dialog zum Bearbeiten eines Mitarbeiters dar.
  /// </summary>
  public class DlgEditMitarbeiter_vo : DlgBaseClass
  {
    /// <summary>
    /// Beinhaltet die Anrede Tbx
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XTextBox tbAnrede;
    /// <summary>
    /// Beinhaltet die Anrede Lbl
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XLabel lbAnrede;
    /// <summary>
    /// Beinhaltet die Vorname Lbl
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XLabel lbVorname;
    /// <summary>
    /// Beinhaltet die Vorname Tbx
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XTextBox tbVorname;
    /// <summary>
    /// Beinhaltet das Nachname Lbl
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XLabel lbNachname;
    /// <summary>
    /// Beinhaltet das Nachname Tbx
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XTextBox tbNachname;
    /// <summary>
    /// Beinhaltet das eMail Lbl
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XLabel lbemail;
    /// <summary>
    /// Beinhaltet das eMail Tbx
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XTextBox tbemail;
    /// <summary>
    /// Beinhaltet das Telefon2 Lbl
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XLabel lbTelefon2;
    /// <summary>
    /// Beinhaltet das Telefon2 Tbx
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XTextBox tbTelefon2;
    /// <summary>
    /// Beinhaltet das Telefon Lbl
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XLabel lbTelefon;
    /// <summary>
    /// Beinhaltet das Telefon Tbx
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XTextBox tbTelefon;
    /// <summary>
    /// Beinhaltet das Abbruch Pb
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XButton pb_Abbruch;
    /// <summary>
    /// Beinhaltet das Ok Pb
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XButton pb_Ok;
    /// <summary>
    /// Nothing in this class assigns this container, so it stays null unless a subclass sets it;
    /// the null check in Dispose keeps that case from failing.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="DlgEditMitarbeiter_vo"/>-Klasse. 
    /// </summary>
    public DlgEditMitarbeiter_vo()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Bereinigt alle verwendeten Ressourcen.
    /// </summary>
    /// <param name="disposing"><b>true</b>, wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls <b>false</b>.</param>
    #region Dispose(bool disposing)
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit Dispose call, not when the finalizer
      // runs with disposing false.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      // Runs in both cases, so the form's own handle and the child controls added in
      // InitializeComponent are still released.
      base.Dispose(disposing);
    }
    #endregion

    #region Vom Windows Form Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BriraFen.Dallelio.Gui.DlgEditMitarbeiter_vo));
      this.pb_Abbruch = new BriraFen.Framework.UI.Controls.XButton();
      this.tbAnrede = new BriraFen.Framework.UI.Controls.XTextBox();
      this.lbAnrede = new BriraFen.Framework.UI.Controls.XLabel();
      this.lbVorname = new BriraFen.Framework.UI.Controls.XLabel();
      this.tbVorname = new BriraFen.Framework.UI.Controls.XTextBox();
      this.lbNachname = new BriraFen.Framework.UI.Controls.XLabel();
      this.tbNachname = new BriraFen.Framework.UI.Controls.XTextBox();
      this.lbemail = new BriraFen.Framework.UI.Controls.XLabel();
      this.tbemail = new BriraFen.Framework.UI.Controls.XTextBox();
      this.lbTelefon2 = new BriraFen.Framework.UI.Controls.XLabel();
      this.tbTelefon2 = new BriraFen.Framework.UI.Controls.XTextBox();
      this.lbTelefon = new BriraFen.Framework.UI.Controls.XLabel();
      this.tbTelefon = new BriraFen.Framework.UI.Controls.XTextBox();
      this.pb_Ok = new BriraFen.Framework.UI.Controls.XButton();
      this.SuspendLayout();
      // 
      // pb_Abbruch
      // 
      this.pb_Abbruch.AccessibleDescription = resources.GetString("pb_Abbruch.AccessibleDescription");
      this.pb_Abbruch.AccessibleName = resources.GetString("pb_Abbruch.AccessibleName");
      this.pb_Abbruch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pb_Abbruch.Anchor")));
      this.pb_Abbruch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Abbruch.BackgroundImage")));
      this.pb_Abbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.pb_Abbruch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pb_Abbruch.Dock")));
      this.pb_Abbruch.Enabled = ((bool)(resources.GetObject("pb_Abbruch.Enabled")));
      this.pb_Abbruch.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pb_Abbruch.FlatStyle")));
      this.pb_Abbruch.Font = ((System.Drawing.Font)(resources.GetObject("pb_Abbruch.Font")));
      this.pb_Abbruch.Image = ((System.Drawing.Image)(resources.GetObject("pb_Abbruch.Image")));
      this.pb_Abbruch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pb_Abbruch.ImageAlign")));
      this.pb_Abbruch.ImageIndex = ((int)(resources.GetObject("pb_Abbruch.ImageIndex")));
      this.pb_Abbruch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pb_Abbruch.ImeMode")));
      this.pb_Abbruch.Location = ((System.Drawing.Point)(resources.GetObject("pb_Abbruch.Location")));
      this.pb_Abbruch.Name = "pb_Abbruch";
      this.pb_Abbruch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pb_Abbruch.RightToLeft")));
      this.pb_Abbruch.Size = ((System.Drawing.Size)(resources.GetObject("pb_Abbruch.Size")));
      this.pb_Abbruch.TabIndex = ((int)(resources.GetObject("pb_Abbruch.TabIndex")));
      this.pb_Abbruch.Text = resources.GetString("pb_Abbruch.Text");
      this.pb_Abbruch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pb_Abbruch.TextAlign")));
      this.pb_Abbruch.Visible = ((bool)(resources.GetObject("pb_Abbruch.Visible")));
      // 
      // tbAnrede
      // 
      this.tbAnrede.AccessibleDescription = resources.GetString("tbAnrede.AccessibleDescription");
      this.tbAnrede.AccessibleName = resources.GetString("tbAnrede.AccessibleName");
      this.tbAnrede.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbAnrede.Anchor")));
      this.tbAnrede.AutoSize = ((bool)(resources.GetObject("tbAnrede.AutoSize")));
      this.tbAnrede.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbAnrede.BackgroundImage")));
      this.tbAnrede.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbAnrede.Dock")));
      this.tbAnrede.Enabled = ((bool)(resources.GetObject("tbAnrede.Enabled")));
      this.tbAnrede.Font = ((System.Drawing.Font)(resources.GetObject("tbAnrede.Font")));
      this.tbAnrede.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbAnrede.ImeMode")));
      this.tbAnrede.Length = 10;
      this.tbAnrede.Location = ((System.Drawing.Point)(resources.GetObject("tbAnrede.Location")));
      this.tbAnrede.MaxLength = ((int)(resources.GetObject("tbAnrede.MaxLength")));
      this.tbAnrede.Multiline = ((bool)(resources.GetObject("tbAnrede.Multiline")));
      this.tbAnrede.Name = "tbAnrede";
      this.tbAnrede.PasswordChar = ((char)(resources.GetObject("tbAnrede.PasswordChar")));
      this.tbAnrede.RequiredColor = System.Drawing.Color.Yellow;
      this.tbAnrede.RequiredMessage = "Bitte tragen Sie einen Wert ein";
      this.tbAnrede.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbAnrede.RightToLeft")));
      this.tbAnrede.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbAnrede.ScrollBars")));
      this.tbAnrede.Size = ((System.Drawing.Size)(resources.GetObject("tbAnrede.Size")));
      this.tbAnrede.TabIndex = ((int)(resources.GetObject("tbAnrede.TabIndex")));
      this.tbAnrede.Text = resources.GetString("tbAnrede.Text");
      this.tbAnrede.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbAnrede.TextAlign")));
      this.tbAnrede.Visible = ((bool)(resources.GetObject("tbAnrede.Visible")));
      this.tbAnrede.WordWrap = ((bool)(resources.GetObject("tbAnrede.WordWrap")));
      // 
      // lbAnrede
      // 
      this.lbAnrede.AccessibleDescription = resources.GetString("lbAnrede.AccessibleDescription");
      this.lbAnrede.AccessibleName = resources.GetString("lbAnrede.AccessibleName");
      this.lbAnrede.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbAnrede.Anchor")));
      this.lbAnrede.AutoSize = ((bool)(resources.GetObject("lbAnrede.AutoSize")));
      this.lbAnrede.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbAnrede.Dock")));
      this.lbAnrede.Enabled = ((bool)(resources.GetObject("lbAnrede.Enabled")));
      this.lbAnrede.Font = ((System.Drawing.Font)(resources.GetObject("lbAnrede.Font")));
      this.lbAnrede.Image = ((System.Drawing.Image)(resources.GetObject("lbAnrede.Image")));
      this.lbAnrede.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbAnrede.ImageAlign")));
      this.lbAnrede.ImageIndex = ((int)(resources.GetObject("lbAnrede.ImageIndex")));
      this.lbAnrede.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbAnrede.ImeMode")));
      this.lbAnrede.Location = ((System.Drawing.Point)(resources.GetObject("lbAnrede.Location")));
      this.lbAnrede.Name = "lbAnrede";
      this.lbAnrede.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbAnrede.RightToLeft")));
      this.lbAnrede.Size = ((System.Drawing.Size)(resources.GetObject("lbAnrede.Size")));
      this.lbAnrede.TabIndex = ((int)(resources.GetObject("lbAnrede.TabIndex")));
      this.lbAnrede.Text = resources.GetString("lbAnrede.Text");
      this.lbAnrede.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbAnrede.TextAlign")));
      this.lbAnrede.Visible = ((bool)(resources.GetObject("lbAnrede.Visible")));
      // 
      // lbVorname
      // 
      this.lbVorname.AccessibleDescription = resources.GetString("lbVorname.AccessibleDescription");
      this.lbVorname.AccessibleName = resources.GetString("lbVorname.AccessibleName");
      this.lbVorname.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbVorname.Anchor")));
      this.lbVorname.AutoSize = ((bool)(resources.GetObject("lbVorname.AutoSize")));
      this.lbVorname.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbVorname.Dock")));
      this.lbVorname.Enabled = ((bool)(resources.GetObject("lbVorname.Enabled")));
      this.lbVorname.Font = ((System.Drawing.Font)(resources.GetObject("lbVorname.Font")));
      this.lbVorname.Image = ((System.Drawing.Image)(resources.GetObject("lbVorname.Image")));
      this.lbVorname.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbVorname.ImageAlign")));
      this.lbVorname.ImageIndex = ((int)(resources.GetObject("lbVorname.ImageIndex")));
      this.lbVorname.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbVorname.ImeMode")));
      this.lbVorname.Location = ((System.Drawing.Point)(resources.GetObject("lbVorname.Location")));
      this.lbVorname.Name = "lbVorname";
      this.lbVorname.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbVorname.RightToLeft")));
      this.lbVorname.Size = ((System.Drawing.Size)(resources.GetObject("lbVorname.Size")));
      this.lbVorname.TabIndex = ((int)(resources.GetObject("lbVorname.TabIndex")));
      this.lbVorname.Text = resources.GetString("lbVorname.Text");
      this.lbVorname.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbVorname.TextAlign")));
      this.lbVorname.Visible = ((bool)(resources.GetObject("lbVorname.Visible")));
      // 
      // tbVorname
      // 
      this.tbVorname.AccessibleDescription = resources.GetString("tbVorname.AccessibleDescription");
      this.tbVorname.AccessibleName = resources.GetString("tbVorname.AccessibleName");
      this.tbVorname.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbVorname.Anchor")));
      this.tbVorname.AutoSize = ((bool)(resources.GetObject("tbVorname.AutoSize")));
      this.tbVorname.BackColor = System.Drawing.Color.Yellow;
      this.tbVorname.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbVorname.BackgroundImage")));
      this.tbVorname.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbVorname.Dock")));
      this.tbVorname.Enabled = ((bool)(resources.GetObject("tbVorname.Enabled")));
      this.tbVorname.Font = ((System.Drawing.Font)(resources.GetObject("tbVorname.Font")));
      this.tbVorname.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbVorname.ImeMode")));
      this.tbVorname.Length = 35;
      this.tbVorname.Location = ((System.Drawing.Point)(resources.GetObject("tbVorname.Location")));
      this.tbVorname.MaxLength = ((int)(resources.GetObject("tbVorname.MaxLength")));
      this.tbVorname.Multiline = ((bool)(resources.GetObject("tbVorname.Multiline")));
      this.tbVorname.Name = "tbVorname";
      this.tbVorname.PasswordChar = ((char)(resources.GetObject("tbVorname.PasswordChar")));
      this.tbVorname.Required = true;
      this.tbVorname.RequiredColor = System.Drawing.Color.Yellow;
      this.tbVorname.RequiredMessage = "Bitte tragen Sie einen Vornamen ein";
      this.tbVorname.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbVorname.RightToLeft")));
      this.tbVorname.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbVorname.ScrollBars")));
      this.tbVorname.Size = ((System.Drawing.Size)(resources.GetObject("tbVorname.Size")));
      this.tbVorname.TabIndex = ((int)(resources.GetObject("tbVorname.TabIndex")));
      this.tbVorname.Text = resources.GetString("tbVorname.Text");
      this.tbVorname.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbVorname.TextAlign")));
      this.tbVorname.Visible = ((bool)(resources.GetObject("tbVorname.Visible")));
      this.tbVorname.WordWrap = ((bool)(resources.GetObject("tbVorname.WordWrap")));
      // 
      // lbNachname
      // 
      this.lbNachname.AccessibleDescription = resources.GetString("lbNachname.AccessibleDescription");
      this.lbNachname.AccessibleName = resources.GetString("lbNachname.AccessibleName");
      this.lbNachname.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbNachname.Anchor")));
      this.lbNachname.AutoSize = ((bool)(resources.GetObject("lbNachname.AutoSize")));
      this.lbNachname.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbNachname.Dock")));
      this.lbNachname.Enabled = ((bool)(resources.GetObject("lbNachname.Enabled")));
      this.lbNachname.Font = ((System.Drawing.Font)(resources.GetObject("lbNachname.Font")));
      this.lbNachname.Image = ((System.Drawing.Image)(resources.GetObject("lbNachname.Image")));
      this.lbNachname.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbNachname.ImageAlign")));
      this.lbNachname.ImageIndex = ((int)(resources.GetObject("lbNachname.ImageIndex")));
      this.lbNachname.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbNachname.ImeMode")));
      this.lbNachname.Location = ((System.Drawing.Point)(resources.GetObject("lbNachname.Location")));
      this.lbNachname.Name = "lbNachname";
      this.lbNachname.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbNachname.RightToLeft")));
      this.lbNachname.Size = ((System.Drawing.Size)(resources.GetObject("lbNachname.Size")));
      this.lbNachname.TabIndex = ((int)(resources.GetObject("lbNachname.TabIndex")));
      this.lbNachname.Text = resources.GetString("lbNachname.Text");
      this.lbNachname.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbNachname.TextAlign")));
      this.lbNachname.Visible = ((bool)(resources.GetObject("lbNachname.Visible")));
      // 
      // tbNachname
      // 
      this.tbNachname.AccessibleDescription = resources.GetString("tbNachname.AccessibleDescription");
      this.tbNachname.AccessibleName = resources.GetString("tbNachname.AccessibleName");
      this.tbNachname.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbNachname.Anchor")));
      this.tbNachname.AutoSize = ((bool)(resources.GetObject("tbNachname.AutoSize")));
      this.tbNachname.BackColor = System.Drawing.Color.Yellow;
      this.tbNachname.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbNachname.BackgroundImage")));
      this.tbNachname.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbNachname.Dock")));
      this.tbNachname.Enabled = ((bool)(resources.GetObject("tbNachname.Enabled")));
      this.tbNachname.Font = ((System.Drawing.Font)(resources.GetObject("tbNachname.Font")));
      this.tbNachname.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbNachname.ImeMode")));
      this.tbNachname.Length = 35;
      this.tbNachname.Location = ((System.Drawing.Point)(resources.GetObject("tbNachname.Location")));
      this.tbNachname.MaxLength = ((int)(resources.GetObject("tbNachname.MaxLength")));
      this.tbNachname.Multiline = ((bool)(resources.GetObject("tbNachname.Multiline")));
      this.tbNachname.Name = "tbNachname";
      this.tbNachname.PasswordChar = ((char)(resources.GetObject("tbNachname.PasswordChar")));
      this.tbNachname.Required = true;
      this.tbNachname.RequiredColor = System.Drawing.Color.Yellow;
      this.tbNachname.RequiredMessage = "Bitte tragen Sie einen Wert ein";
      this.tbNachname.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbNachname.RightToLeft")));
      this.tbNachname.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbNachname.ScrollBars")));
      this.tbNachname.Size = ((System.Drawing.Size)(resources.GetObject("tbNachname.Size")));
      this.tbNachname.TabIndex = ((int)(resources.GetObject("tbNachname.TabIndex")));
      this.tbNachname.Text = resources.GetString("tbNachname.Text");
      this.tbNachname.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbNachname.TextAlign")));
      this.tbNachname.Visible = ((bool)(resources.GetObject("tbNachname.Visible")));
      this.tbNachname.WordWrap = ((bool)(resources.GetObject("tbNachname.WordWrap")));
      // 
      // lbemail
      // 
      this.lbemail.AccessibleDescription = resources.GetString("lbemail.AccessibleDescription");
      this.lbemail.AccessibleName = resources.GetString("lbemail.AccessibleName");
      this.lbemail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbemail.Anchor")));
      this.lbemail.AutoSize = ((bool)(resources.GetObject("lbemail.AutoSize")));
      this.lbemail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbemail.Dock")));
      this.lbemail.Enabled = ((bool)(resources.GetObject("lbemail.Enabled")));
      this.lbemail.Font = ((System.Drawing.Font)(resources.GetObject("lbemail.Font")));
      this.lbemail.Image = ((System.Drawing.Image)(resources.GetObject("lbemail.Image")));
      this.lbemail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbemail.ImageAlign")));
      this.lbemail.ImageIndex = ((int)(resources.GetObject("lbemail.ImageIndex")));
      this.lbemail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbemail.ImeMode")));
      this.lbemail.Location = ((System.Drawing.Point)(resources.GetObject("lbemail.Location")));
      this.lbemail.Name = "lbemail";
      this.lbemail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbemail.RightToLeft")));
      this.lbemail.Size = ((System.Drawing.Size)(resources.GetObject("lbemail.Size")));
      this.lbemail.TabIndex = ((int)(resources.GetObject("lbemail.TabIndex")));
      this.lbemail.Text = resources.GetString("lbemail.Text");
      this.lbemail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbemail.TextAlign")));
      this.lbemail.Visible = ((bool)(resources.GetObject("lbemail.Visible")));
      // 
      // tbemail
      // 
      this.tbemail.AccessibleDescription = resources.GetString("tbemail.AccessibleDescription");
      this.tbemail.AccessibleName = resources.GetString("tbemail.AccessibleName");
      this.tbemail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbemail.Anchor")));
      this.tbemail.AutoSize = ((bool)(resources.GetObject("tbemail.AutoSize")));
      this.tbemail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbemail.BackgroundImage")));
      this.tbemail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbemail.Dock")));
      this.tbemail.Enabled = ((bool)(resources.GetObject("tbemail.Enabled")));
      this.tbemail.Font = ((System.Drawing.Font)(resources.GetObject("tbemail.Font")));
      this.tbemail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbemail.ImeMode")));
      this.tbemail.Length = 60;
      this.tbemail.Location = ((System.Drawing.Point)(resources.GetObject("tbemail.Location")));
      this.tbemail.MaxLength = ((int)(resources.GetObject("tbemail.MaxLength")));
      this.tbemail.Multiline = ((bool)(resources.GetObject("tbemail.Multiline")));
      this.tbemail.Name = "tbemail";
      this.tbemail.PasswordChar = ((char)(resources.GetObject("tbemail.PasswordChar")));
      this.tbemail.RequiredColor = System.Drawing.Color.Yellow;
      this.tbemail.RequiredMessage = "Bitte tragen Sie einen Wert ein";
      this.tbemail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbemail.RightToLeft")));
      this.tbemail.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbemail.ScrollBars")));
      this.tbemail.Size = ((System.Drawing.Size)(resources.GetObject("tbemail.Size")));
      this.tbemail.TabIndex = ((int)(resources.GetObject("tbemail.TabIndex")));
      this.tbemail.Text = resources.GetString("tbemail.Text");
      this.tbemail.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbemail.TextAlign")));
      this.tbemail.Visible = ((bool)(resources.GetObject("tbemail.Visible")));
      this.tbemail.WordWrap = ((bool)(resources.GetObject("tbemail.WordWrap")));
      // 
      // lbTelefon2
      // 
      this.lbTelefon2.AccessibleDescription = resources.GetString("lbTelefon2.AccessibleDescription");
      this.lbTelefon2.AccessibleName = resources.GetString("lbTelefon2.AccessibleName");
      this.lbTelefon2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTelefon2.Anchor")));
      this.lbTelefon2.AutoSize = ((bool)(resources.GetObject("lbTelefon2.AutoSize")));
      this.lbTelefon2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTelefon2.Dock")));
      this.lbTelefon2.Enabled = ((bool)(resources.GetObject("lbTelefon2.Enabled")));
      this.lbTelefon2.Font = ((System.Drawing.Font)(resources.GetObject("lbTelefon2.Font")));
      this.lbTelefon2.Image = ((System.Drawing.Image)(resources.GetObject("lbTelefon2.Image")));
      this.lbTelefon2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTelefon2.ImageAlign")));
      this.lbTelefon2.ImageIndex = ((int)(resources.GetObject("lbTelefon2.ImageIndex")));
      this.lbTelefon2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTelefon2.ImeMode")));
      this.lbTelefon2.Location = ((System.Drawing.Point)(resources.GetObject("lbTelefon2.Location")));
      this.lbTelefon2.Name = "lbTelefon2";
      this.lbTelefon2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTelefon2.RightToLeft")));
      this.lbTelefon2.Size = ((System.Drawing.Size)(resources.GetObject("lbTelefon2.Size")));
      this.lbTelefon2.TabIndex = ((int)(resources.GetObject("lbTelefon2.TabIndex")));
      this.lbTelefon2.Text = resources.GetString("lbTelefon2.Text");
      this.lbTelefon2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTelefon2.TextAlign")));
      this.lbTelefon2.Visible = ((bool)(resources.GetObject("lbTelefon2.Visible")));
      // 
      // tbTelefon2
      // 
      this.tbTelefon2.AccessibleDescription = resources.GetString("tbTelefon2.AccessibleDescription");
      this.tbTelefon2.AccessibleName = resources.GetString("tbTelefon2.AccessibleName");
      this.tbTelefon2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbTelefon2.Anchor")));
      this.tbTelefon2.AutoSize = ((bool)(resources.GetObject("tbTelefon2.AutoSize")));
      this.tbTelefon2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbTelefon2.BackgroundImage")));
      this.tbTelefon2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbTelefon2.Dock")));
      this.tbTelefon2.Enabled = ((bool)(resources.GetObject("tbTelefon2.Enabled")));
      this.tbTelefon2.Font = ((System.Drawing.Font)(resources.GetObject("tbTelefon2.Font")));
      this.tbTelefon2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbTelefon2.ImeMode")));
      this.tbTelefon2.Length = 35;
      this.tbTelefon2.Location = ((System.Drawing.Point)(resources.GetObject("tbTelefon2.Location")));
      this.tbTelefon2.MaxLength = ((int)(resources.GetObject("tbTelefon2.MaxLength")));
      this.tbTelefon2.Multiline = ((bool)(resources.GetObject("tbTelefon2.Multiline")));
      this.tbTelefon2.Name = "tbTelefon2";
      this.tbTelefon2.PasswordChar = ((char)(resources.GetObject("tbTelefon2.PasswordChar")));
      this.tbTelefon2.RequiredColor = System.Drawing.Color.Yellow;
      this.tbTelefon2.RequiredMessage = "Bitte tragen Sie einen Wert ein";
      this.tbTelefon2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbTelefon2.RightToLeft")));
      this.tbTelefon2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbTelefon2.ScrollBars")));
      this.tbTelefon2.Size = ((System.Drawing.Size)(resources.GetObject("tbTelefon2.Size")));
      this.tbTelefon2.TabIndex = ((int)(resources.GetObject("tbTelefon2.TabIndex")));
      this.tbTelefon2.Text = resources.GetString("tbTelefon2.Text");
      this.tbTelefon2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbTelefon2.TextAlign")));
      this.tbTelefon2.Visible = ((bool)(resources.GetObject("tbTelefon2.Visible")));
      this.tbTelefon2.WordWrap = ((bool)(resources.GetObject("tbTelefon2.WordWrap")));
      // 
      // lbTelefon
      // 
      this.lbTelefon.AccessibleDescription = resources.GetString("lbTelefon.AccessibleDescription");
      this.lbTelefon.AccessibleName = resources.GetString("lbTelefon.AccessibleName");
      this.lbTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTelefon.Anchor")));
      this.lbTelefon.AutoSize = ((bool)(resources.GetObject("lbTelefon.AutoSize")));
      this.lbTelefon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTelefon.Dock")));
      this.lbTelefon.Enabled = ((bool)(resources.GetObject("lbTelefon.Enabled")));
      this.lbTelefon.Font = ((System.Drawing.Font)(resources.GetObject("lbTelefon.Font")));
      this.lbTelefon.Image = ((System.Drawing.Image)(resources.GetObject("lbTelefon.Image")));
      this.lbTelefon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTelefon.ImageAlign")));
      this.lbTelefon.ImageIndex = ((int)(resources.GetObject("lbTelefon.ImageIndex")));
      this.lbTelefon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTelefon.ImeMode")));
      this.lbTelefon.Location = ((System.Drawing.Point)(resources.GetObject("lbTelefon.Location")));
      this.lbTelefon.Name = "lbTelefon";
      this.lbTelefon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTelefon.RightToLeft")));
      this.lbTelefon.Size = ((System.Drawing.Size)(resources.GetObject("lbTelefon.Size")));
      this.lbTelefon.TabIndex = ((int)(resources.GetObject("lbTelefon.TabIndex")));
      this.lbTelefon.Text = resources.GetString("lbTelefon.Text");
      this.lbTelefon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTelefon.TextAlign")));
      this.lbTelefon.Visible = ((bool)(resources.GetObject("lbTelefon.Visible")));
      // 
      // tbTelefon
      // 
      this.tbTelefon.AccessibleDescription = resources.GetString("tbTelefon.AccessibleDescription");
      this.tbTelefon.AccessibleName = resources.GetString("tbTelefon.AccessibleName");
      this.tbTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbTelefon.Anchor")));
      this.tbTelefon.AutoSize = ((bool)(resources.GetObject("tbTelefon.AutoSize")));
      this.tbTelefon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbTelefon.BackgroundImage")));
      this.tbTelefon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbTelefon.Dock")));
      this.tbTelefon.Enabled = ((bool)(resources.GetObject("tbTelefon.Enabled")));
      this.tbTelefon.Font = ((System.Drawing.Font)(resources.GetObject("tbTelefon.Font")));
      this.tbTelefon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbTelefon.ImeMode")));
      this.tbTelefon.Length = 35;
      this.tbTelefon.Location = ((System.Drawing.Point)(resources.GetObject("tbTelefon.Location")));
      this.tbTelefon.MaxLength = ((int)(resources.GetObject("tbTelefon.MaxLength")));
      this.tbTelefon.Multiline = ((bool)(resources.GetObject("tbTelefon.Multiline")));
      this.tbTelefon.Name = "tbTelefon";
      this.tbTelefon.PasswordChar = ((char)(resources.GetObject("tbTelefon.PasswordChar")));
      this.tbTelefon.RequiredColor = System.Drawing.Color.Yellow;
      this.tbTelefon.RequiredMessage = "Bitte tragen Sie einen Wert ein";
      this.tbTelefon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbTelefon.RightToLeft")));
      this.tbTelefon.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbTelefon.ScrollBars")));
      this.tbTelefon.Size = ((System.Drawing.Size)(resources.GetObject("tbTelefon.Size")));
      this.tbTelefon.TabIndex = ((int)(resources.GetObject("tbTelefon.TabIndex")));
      this.tbTelefon.Text = resources.GetString("tbTelefon.Text");
      this.tbTelefon.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbTelefon.TextAlign")));
      this.tbTelefon.Visible = ((bool)(resources.GetObject("tbTelefon.Visible")));
      this.tbTelefon.WordWrap = ((bool)(resources.GetObject("tbTelefon.WordWrap")));
      // 
      // pb_Ok
      // 
      this.pb_Ok.AccessibleDescription = resources.GetString("pb_Ok.AccessibleDescription");
      this.pb_Ok.AccessibleName = resources.GetString("pb_Ok.AccessibleName");
      this.pb_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pb_Ok.Anchor")));
      this.pb_Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Ok.BackgroundImage")));
      this.pb_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.pb_Ok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pb_Ok.Dock")));
      this.pb_Ok.Enabled = ((bool)(resources.GetObject("pb_Ok.Enabled")));
      this.pb_Ok.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pb_Ok.FlatStyle")));
      this.pb_Ok.Font = ((System.Drawing.Font)(resources.GetObject("pb_Ok.Font")));
      this.pb_Ok.Image = ((System.Drawing.Image)(resources.GetObject("pb_Ok.Image")));
      this.pb_Ok.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pb_Ok.ImageAlign")));
      this.pb_Ok.ImageIndex = ((int)(resources.GetObject("pb_Ok.ImageIndex")));
      this.pb_Ok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pb_Ok.ImeMode")));
      this.pb_Ok.Location = ((System.Drawing.Point)(resources.GetObject("pb_Ok.Location")));
      this.pb_Ok.Name = "pb_Ok";
      this.pb_Ok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pb_Ok.RightToLeft")));
      this.pb_Ok.Size = ((System.Drawing.Size)(resources.GetObject("pb_Ok.Size")));
      this.pb_Ok.TabIndex = ((int)(resources.GetObject("pb_Ok.TabIndex")));
      this.pb_Ok.Text = resources.GetString("pb_Ok.Text");
      this.pb_Ok.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pb_Ok.TextAlign")));
      this.pb_Ok.Visible = ((bool)(resources.GetObject("pb_Ok.Visible")));
      // 
      // DlgEditMitarbeiter_vo
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
      this.Controls.Add(this.pb_Ok);
      this.Controls.Add(this.lbTelefon);
      this.Controls.Add(this.tbTelefon);
      this.Controls.Add(this.tbTelefon2);
      this.Controls.Add(this.tbemail);
      this.Controls.Add(this.tbNachname);
      this.Controls.Add(this.tbVorname);
      this.Controls.Add(this.tbAnrede);
      this.Controls.Add(this.lbTelefon2);
      this.Controls.Add(this.lbemail);
      this.Controls.Add(this.lbNachname);
      this.Controls.Add(this.lbVorname);
      this.Controls.Add(this.lbAnrede);
      this.Controls.Add(this.pb_Abbruch);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.MaximizeBox = false;
      this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
      this.MinimizeBox = false;
      this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
      this.Name = "DlgEditMitarbeiter_vo";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.ShowInTaskbar = false;
      this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
      this.Text = resources.GetString("$this.Text");
      this.ResumeLayout(false);
    }
    #endregion
  }

  #endregion
}
