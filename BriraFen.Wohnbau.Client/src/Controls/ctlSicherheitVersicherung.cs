/*
 * Lets a user edit an insurance security. OnViewerDeactivate checks the name and amount and writes
 * them to the assigned EditObject, plus a description made of the policy number and the sum
 * insured. The load and activate hooks do no work and return true, and every hook wraps any
 * exception in a WohnbauException named after the method.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
  public class ctlSicherheitVersicherung : ctlSicherheitVersicherung_vo, ISicherheitenControl
  {

    #region Variables

    /// <summary>
    /// The record being edited; it stays null until EditObject is assigned.
    /// </summary>
    private BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit editObject;

    #endregion

    #region Konstruktoren

    public ctlSicherheitVersicherung()
      : base()
    { 
    }

    #endregion

    #region Properties

		public BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit EditObject
		{
			// Throws rather than return null, so a record must be assigned before valid input can
			// be saved.
			get
			{
				if (editObject == null)
				{
					throw new NullReferenceException("ctlSicherheitVersicherung.EditObject nicht initialisiert!");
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
			// Joins up to two parts. With policy "P1" and a sum above zero you get
			// "Polizzennummer: P1, Versicherungssumme: " followed by the formatted sum. If neither
			// part is present, the result is empty.
			get
			{
				String str = String.Empty;
        if (tbPolNr.Text.Length > 0)
        {
          str += String.Format("Polizzennummer: {0}", tbPolNr.Text.Trim());
        }
        if (tbVSumme.Value > 0)
        {
          // The comma is added only when a policy part is already there, so a sum on its own has
          // no leading separator.
          if (str.Length > 0)
          {
            str += ", ";
          }
          // The sum is formatted through Format.Betrag, with 2 as its second argument.
          str += String.Format("Versicherungssumme: {0}", Format.Betrag(tbVSumme.Value, 2));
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
        abort = true;
      }
      catch (Exception ex)
      {
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitVersicherung.OnViewerLoad()", ex);
      }
      return abort;
    }
    
    public bool OnViewerActivate()
    {
      bool abort = false;
      try
      {
        // Nothing needs preparing, so this hook always returns true.
        abort = true;
      }
      catch (Exception ex)
      {
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitVersicherung.OnViewerActivate()", ex);
      }
      return abort;
    }
    public bool OnViewerDeactivate()
    {
      bool abort = false;
      try
      {
        // Needs a non-blank name and an amount above zero. Otherwise the record stays unchanged,
        // and the method returns false after the message.
        if (tbBezeichnung.Text.Trim().Length > 0 && this.tbBetrag.Value > 0)
        {
          this.EditObject.Text = tbBezeichnung.Text.Trim();
          this.EditObject.Betrag = this.tbBetrag.Value;
          // Overwrites any earlier description with the text built from the policy and sum fields.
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
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitVersicherung.OnViewerDeactivate()", ex);
      }
      return abort;
    }

    #endregion
  }
}
