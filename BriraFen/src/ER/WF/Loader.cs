/*
 * Shows the error dialog for the host. It copies values from a string-keyed parameter dictionary
 * onto the dialog and fills the error box from the passed exception, or with a fixed notice when
 * there is none. It then shows the dialog modally and returns only after the user closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.ER.WF.UI;

namespace BriraFen.ER.WF
{
    public class Loader
    {
        public void Run(Dictionary<string, object> parameter)
        {
            ErrorDialog dlg = new ErrorDialog();
            Exception e = null;
            
            IWin32Window owner = null;

            if (parameter.ContainsKey("owner"))
            {
                owner = parameter["owner"] as IWin32Window;
            }

            // Because of the as cast, a proxy value of another type becomes null, and the dialog
            // then gets no proxy.
            dlg.Proxy = Get("proxy", parameter, null) as System.Net.IWebProxy;
            
            // These casts throw if the key is present but holds null or a value of another type.
            // The default is used only when the key is missing.
            dlg.Product = (int) Get("product", parameter, 0);
            dlg.ErrorVisible = (bool)Get("errorvisible", parameter, true);
            dlg.File = (string)Get("logfile", parameter, "");
            dlg.tbEMail.Text = (string)Get("email", parameter, "");
            dlg.Url = ((string)Get("url", parameter, ""));

            e = (Exception)Get("exception", parameter, null);
            if (e != null)
            {
                dlg.tbError.Text = string.Format("{0}{1}{2}", e.Message, Environment.NewLine, e.ToString());
            }
            else
            {
                dlg.tbError.Text = "Zur Zeit ist kein Fehler bekannt";
            }

            dlg.ShowDialog(owner);
            dlg.Dispose();


        }

        /// <summary>
        /// A key stored with a null value returns null, not the default.
        /// </summary>
        private object Get(string key, Dictionary<string, object> list, object default_value)
        {
            object rtn = default_value;

            if (list.ContainsKey(key))
            {
                rtn = list[key];
            }

            return rtn;

        }
    }
}
