/*
 * Lets a user edit a savings-book security. Once EditObject is assigned, OnViewerDeactivate checks
 * the name and amount fields and writes them to that record, together with a description built
 * from the account number field. The load and activate hooks do no work and return true, and every
 * hook wraps any exception in a WohnbauException named after the method.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
  public class ctlSicherheitSparbuch : ctlSicherheitSparbuch_vo, ISicherheitenControl
  {

    #region Variables

    /// <summary>
    /// The record being edited; it stays null until EditObject is assigned.
    /// </summary>
    private BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit editObject;

    #endregion

    #region Konstruktoren

    public ctlSicherheitSparbuch()
      : base()
    { 
    }

    #endregion

    #region Properties

		public BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit EditObject
		{
			// Throws rather than return null, so OnViewerDeactivate cannot write to a missing
			// record.
			get
			{
				if (editObject == null)
				{
					throw new NullReferenceException("ctlSicherheitSparbuch.EditObject nicht initialisiert!");
				}
				return editObject;
			}
			set
			{
				editObject = value;
			}
		}

		private string DescriptionText
		{
			// Builds the text from the account number alone. An empty field gives an empty string,
			// and "12345" gives "Kontonummer: 12345".
			get
			{
				String str = String.Empty;
        if (tbKtoNr.Text.Length > 0)
        {
          str += String.Format("Kontonummer: {0}", tbKtoNr.Text.Trim());
        }
        return str;
			}
		}
    #endregion

    #region Events

    public bool OnViewerLoad()
    {
      bool abort = false;
      try
      {
        // Nothing needs preparing, so this hook always returns true.
        abort = true;
      }
      catch (Exception ex)
      {
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitSparbuch.OnViewerLoad()", ex);
      }
      return abort;
    }
    
    public bool OnViewerActivate()
    {
      bool abort = false;
      try
      {
        abort = true;
      }
      catch (Exception ex)
      {
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitSparbuch.OnViewerActivate()", ex);
      }
      return abort;
    }
    public bool OnViewerDeactivate()
    {
      bool abort = false;
      try
      {
        // The check runs before EditObject is used. Invalid input therefore returns false without
        // any record having been assigned.
        if (tbBezeichnung.Text.Trim().Length > 0 && this.tbBetrag.Value > 0)
        {
          this.EditObject.Text = tbBezeichnung.Text.Trim();
          this.EditObject.Betrag = this.tbBetrag.Value;
          // Replaces any earlier description with one built from what the account field holds
          // right now.
          this.EditObject.Description = DescriptionText;
          abort = true;
        }
        else
        {
          MessageBox.Show(this, "Bitte überprüfen Sie ihre Eingaben", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (Exception ex)
      {
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitSparbuch.OnViewerDeactivate()", ex);
      }
      return abort;
    }

    #endregion
  }
}
