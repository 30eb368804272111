/*
 * A status bar with two panels: a fixed info text that stretches to fill the spare width, and a
 * user panel sized to its text, which starts by saying that no user is logged in. Both panels are
 * exposed through properties so that other code can change their text.
 */
using BriraFen.Wohnbau.Utility.Windows.Gui;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Helpers
{
    public class WohnbauStatusBar : XStatusBar
    {
        #region Members
        XStatusBarPanel sbpInfo, sbpUser;
        #endregion

        public WohnbauStatusBar()
        {
            sbpInfo = new XStatusBarPanel();
            sbpInfo.Text = "Muster Haus AG";
            // Spring takes up the leftover width, so the user panel (Contents) keeps only the
            // width its text needs.
            sbpInfo.AutoSize = StatusBarPanelAutoSize.Spring;
            Panels.Add(sbpInfo);

            sbpUser = new XStatusBarPanel();
            sbpUser.Text = "kein Benutzer angemeldet";
            sbpUser.AutoSize = StatusBarPanelAutoSize.Contents;
            Panels.Add(sbpUser);

            ShowPanels = true;
        }

        #region Properties
        public XStatusBarPanel InfoPanel
        {
            get
            {
                return sbpInfo;
            }
        }

        public XStatusBarPanel InfoUser
        {
            get
            {
                return sbpUser;
            }
        }
        #endregion
    }
}
