/*
 * Starts the desktop application: a borderless splash form shows an embedded logo while the older
 * installation is moved aside, then the main window starts. Main registers the global error
 * handler first, sets the Windows principal, paints the splash, runs the blocking folder move and
 * queues the splash's disposal before starting the main window. Unhandled UI exceptions and
 * start-up failures both log the exception and show the same error dialog, titled with the product
 * name and version.
 */
#region Using Directives

using System;
using System.Security.Principal;
using System.Runtime.Remoting.Lifetime;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.IO;
using System.Threading;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;

using BriraFen.Framework.Utility;

using BriraFen.Dallelio.Gui;
using BriraFen.Dallelio.Loader;

#endregion

namespace BriraFen.Dallelio.Loader
{
    public class Splash : Splash_vo
    {
        public Splash()
        {
            Stream stm = null;
            string mapName = "BriraFen.Dallelio.Loader.Splash.splash.png";
            string iconname = "BriraFen.Dallelio.Loader.App.ico";
            // Any failure while loading the logo or icon is swallowed, so the splash still appears
            // without them.
            try
            {
                FormBorderStyle = FormBorderStyle.None;
                MaximizeBox = false;
                MinimizeBox = false;
                StartPosition = FormStartPosition.CenterScreen;
                ControlBox = false;

                // If the resource is not found the stream is null, the Bitmap constructor throws,
                // and the empty catch leaves the form without a logo.
                stm = this.GetType().Assembly.GetManifestResourceStream(mapName);
                this.picLogo.Image = new Bitmap(stm);
                stm = null;

                stm = this.GetType().Assembly.GetManifestResourceStream(iconname);
                this.Icon = new System.Drawing.Icon(stm);
            }
            catch { }
            finally
            {
                if (stm != null)
                {
                    stm.Close();
                }
            }
        }

        [STAThread]
        private static void Main()
        {
            Splash splash = null;

            // Registered before any form is created, so UI-thread exceptions during start-up also
            // reach the handler.
            Application.ThreadException += new ThreadExceptionEventHandler(GlobalExceptionHandler);

            splash = new Splash();
            // Set before the main window starts, so role checks through the thread principal see
            // the current Windows user.
            SetPrincipal();
            splash.Show();
            // Update paints the splash at once, because Upgrade blocks this thread and no message
            // loop runs yet to handle paint messages.
            splash.Update();
            splash.Upgrade();
            // BeginInvoke only posts the call; the splash is disposed once a message loop on this
            // thread processes it.
            splash.BeginInvoke(
                (EventHandler)OnSplashComplete
                , splash, EventArgs.Empty);

            OnStartApplication();
        }

        public static void GlobalExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            // Exceptions whose Source equals txtextcontrol in any letter case are only logged; all
            // others also show the dialog.
            if (e.Exception.Source.ToLower() != "txtextcontrol")
            {
                DlgError dlg = null;
                try { dlg = new BriraFen.Dallelio.Gui.DlgError(); }
                catch (System.ArithmeticException)
                { dlg = new DlgError(); }
                dlg.Title = Application.ProductName + " " + Application.ProductVersion;
                dlg.ForumLink = true;
                XLog.WriteLine(e.Exception.ToString());
                dlg.ShowDialog(Form.ActiveForm);
            }
            //Suppress txTextControl Exception
            else
            {
                XLog.WriteLine(string.Format("Silent Logged Exception: {0}"
                    , e.Exception.ToString()));
            }
        }

        #region Window Messages

        public static void OnSplashComplete(object sender, EventArgs e)
        {
            // The sender is the splash instance passed as the first BeginInvoke argument.
            Form f = (Form)sender;
            f.Dispose();
        }

        #endregion

        #region Application Control

        public static void OnStartApplication()
        {
            try
            {
                DallelioExplorer.Start();
            }
            catch (Exception e)
            {
                DlgError dlg = null;
                try { dlg = new BriraFen.Dallelio.Gui.DlgError(); }
                catch (System.ArithmeticException)
                { dlg = new DlgError(); }
                dlg.Title = Application.ProductName + " " + Application.ProductVersion;
                dlg.ForumLink = true;
                XLog.WriteLine(e.ToString());
                // Application.Run makes the error dialog the main form of a new message loop, so
                // the process stays open until the user closes it.
                Application.Run(dlg);
            }
        }

        #endregion

        #region Security

        internal static void SetPrincipal()
        {
            WindowsIdentity windowsIdentity;
            WindowsPrincipal windowsPrincipal;

            windowsIdentity = WindowsIdentity.GetCurrent();
            windowsPrincipal = new WindowsPrincipal(windowsIdentity);

            // Sets the default principal for threads of this AppDomain; this throws
            // PolicyException if a default was already set, so it succeeds only once per domain.
            AppDomain.CurrentDomain.SetThreadPrincipal(windowsPrincipal);
        }

        #endregion

        #region Upgrade

        private void Upgrade()
        {
            UpgradeFS fs = null;
            // The startup folder counts as the new installation; its parent holds the older
            // installation's files and folders.
            fs = new UpgradeFS(Application.StartupPath);
            fs.Move();
        }

        #endregion
    }
}
