using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Principal;
using System.ComponentModel.Design;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Viewer f・r Institutsdaten 
	/// </summary>
	public class ctlBenutzerAllgemein : ctlBenutzerAllgemein_vo, IViewerWartung, IViewer
	{
		#region private Variablen

        private Benutzer benutzer;
        private Adam adam;
		
		#endregion private Variablen
        
		#region Konstruktor

        public ctlBenutzerAllgemein(){}
		
		#endregion Konstruktor

		#region public Properties
        /// <summary>
        /// ruft das Benutzer Objekt ab / setzt dieses
        /// </summary>
        public Benutzer Benutzer
        {
            get
            {
                if (this.benutzer == null) throw new NullReferenceException("ctlBenutzerAllgemein.Benutzer nicht initialisiert!");
                return this.benutzer;
            }
            set
            {
                this.benutzer = value;
            }
        }

        /// <summary>
        /// ruft das ADAM- Objekt ab / setzt dieses.
        /// </summary>
        public Adam Adam
        {
            get
            {
                if (this.adam == null) throw new NullReferenceException("ctlBenutzerAllgemein.Adam nicht initialisiert!");
                return this.adam;
            }
            set
            {
                this.adam = value;
            }
        }

        /// <summary>
        /// ruft den Mandanten im Adam ab
        /// </summary>
        public Mandant Mandant
        {
            get { return this.Adam.Mandant; }
        }
		
		#endregion

        #region IViewerWartung
        /// <summary>
        /// gibt null zurück ( IViewerWartung)
        /// </summary>
        public object EditObject
		{
			get{return null;}
			set{}
		}
        #endregion
        #region IViewer Member
        /// <summary>
        /// Gibt null zurück da dieser Viewer keinen übergeordneten Viewer besitzt
        /// </summary>
		public IViewer Context
		{
			get{return null;}
		}
		/// <summary>
		/// OnViewerLoad wird ausgef・hrt wenn der Viewer geladen wird
		/// </summary>
		/// <returns>Gibt true zur・ck um anzuzeigen dass die Daten geladen werden konnten.</returns>
		public bool OnViewerLoad()
		{
			bool ret = false;
			try
			{
				ret = true ;
			}
			catch
			{
				ret = false ;
			}			
			return ret;
		}
		/// <summary>
		/// OnViewerDeactivate wird ausgel・st wenn der Viewer deaktiviert wird
		/// </summary>
		/// <returns>Gibt immer true zur・ck</returns>
		public bool OnViewerDeactivate()
		{
            this.Benutzer.Bezeichnung = this.tbBezeichnung.Text;
            this.Benutzer.Name2 = this.tbName2.Text;
            this.Benutzer.Adresse1 = this.tbAdresse1.Text;
            this.Benutzer.Adresse2 = this.tbAdresse2.Text;
            this.Benutzer.Email = this.tbEmail.Text;
            this.Benutzer.Telefon = this.tbTelefon.Text;

            return true;
		}
		/// <summary>
        /// OnViewerActivate wird ausgef・hrt wenn der Viewer aktiviert wird.
		/// </summary>
		/// <returns>Gibt immer true zur・ck</returns>
		public bool OnViewerActivate()
		{
            if (this.Benutzer.InstitutDaten != string.Empty)
            {
                this.tbBezeichnung.Text = this.Benutzer.Bezeichnung;
                this.tbName2.Text = this.Benutzer.Name2;
                this.tbAdresse1.Text = this.Benutzer.Adresse1;
                this.tbAdresse2.Text = this.Benutzer.Adresse2;
                this.tbEmail.Text = this.Benutzer.Email;
                this.tbTelefon.Text = this.Benutzer.Telefon;
            }
            else
            {
                this.tbBezeichnung.Text = this.Mandant.Name1;
                this.tbName2.Text = this.Mandant.Name2;
                this.tbAdresse1.Text = this.Mandant.Adresse1;
                this.tbAdresse2.Text = this.Mandant.Adresse2;
                this.tbEmail.Text = this.Mandant.Email;
                this.tbTelefon.Text = this.Mandant.Telefon;
            }
            return true;
		}
        #endregion
    }
}
