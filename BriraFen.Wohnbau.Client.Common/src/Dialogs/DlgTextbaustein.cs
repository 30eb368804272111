/*
 * Shows the stored text snippets of the current snippet type in a list and returns the one the
 * user picks. Adam must be set before the dialog loads, because the load handler fills the list
 * from Adam.Mandant. OK and a double-click both store the selected item's Tag in Textbaustein and
 * set DialogResult to OK. Cancel returns Abort, so callers should test for OK. The category combo
 * box only shows the type and is disabled.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Helpers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;


namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	public class DlgTextbaustein : BriraFen.Wohnbau.Client.Common.Dialogs.DlgTextbaustein_vo
	{
		private Adam adam;
		private Textbaustein tb;
		private ToolTip tt = new ToolTip();

		public DlgTextbaustein()
		{
			this.Load += new EventHandler(DlgTextbaustein_Load);
			this.Disposed += new EventHandler(DlgTextbaustein_Disposed);
		}

		private void DlgTextbaustein_Disposed(object sender, EventArgs e)
		{
			tt.Dispose();
		}

    #region Properties
    /// <summary>
    /// Throws instead of returning null, so a dialog shown without an Adam fails at load with a
    /// clear message.
    /// </summary>
    public Adam Adam 
    {
      get 
      {
        if(adam == null)
        {
          throw new NullReferenceException("DlgTextbaustein.Adam nicht initialisiert!");
        }
        return adam;
      }
      set {adam = value;} 
    }

    /// <summary>
    /// Always the current type, which is why the category combo box is preselected and locked.
    /// </summary>
    public TextbausteinTyp Typ
    {
      get{return TextbausteinTyp.Current;}
    }

		public Textbaustein Textbaustein
		{
			get{return tb;}
			set{tb = value;}
		}

    /// <summary>
    /// Read anew on every access; FillLV reads it once per fill.
    /// </summary>
    private ArrayList Textbausteine
    {
      get	{return Adam.Mandant.GetTextbausteine(Typ); }
    }

    #endregion

    #region DlgTextbaustein_Load
		/// <summary>
		/// Every failure here, including one from the Adam getter, is rethrown wrapped in a
		/// WohnbauException tagged with this method's name.
		/// </summary>
		private void DlgTextbaustein_Load(object sender, System.EventArgs e)
		{ 
			try
			{
        this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");

        this.pb_Ok.Click += new EventHandler(pb_Ok_Click);
        this.pb_Abbrechen.Click += new EventHandler(pb_Abbrechen_Click);
            
        tt.SetToolTip(this.cboKategorie, "Kategorien der Textbausteine");
        tt.SetToolTip(lv, "verfügbare Textbausteine");

        cboKategorie.DataSource = TextbausteinTyp.List;
        cboKategorie.DisplayMember = "Text";
        cboKategorie.ValueMember = "Tag";
        cboKategorie.SelectedItem = Typ;
        cboKategorie.Enabled = false;

        this.lv.DoubleClick += new EventHandler(lv_DoubleClick);

        CreateLV();
        FillLV();

			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgTextbaustein_Load", ex);
			}
		}
    #endregion

    #region Events
		/// <summary>
		/// Without a selection the dialog stays open and shows a hint. With a selection, setting
		/// DialogResult ends a modal dialog.
		/// </summary>
		private void pb_Ok_Click(object sender, System.EventArgs e)
		{
			if(lv.SelectedItems.Count > 0 && lv.SelectedItems[0] != null)
			{
				this.Textbaustein = lv.SelectedItems[0].Tag as Textbaustein;
				DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, "Bitte wählen Sie einen Textbaustein aus!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void pb_Abbrechen_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Abort;
		}
    #endregion

    #region ImageLists
    /// <summary>
    /// These setters only pass the lists on to lv. Every row uses ImageIndex 0, so each list needs
    /// at least one image for rows to show an icon.
    /// </summary>
    public ImageList SmallImageList
    {
      set {lv.SmallImageList = value;}
    }

    public ImageList LargeImageList
    {
      set {lv.LargeImageList = value;}
    }
    #endregion

    #region Create & Fill ListView
    private void CreateLV()
    {
      ColumnHeader ch = null;

      try
      {
        ch = new ColumnHeader();
        ch.Text = "Bezeichnung";
        ch.Width = 300;
        lv.Columns.Add(ch);

      }
      catch (Exception ex)
      {
        throw new WohnbauException("DlgTextbaustein.CreateLV()", ex);
      }
    }

    private void FillLV()
    {
      ListViewItem lvi = null;

      try
      {
        lv.Items.Clear();

        foreach (Textbaustein tb in Textbausteine)
        {
          lvi = new ListViewItem();
          lvi.Text = tb.Bezeichnung;
          // The Tag holds the snippet itself, and both OK and double-click read the choice back
          // from it.
          lvi.Tag = tb;
          lvi.ImageIndex = 0;
          lv.Items.Add(lvi);
        }
      }
      catch (Exception ex)
      {
        throw new WohnbauException("DlgTextbaustein.FillLV()", ex);
      }
    }
    private void lv_DoubleClick(object sender, EventArgs  e)
    {
      this.Textbaustein = lv.SelectedItems[0].Tag as Textbaustein;
      DialogResult = DialogResult.OK;
    }

    #endregion
	}
}
