/*
 * Shows and edits one FoerderStichtag_1 record in a WinForms viewer control. OnViewerActivate
 * copies the record's values, plus the eligible income from the owning Beratung, into the input
 * controls. OnViewerDeactivate writes the inputs back, validates the record, marks the Beratung
 * changed and returns whether the record is valid. The record is held untyped and cast on each
 * access, and Beratung is reached through the record's Context. FoerderStichtag must therefore be
 * set before either viewer method runs.
 */
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo,
		IViewerStichtag, IViewer
	{
        /// <summary>
        /// Untyped store behind FoerderStichtag; Stichtag yields null if the value is not a
        /// FoerderStichtag_1.
        /// </summary>
        private Object stichtag = null;

        public ctlFoerderStichtag_1()
		{
        }

        public Beratung Beratung
        {
            // Null when the record's Context is not a Beratung, and then both viewer methods fail.
            get { return this.Stichtag.Context as Beratung; }
        }

		public IViewer Context
		{
			// The control itself acts as the viewer context.
			get { return this; }
		}

		 public FoerderStichtag_1 Stichtag
        {
            get { return this.stichtag as FoerderStichtag_1; }
        } 

		 public Object FoerderStichtag
        {
            get { return this.stichtag; }
            set { this.stichtag = value; }
        }

        public bool OnViewerLoad()
        {
            bool returnValue = false;
            
            try
            {             
                returnValue = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlFoerderStichtag_1.OnViewerLoad()", ex);  
            }

            return returnValue;           
        }
        
		public bool OnViewerDeactivate()
        {
            bool returnValue = false;
            
			 try
            {
                this.Stichtag.Nutzflaeche = this.tbNutzflaeche.Value;
                // Counts are stored as int, so the control values are converted explicitly.
                this.Stichtag.Personen = (int)this.tbPersonen.Value;
                this.Stichtag.Kinder = (int)this.tbKinder.Value;
                this.Stichtag.BehinderteKinder = (int)this.tbKinderBehindert.Value;
                this.Stichtag.WachsendeFamilie = this.chkWachsendeFamilie.Checked;
                this.Stichtag.Alleinerziehend = this.chkAlleinerziehend.Checked;
				this.Stichtag.Jungfamilie = this.chkJungfamilie.Checked;
                this.Stichtag.Behindertengerecht = this.chkBehindertengerecht.Checked;
                this.Stichtag.MindErwerb = this.chkMindErwerb.Checked;

                // All fields are written before Validate runs, so it checks the complete set of
                // inputs. SetChanged runs even when validation fails, and only IsValid decides the
                // result.
                this.Stichtag.Validate();
                this.Beratung.SetChanged();
                returnValue = this.Stichtag.IsValid;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null Stichtag or Beratung, surfaces as a WohnbauException
                // named after the method, with the cause kept as its inner exception.
                throw new WohnbauException("ctlFoerderStichtag_1.OnViewerDeactivate", ex);
            }

            return returnValue;
        }
        
        public bool OnViewerActivate()
        {
            bool returnValue = false;
            
            try
            {
                // The income is display-only here: OnViewerDeactivate does not write it back.
                this.tbEinkommen.Value = this.Beratung.Einkommen.FoerderbareSumme;
                this.tbNutzflaeche.Value = this.Stichtag.Nutzflaeche;
                this.tbPersonen.Value = this.Stichtag.Personen;
                this.tbKinder.Value = this.Stichtag.Kinder;
                this.tbKinderBehindert.Value = this.Stichtag.BehinderteKinder;
                this.chkAlleinerziehend.Checked = this.Stichtag.Alleinerziehend;
                this.chkWachsendeFamilie.Checked = this.Stichtag.WachsendeFamilie;
                this.chkJungfamilie.Checked = this.Stichtag.Jungfamilie;
                this.chkBehindertengerecht.Checked = this.Stichtag.Behindertengerecht;
                this.chkMindErwerb.Checked = this.Stichtag.MindErwerb;

                returnValue = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlFoerderStichtag_1.OnViewerActivate", ex);
            }

            return returnValue;
        }
	}
}
