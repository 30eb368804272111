/*
 * Moves an older installation aside: starting from the startup folder, it works on that folder's
 * parent, moving the parent's loose files and most of its subfolders into a backup folder there.
 * Move checks the layout, then Upgrade moves the files and visits each subfolder by lowercase
 * name: database, backup and app stay; config and dokumente first have one file copied into the
 * app folder; anything else is moved as is. Every exception is caught in Move and passed to Log,
 * so start-up continues.
 */
#region Using Directives

using System;
using System.IO;
using System.Security;

using BriraFen.Dallelio.Gui;

#endregion

namespace BriraFen.Dallelio.Loader
{
    public class UpgradeFS
    {
        #region Members

        private string source = string.Empty;

        #endregion

        #region Constructors

        public UpgradeFS(string source)
        {
            this.source = source;
        }

        #endregion

        #region Properties

        private string Source { get { return source; } }

        private bool Valid
        {
            get
            {
                DirectoryInfo info = null;
                bool valid = false;
                info = new DirectoryInfo(Source);
                // Requires Config beside the startup folder and Dokumente inside it; on Windows
                // the names match regardless of case.
                valid = info.Parent.GetDirectories("Config").Length > 0 && info.GetDirectories("Dokumente").Length > 0;
                return valid;
            }
        }
        #endregion

        #region Methods

        public void Move()
        {
            if (Valid)
            {
                try
                {
                    // An exception stops the upgrade at the failing item; everything already moved
                    // stays in backup.
                    Upgrade();
                }
                catch (DirectoryNotFoundException e1)
                {
                    Log(e1.ToString());
                }
                catch (IOException e2)
                {
                    Log(e2.ToString());
                }
                catch (SecurityException e3)
                {
                    Log(e3.ToString());
                }
                catch (Exception e4)
                {
                    Log(e4.ToString());
                }
            }
        }

        private void Upgrade()
        {
            DirectoryInfo info = null;
            DirectoryInfo[] dirs = null;
            info = new DirectoryInfo(Source);
            // The list is read before anything moves, so the loop works on a fixed snapshot.
            dirs = info.Parent.GetDirectories();
            MoveFiles2Backup(info);
            foreach (DirectoryInfo dir in dirs)
            {
                // Names are compared in lower case, so folders named Backup or APP are skipped
                // too.
                if (dir.Name.ToLower() == "database" || dir.Name.ToLower() == "backup" || dir.Name.ToLower() == "app")
                    continue;
                if (dir.Name.ToLower() == "config")
                {
                    MoveScriptToBackup(dir);
                    continue;
                }
                if (dir.Name.ToLower() == "dokumente")
                {
                    MoveDocuments(dir);
                    continue;
                }
                MoveToBackup(dir);
            }
        }

        private void MoveScriptToBackup(DirectoryInfo info)
        {
            FileInfo file = null;
            file = new FileInfo(info.FullName + "\\Dallelio.Settings.xml");
            // Overwrites the settings file in app\Config (named as the program reads it); if the old
            // folder has no Dallelio.Settings.xml, CopyTo throws and Move's catch ends the upgrade.
            file.CopyTo(info.Parent.FullName + "\\app\\Config\\Dallelio.Settings.xml", true);
            Log(string.Format("Verschiebe {0} nach {1}", info.FullName, info.Parent.FullName + "\\backup"));
            // The target name is lowercased, so Config ends as backup\config; MoveTo throws
            // IOException if that target already exists.
            info.MoveTo(info.Parent.FullName + "\\backup\\" + info.Name.ToLower());
        }

        private void MoveToBackup(DirectoryInfo info)
        {
            DirectoryInfo app = null;
            app = new DirectoryInfo(Source);
            Log(string.Format("Verschiebe {0} nach {1}", info.FullName, app.Parent.FullName + "\\backup\\"));
            info.MoveTo(app.Parent.FullName + "\\backup\\" + info.Name.ToLower()); 
        }

        private void MoveDocuments(DirectoryInfo info)
        {
            FileInfo file = null;
            file = new FileInfo(info.FullName + "\\Vorlage.rtf");
            // Unlike the settings file, a missing template is skipped and the folder is still
            // moved.
            if (file.Exists)
                file.CopyTo(info.Parent.FullName + "\\app\\Dokumente\\Vorlage.rtf", true);
            Log(string.Format("Verschiebe {0} nach {1}", info.FullName, info.Parent.FullName + "\\backup\\"));
            info.MoveTo(info.Parent.FullName + "\\backup\\" + info.Name.ToLower()); 
        }

        /// <summary>
        /// The backup folder must already exist beside the startup folder; nothing here creates it.
        /// </summary>
        private void MoveFiles2Backup(DirectoryInfo dir)
        {
            DirectoryInfo app = null;
            app = new DirectoryInfo(Source);
            // dir is the startup folder, so these are its parent's files.
            FileInfo[] files = dir.Parent.GetFiles();
            foreach (FileInfo file in files)
            {
                // Every other file keeps its name and letter case in backup; FileInfo.MoveTo
                // throws IOException if backup already holds a file of that name.
                if (file.Name.ToLower() == "dallelio.exe" || file.Name.ToLower() == "appstart.config")
                    continue;
                else
                    file.MoveTo(app.Parent.FullName + "\\backup\\" + file.Name);
            }
        }

        private void Log(string s)
        {
        }
        #endregion
    }
}
