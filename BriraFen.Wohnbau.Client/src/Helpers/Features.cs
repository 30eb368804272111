/*
 * Reports optional features through one shared instance. SicherWohnen is true only while
 * BriraFen.Wohnbau.Vvb.dll exists in the folder of the executing assembly.
 */
using System;

namespace BriraFen.Wohnbau.Client.Helpers
{
  class Features
  {
    #region "Private statische Eigenschaft"

    private static readonly Features instance = new Features();

    #endregion

    #region "Konstruktoren"
    internal Features()
    {
    }
    #endregion

    #region "Statische Eigenschaft"
    internal static Features Instance
    {
      get
      {
        return Features.instance;
      }
    }
    #endregion

    #region "Eigenschaften"

    internal bool SicherWohnen
    {
      get
      {
        string appLocation = "";
        System.IO.FileInfo fi = null;
        fi = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
        appLocation = fi.DirectoryName;
        // The file is checked on every read, so the result follows the file system without
        // caching.
        return System.IO.File.Exists(String.Format(@"{0}\BriraFen.Wohnbau.Vvb.dll", appLocation));
      }
    }

    #endregion
  }
}
