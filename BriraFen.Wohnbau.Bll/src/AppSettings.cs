/*
 * Exposes application configuration as static read-only properties, each looked up in the
 * appSettings section through ConfigurationManager on every access. Flag settings compare the raw
 * string with fixed text ("1", "true", "false"), so any other spelling falls back to that
 * property's default. The URL settings fall back to built-in addresses when their key is absent.
 * Authentication is parsed as an integer and drives the two authentication flags. IsHelpDesigner
 * does not read configuration at all; it checks for a file next to the executable.
 */
using System;
using System.Configuration;
using System.IO;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Summary description for AppSettings.
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// The constructor does nothing and every member is static, so no instance is needed to
        /// read a setting.
        /// </summary>
        public AppSettings()
        {
            
            
        }





        static public string AbvUrl
        {
            get
            {
                string abvURL="";
                // Returns null when the key is missing, because the empty-string initialisation is
                // overwritten either way. Callers must handle null, as HasAbvUrl does.
                abvURL= ConfigurationManager.AppSettings["AbvUrl"];               
                return abvURL;
            }
        }

        static public string AbvPassword
        {
            get
            {
                string password="";
                password=ConfigurationManager.AppSettings["AbvPassword"];                
                return password;
            }
        }
        
        static public string AbvInvokeUrl
        {
            get
            {
                string invokeUrl="";
                invokeUrl = ConfigurationManager.AppSettings["AbvInvokeUrl"];                
                return invokeUrl;
            }
        }

        static public bool HasAbvUrl
        {
            get
            {
                // True only when AbvUrl is neither null nor empty. The configuration is looked up
                // once for each comparison.
                return !(AppSettings.AbvUrl == null || AppSettings.AbvUrl == string.Empty);
            }
        }

        static public bool InternUpdateDatabase
        {
            get
            {
                object obj = null;
                bool ret = false;
                string tmp = string.Empty;
                // Only the exact string "1" enables the flag. A missing key is treated as "0", and
                // values such as "true" or " 1" yield false.
                obj = ConfigurationManager.AppSettings["InternUpdateDatabase"];
                if (obj == null)
                    obj = "0";
                if (obj.ToString() == "1")
                    ret = true;
                return ret;
            }
        }

        static private int Authentication
        {
            get
            {
                object obj = null;
                string tmp = string.Empty;
                obj = ConfigurationManager.AppSettings["Authentication"];
                if (obj == null)
                    obj = "0";
                // A missing key yields 0. A non-numeric value makes Convert.ToInt32 throw a
                // FormatException.
                return Convert.ToInt32(obj);
            }
        }

        static public bool WindowsAuthentication
        {
            get
            {
                // Any value other than 0 or 1 makes both WindowsAuthentication and
                // CustomAuthentication false. For example, "2" gives false for both.
                return Authentication == 1;
            }
        }
        static public bool CustomAuthentication
        {
            get
            {
                // Custom authentication is also the default, because a missing key becomes 0.
                return Authentication == 0;
            }
        }

        static public bool IsHelpDesigner
        {
            get
            {
                // Depends only on whether help.xml exists in the Windows Forms application's
                // startup folder, not on any configuration key.
                return System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\help.xml");
            }
        }

        static public bool TarifWartung
        {
            get
            {
                object obj = null;
                string tmp = string.Empty;
                obj = ConfigurationManager.AppSettings["TarifWartung"];
                if (obj == null)
                    obj = "0";
                // Follows the same rule as InternUpdateDatabase: only "1" gives true, and a
                // missing key gives false.
                return (obj.ToString() == "1");
            }
        }
        static public string TarifeUrl
        {
            get
            {
                object ret = null;
                string tmp = string.Empty;
                // Only a missing key uses the built-in default. An empty value in the
                // configuration is returned as an empty string, and the same holds for the other
                // URL properties.
                ret = ConfigurationManager.AppSettings["TarifeUrl"];
                if (ret == null)
                {
                    ret = "http://www.vendor.example/download/bausparkassen.tarife";
                }
                return ret.ToString();
            }
        }
        static public string FoerderungenUpdateUrl
        {
            get
            {
                object ret = null;
                ret = ConfigurationManager.AppSettings["FoerderungenUpdateUrl"];
                if (ret == null)
                {
                    ret = "http://home.vendor.example/wb_update_foerderungen/";
                }
                return ret.ToString();
            }
        }
        static public string UpdateUrl
        {
            get
            {
                object ret = null;
                ret = ConfigurationManager.AppSettings["UpdateUrl"];
                if (ret == null)
                {
                    ret = "http://home.vendor.example/wb_update";
                }
                return ret.ToString();
            }
        }
        static public string KurseZinsenUrl
        {
            get
            {
                object ret = null;
                ret = ConfigurationManager.AppSettings["KurseZinsenUrl"];
                if (ret == null)
                {
                    ret = "http://home.vendor.example/kursezinsenheute/clients/wohnbau.aspx";
                }
                return ret.ToString();
            }
        }
        static public bool DelegateErrorToEndUser
        {
            get
            {
                object obj = ConfigurationManager.AppSettings["DelegateErrorToEndUser"];
                bool ret = true;
                if (obj != null)
                {
                    // Defaults to true. Only the exact lowercase "false" turns it off, so "False"
                    // leaves it true.
                    if (obj.ToString() == "false")
                    {
                        ret = false;
                    }
                }
                return ret;
            }
        }
        static public bool SupportForum
        {
            get
            {
                object obj = null;
                obj = ConfigurationManager.AppSettings["SupportForum"];
                bool ret = true;
                if (obj != null)
                {
                    // True when the key is missing. Once the key is present, only the exact
                    // lowercase "true" enables it, so "True" gives false, the opposite of how
                    // DelegateErrorToEndUser treats case.
                    ret = obj.ToString() == "true";
                }
                return ret;
            }
        }
    }
}
