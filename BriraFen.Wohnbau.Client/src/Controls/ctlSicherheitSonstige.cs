/*
 * Lets a user edit a security with no type-specific fields: the host assigns EditObject, and
 * OnViewerDeactivate checks the name and amount fields and copies them into that record. The load
 * and activate hooks do no work and return true, and each hook wraps any exception in a
 * WohnbauException carrying its own method name.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
  public class ctlSicherheitSonstige : ctlSicherheitSonstige_vo, ISicherheitenControl
  {

    #region Variables

    /// <summary>
    /// The record being edited; it stays null until a caller assigns EditObject.
    /// </summary>
    private BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit editObject;

    #endregion

    #region Konstruktoren

    public ctlSicherheitSonstige()
      : base()
    { 
    }

    #endregion

    #region Properties

		public BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit EditObject
		{
			// Throws instead of returning null, so OnViewerDeactivate fails at once if no record
			// was assigned.
			get
			{
				if (editObject == null)
				{
					throw new NullReferenceException("ctlSicherheitSonstige.EditObject nicht initialisiert!");
				}
				return editObject;
			}
			set
			{
				editObject = value;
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
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitSonstige.OnViewerLoad()", ex);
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
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitSonstige.OnViewerActivate()", ex);
      }
      return abort;
    }

    public bool OnViewerDeactivate()
    {
      bool abort = false;
      try
      {
        // Needs a name that is not blank after trimming and an amount above zero. Otherwise
        // nothing is written, and the method shows the message and returns false.
        if (tbBezeichnung.Text.Trim().Length > 0 && this.tbBetrag.Value > 0)
        {
          this.EditObject.Text = tbBezeichnung.Text.Trim();
          this.EditObject.Betrag = this.tbBetrag.Value;
          // This kind has no extra fields, so any description already on the record is cleared.
          this.EditObject.Description = String.Empty;
          abort = true;
        }
        else
        {
          MessageBox.Show(this, "Bitte überprüfen Sie ihre Eingaben", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (Exception ex)
      {
        throw new BriraFen.Wohnbau.Bll.WohnbauException("ctlSicherheitSonstige.OnViewerDeactivate()", ex);
      }
      return abort;
    }

    #endregion
  }
}
