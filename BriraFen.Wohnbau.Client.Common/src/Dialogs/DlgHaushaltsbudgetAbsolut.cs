/*
 * Dialog form that edits one budget category item: assigning Item raises a private event that
 * copies its name, amount and marker into the controls, and OK writes the edited values back into
 * that same item. The Load handler wires the buttons and sets the icon and tooltips, and the
 * tooltip is disposed together with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
  /// <summary>
  /// Dialog zum Bearbeiten eines absoluten Haushaltsbudget-Eintrags.
  /// </summary>
  public class DlgHaushaltsbudgetAbsolut : BriraFen.Wohnbau.Client.Common.Dialogs.DlgHaushaltsbudgetAbsolut_vo
  {
    #region declarations
    private Bll.Haushaltbudget.Kategorie.Item item;
    /// <summary>
    /// Raised only by the Item setter; the constructor subscribes the handler that fills the
    /// controls.
    /// </summary>
    private	event EventHandler Initialized = null;
    private ToolTip tt = new ToolTip();
    #endregion

    #region constructors and destructor
    public DlgHaushaltsbudgetAbsolut()
    {
      this.Load += new EventHandler(DlgHaushaltsbudget_Load);
      this.Initialized +=new EventHandler(DlgHaushaltsbudgetAbsolut_Initialized);
      this.Disposed += new EventHandler(DlgHaushaltsbudgetAbsolut_Disposed);
    }

    private void DlgHaushaltsbudgetAbsolut_Disposed(object sender, EventArgs e)
    {
      tt.Dispose();
    }
    #endregion

    #region properties

    /// <summary>
    /// Write-only; it just shows or hides the default checkbox.
    /// </summary>
    public bool IsWartung
    {
      set
      {
        this.chkDefault.Visible = value;
      }
    }

    public BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie.Item Item
    {
      get
      {
        return this.item;
      }
      set
      {
          this.item = value;
          // Setting Item fills the controls at once, so no extra call is needed before showing the
          // dialog.
          if (this.Initialized != null) this.Initialized (this,System.EventArgs.Empty);
      }
    }

    #endregion

    #region event handling
    private void DlgHaushaltsbudget_Load(object sender, EventArgs e)
    {
      this.pbOk.Click +=new EventHandler(pbOk_Click);
      this.pbAbbrechen.Click +=new EventHandler(pbAbbrechen_Click);

      this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_app");
      this.ico.Image	= Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");
      this.tt.SetToolTip(this.tbBetrag,"Betrag");
      this.tt.SetToolTip(this.tbBezeichnung,"Bezeichnung");
    }

    private void pbOk_Click(object sender, EventArgs e)
    {
      // Changes go directly into the assigned item object, so the caller sees them without copying
      // back.
      this.Item.Bezeichnung = this.tbBezeichnung.Text.Trim();
      this.Item.Wert1		= this.tbBetrag.Value;

      // Marker is stored as text, "1" when checked and "0" otherwise; on loading, only "1" counts
      // as checked.
      this.Item.Marker		= this.chkDefault.Checked ? "1" : "0";
      this.DialogResult	= DialogResult.OK;
    }

    private void pbAbbrechen_Click(object sender, EventArgs e)
    {
      // Returns Abort rather than Cancel, and the item stays unchanged because only OK writes to
      // it.
      this.DialogResult	= DialogResult.Abort;
    }

    private void DlgHaushaltsbudgetAbsolut_Initialized(object sender, EventArgs e)
    {
      this.tbBezeichnung.Text	= this.Item.Bezeichnung;
      this.tbBetrag.Value			= this.Item.Wert1;
      this.chkDefault.Checked =(this.Item.Marker == "1");
    }

    #endregion
  }
}
