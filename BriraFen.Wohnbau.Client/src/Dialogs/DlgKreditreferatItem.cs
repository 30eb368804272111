/*
 * Edit dialog for one Kreditreferat collection item. The caller assigns EditObject before showing
 * the form. On load the three fields are filled from the item, and the title comes from the item's
 * concrete type. OK writes the trimmed values back only when the name is non-empty and the amount
 * is positive. Cancel reports Abort.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceModel;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgKreditreferatItem : DlgKreditreferatItem_vo
	{
		
		private BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Item item;
		private System.Windows.Forms.ToolTip tt = new ToolTip();

		#region Constructer/Load/Property

		public DlgKreditreferatItem()
		{
			
			this.Load += new System.EventHandler(DlgKreditreferatItem_Load);
		
		}
		/// <summary>
		/// The getter throws when no item was assigned, so EditObject must be set before the form
		/// loads.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Item EditObject
		{
			get
			{
				if (item == null)
					throw new System.NullReferenceException("DlgKreditreferatItem.EditObject nicht initialisiert!");
				return item;
			}
			set
			{
				item = value;
			}
		}
		/// <summary>
		/// Builds the window title from GetArt for a Sicherheit or GetTyp for a Vorlast. Any other
		/// Item subtype throws NotSupportedException, which aborts the Load handler.
		/// </summary>
		private string ItemTyp
		{
			get
			{
				String type = String.Empty;

				BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit UpcastedItem = null;
				BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Vorlast UpcastedVorlast = null;

				if (this.EditObject is BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit)
				{
					UpcastedItem = (BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit)(this.EditObject);
					type = UpcastedItem.GetArt();
				}
				else if (this.EditObject is BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Vorlast)
				{
					UpcastedVorlast = (BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Vorlast)(this.EditObject);
					type = UpcastedVorlast.GetTyp();
				}
				else
				{
					throw new System.NotSupportedException("DlgKreditreferatItem.ItemTyp nicht erkannt!");
				}
				return type;
			}
		}
		private void DlgKreditreferatItem_Load(object sender, System.EventArgs e)
		{
			tt.SetToolTip(tbBezeichnung, "Bezeichnung");
			tt.SetToolTip(tbBetrag, "Betrag");
			tt.SetToolTip(tbBeschreibung, "erweiterte Beschreibung");

			this.Icon = (System.Drawing.Icon)(Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app"));
			this.Text = this.ItemTyp;

			tbBezeichnung.Text = EditObject.Text;
			tbBetrag.Value = EditObject.Betrag;
			tbBeschreibung.Text = EditObject.Description;
    
      // The button handlers are attached during Load rather than in the constructor.
      pb_Ok.Click += new System.EventHandler(this.pb_Ok_Click);
			pb_Abbruch.Click += new System.EventHandler(this.pb_Abbruch_Click);
		}
		#endregion
		
		private void pb_Ok_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A name of only spaces trims to empty and is rejected, as is an amount of 0 or
				// below. In that case DialogResult stays unset and the dialog remains open.
				if (tbBezeichnung.Text.Trim() != String.Empty && tbBetrag.Value > 0)
				{
					EditObject.Text = tbBezeichnung.Text.Trim();
					EditObject.Betrag = tbBetrag.Value;
					EditObject.Description = tbBeschreibung.Text.Trim();

          this.DialogResult = DialogResult.OK;
				}
				else
				{
					MessageBox.Show(this,"Bitte überprüfen Sie ihre Eingaben","Ungültige Eingabe",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			catch (System.Exception err)
			{
				// Any failure while writing back is wrapped together with the method name.
				throw new BriraFen.Wohnbau.Bll.WohnbauException("DlgKreditreferatItem.pb_Ok_Click",err);
			}
		}
		
		private void pb_Abbruch_Click(object sender, System.EventArgs e)
		{
			// Cancel yields Abort rather than Cancel, so callers must test for Abort.
			this.DialogResult = DialogResult.Abort;
		}

		
	}
}
