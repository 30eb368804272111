/*
 * Lets the operator pick a different Benutzer through the embedded search control and returns the
 * choice through the dialog result. Callers set Adam and Benutzer before showing the dialog. Load
 * shows the current Benutzer, prepares the control and calls Gather. OK or a double-click in the
 * list calls Scatter and copies the control's Benutzer into this dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Client.Dialogs
{
  public class DlgChangeUser: DlgChangeUser_vo
  {
    public DlgChangeUser()
      : base()
    {
      this.Load += new EventHandler(DlgChangeUser_Load);
    }
    #region Properties
    private Benutzer benutzer;
    public Benutzer Benutzer
    {
      get
      {
        // Reading before assignment throws, so Load fails unless a Benutzer was set first.
        if (benutzer == null)
          throw new NullReferenceException("Benutzer nicht initialisiert!");
        return benutzer;
      }
      set { benutzer = value; }
    }

    private Adam adam;
    public Adam Adam
    {
      get
      {
        if (adam == null)
          throw new NullReferenceException("Adam nicht initialisiert!");
        return adam;
      }
      set
      {
        adam = value;
        // Forwards the value to the search control so both use the same Adam.
        ctlSearchUser.Adam = value;
      }
    }
    #endregion Properties

    #region Events
    void DlgChangeUser_Load(object sender, EventArgs e)
    {
      this.pb_OK.Click += new EventHandler(pb_OK_Click);
      this.pbAbbruch.Click += new EventHandler(pbAbbruch_Click);
      Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_home") as Icon;
      tbBenutzer.Text = Benutzer.ToString();
      ctlSearchUser.Initialize();
      ctlSearchUser.Lv.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
      ctlSearchUser.Lv.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
      ctlSearchUser.Lv.DoubleClick += new EventHandler(Lv_DoubleClick);
      ctlSearchUser.Gather();
    }
    
    void pb_OK_Click(object sender, EventArgs e)
    {
      ctlSearchUser.Scatter();
      // With no selection, DialogResult is left unset and the dialog stays open.
      if (ctlSearchUser.Benutzer != null)
      {
        Benutzer = ctlSearchUser.Benutzer;
        DialogResult = System.Windows.Forms.DialogResult.OK;
      }
    }

    private void pbAbbruch_Click(object sender, EventArgs e)
    {
      // Cancel reports Abort, so a caller that checks for OK treats it as not confirmed.
      DialogResult = System.Windows.Forms.DialogResult.Abort;
    }
    
    void Lv_DoubleClick(object sender, EventArgs e)
    {
      ctlSearchUser.Scatter();
      Benutzer = ctlSearchUser.Benutzer;
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    #endregion Events
  }
}
