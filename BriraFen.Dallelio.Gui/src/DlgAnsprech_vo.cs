/*
 * Builds a sizable tool-window dialog: a bottom panel with an info label and two buttons, a tree
 * docked left at full height above that panel, and a bold title above a list that fills the rest.
 * The buttons have no click handlers; their DialogResult values close a modal dialog, so callers
 * read the result of ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Zusammenfassung für DlgAnsprech_vo.
	/// </summary>
  public class DlgAnsprech_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
  {
    protected BriraFen.Framework.UI.Controls.XButton pb_ok;
    /// <summary>
    /// Ende returns Abort rather than Cancel, so callers must test for Abort.
    /// </summary>
    protected BriraFen.Framework.UI.Controls.XButton pb_exit;
    protected BriraFen.Framework.UI.Controls.XPanel panelInfo;
    protected BriraFen.Framework.UI.Controls.XSplitter splitHBottom;
    protected BriraFen.Framework.UI.Controls.XSplitter splitHTop;
    protected BriraFen.Framework.UI.Controls.XTreeView tv;
    /// <summary>
    /// splitV is the only private control field, so derived dialogs cannot reach it.
    /// </summary>
    private BriraFen.Framework.UI.Controls.XSplitter splitV;
    protected BriraFen.Framework.UI.Controls.XListView lv;
    protected BriraFen.Framework.UI.Controls.XLabel lbTitle;
    protected System.Windows.Forms.Label lbInfo;
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Every control field stays null until InitializeComponent runs.
    /// </summary>
    public DlgAnsprech_vo()
    {
      //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();


    }

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The components container is released only on explicit disposal.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Vom Windows Form-Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.pb_ok = new BriraFen.Framework.UI.Controls.XButton();
      this.pb_exit = new BriraFen.Framework.UI.Controls.XButton();
      this.panelInfo = new BriraFen.Framework.UI.Controls.XPanel();
      this.lbInfo = new System.Windows.Forms.Label();
      this.splitHBottom = new BriraFen.Framework.UI.Controls.XSplitter();
      this.lbTitle = new BriraFen.Framework.UI.Controls.XLabel();
      this.splitHTop = new BriraFen.Framework.UI.Controls.XSplitter();
      this.tv = new BriraFen.Framework.UI.Controls.XTreeView();
      this.splitV = new BriraFen.Framework.UI.Controls.XSplitter();
      this.lv = new BriraFen.Framework.UI.Controls.XListView();
      this.panelInfo.SuspendLayout();
      this.SuspendLayout();
      // 
      // pb_ok
      // 
      this.pb_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pb_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.pb_ok.Location = new System.Drawing.Point(464, 8);
      this.pb_ok.Name = "pb_ok";
      this.pb_ok.Size = new System.Drawing.Size(80, 24);
      this.pb_ok.TabIndex = 3;
      this.pb_ok.Text = "&OK";
      // 
      // pb_exit
      // 
      this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pb_exit.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.pb_exit.Location = new System.Drawing.Point(552, 8);
      this.pb_exit.Name = "pb_exit";
      this.pb_exit.Size = new System.Drawing.Size(80, 24);
      this.pb_exit.TabIndex = 4;
      this.pb_exit.Text = "&Ende";
      // 
      // panelInfo
      // 
      this.panelInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                            this.lbInfo,
                                                                            this.pb_ok,
                                                                            this.pb_exit});
      this.panelInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelInfo.Location = new System.Drawing.Point(0, 325);
      this.panelInfo.Name = "panelInfo";
      this.panelInfo.Size = new System.Drawing.Size(640, 40);
      this.panelInfo.TabIndex = 0;
      // 
      // lbInfo
      // 
      this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.lbInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbInfo.Location = new System.Drawing.Point(8, 8);
      this.lbInfo.Name = "lbInfo";
      this.lbInfo.Size = new System.Drawing.Size(448, 23);
      this.lbInfo.TabIndex = 0;
      this.lbInfo.Text = "...";
      this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // splitHBottom
      // 
      this.splitHBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.splitHBottom.Location = new System.Drawing.Point(0, 322);
      this.splitHBottom.Name = "splitHBottom";
      this.splitHBottom.Size = new System.Drawing.Size(640, 3);
      this.splitHBottom.TabIndex = 0;
      this.splitHBottom.TabStop = false;
      // 
      // lbTitle
      // 
      this.lbTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lbTitle.Location = new System.Drawing.Point(232, 0);
      this.lbTitle.Name = "lbTitle";
      this.lbTitle.Size = new System.Drawing.Size(408, 32);
      this.lbTitle.TabIndex = 0;
      this.lbTitle.Text = "Kontobetreuer";
      this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // splitHTop
      // 
      this.splitHTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitHTop.Location = new System.Drawing.Point(232, 32);
      this.splitHTop.Name = "splitHTop";
      this.splitHTop.Size = new System.Drawing.Size(408, 3);
      this.splitHTop.TabIndex = 0;
      this.splitHTop.TabStop = false;
      // 
      // tv
      // 
      this.tv.Dock = System.Windows.Forms.DockStyle.Left;
      this.tv.ImageIndex = -1;
      this.tv.Name = "tv";
      this.tv.SelectedImageIndex = -1;
      this.tv.Size = new System.Drawing.Size(232, 322);
      this.tv.TabIndex = 1;
      // 
      // splitV
      // 
      this.splitV.Location = new System.Drawing.Point(232, 35);
      this.splitV.Name = "splitV";
      this.splitV.Size = new System.Drawing.Size(3, 287);
      this.splitV.TabIndex = 0;
      this.splitV.TabStop = false;
      // 
      // lv
      // 
      this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lv.Location = new System.Drawing.Point(235, 35);
      this.lv.Name = "lv";
      this.lv.Size = new System.Drawing.Size(405, 287);
      this.lv.TabIndex = 2;
      // 
      // DlgAnsprech_vo
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(640, 365);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.lv,
                                                                  this.splitV,
                                                                  this.splitHTop,
                                                                  this.lbTitle,
                                                                  this.tv,
                                                                  this.splitHBottom,
                                                                  this.panelInfo});
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgAnsprech_vo";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Banken - Kontobetreuer";
      this.panelInfo.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
