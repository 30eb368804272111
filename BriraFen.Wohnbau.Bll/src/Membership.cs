using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
  public class Membership
  {
    private Adam adam = null;

    #region ctor
    internal Membership(Adam adam)
    {
      this.adam = adam;
    }
    #endregion
  
    #region Properties

    #region Adam
    /// <summary>
    /// Internal Baustein der Klasse Membership.
    /// Wird nicht öffentlich an die UI übergeben
    /// </summary>
    /// <value>Returns the Adam Baustein</value>
    internal Adam Adam
    {
      get
      {
        return this.adam;
      }
    }
    #endregion

    #region Authentication
    /// <summary>
    /// Die Art der Authentifizierung
    /// </summary>
    public Registry.Global.Authentication Authentication
    {
      get
      {
        return Registry.Instance.Settings.Login;
      }
    }
    #endregion

    #region IsWindowsAuthentication
    /// <summary>
    /// Gibt Aufschluß darüber, ob WindowsAuthentication verwendet wird.
    /// </summary>
    /// <value>true, if Windows Authentication is used, otherwise false </value>
    public bool IsWindowsAuthentication
    {
      get
      {
        return (this.Authentication == Registry.Global.Authentication.Windows);
      }
    }
    #endregion

    #region IsCustomAuthentication
    /// <summary>
    /// Returns true if custom authentication is used
    /// </summary>
    public bool IsCustomAuthentication
    {
      get
      {
        return (this.Authentication == Registry.Global.Authentication.Custom);
      }
    }
    #endregion

    #region AutoAppendUser
    public bool AutoAppendUser
    {
      get
      {
        return ( this.Authentication == Registry.Global.Authentication.Windows);
      }
    }
    #endregion

    #endregion

    #region Public Methods

    #region Login( Guid idMandant, string server, string user, string passwort )
    /// <summary>
    /// Benutzeranmeldung an der Datenbank
    /// </summary>
    /// <param name="idMandant">Mandanten-Id</param>
    /// <param name="server">Servername der Datenbank</param>
    /// <param name="user">Benutzername</param>
    /// <param name="passwort">Passwort</param>
    /// <returns>den angemeldeten Benutzer, wenn der Login erfolgreich war, ansonsten null</returns>
    public Benutzer Login(Guid idMandant, string server, string user,  string passwort)
    {
      ConnectionInfo ci = new ConnectionInfo();
      Benutzer u = null;
      string conn = String.Empty;

      if(ci.Exists)
      {
        conn = ci[server];
        this.Adam.ConnectionString = conn;
        this.Adam.ObjectFactory.ConnectionString = conn;
        u = Benutzer.Login(this.Adam.ObjectFactory, idMandant, user, passwort);
        if(u!=null)
        {
          this.Adam.User = u;
        }
      }
      return u;
    }
    #endregion

    #region Login( idMandant, UserName, Passwort )
    /// <summary>
    /// Benutzeranmeldung mit Benutzername und Passwort.
    /// </summary>
    public Benutzer Login(Guid idMandant, string Name, string pwd)
    {
      Benutzer u = null;

      u = Benutzer.Login(this.Adam.ObjectFactory, idMandant, Name, pwd);
      if(u != null)
      {
        this.Adam.User = u;
      }
      return u;
    }
    #endregion

    #region Login( Guid idMandant, string user )
    public Benutzer Login(Guid idMandant, string user)
    {
      Benutzer u = null;
      Mandant m = null;

      u = Benutzer.Login(this.Adam.ObjectFactory, idMandant, user);
      if(u != null)
      {
        this.Adam.User = u;
      }
      else
      {
        if(user == String.Empty)
        {
          throw new NotSupportedException("Ihr Betriebssystem unterstützt keine WindowsNT-Domäne");
        }
        m = this.Adam.ObjectFactory.OpenObject(typeof(Mandant), new Key(idMandant)) as Mandant;
        Registry.Instance.Mandant = m;
        if(this.AutoAppendUser)
        {
          u = m.CreateBenutzer();
          u.LoginName = user;
          u.Commit();
          this.Adam.User = u;
        }
      }
      return u;
    }
    #endregion

    #endregion
  }
}
