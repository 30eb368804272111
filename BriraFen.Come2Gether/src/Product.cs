/*
 * Holds one registered product and launches it, or brings it forward if the current user already
 * runs it. Start derives a process name from the last segment of Path, asks WMI for each matching
 * process's owner, and activates the first one owned by the current user; otherwise it starts Path
 * with Parameter.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;


namespace BriraFen.Come2Gether
{   
    /// <summary>
    /// Id, Path and Parameter are internal, so only this assembly can read or set them; the name,
    /// description and icons are public.
    /// </summary>
    public class Product
    {
        #region Members

        private string id = string.Empty;
        private string path = string.Empty;
        private string parameter = string.Empty;

        private string name = string.Empty;
        private string description = string.Empty;

        private Bitmap bitmap16;
        private Bitmap bitmap32;

        #endregion

        #region Constructor

        public Product(string id, string name, string description, string path, string parameter, Bitmap bitmap16, Bitmap bitmap32)
        {
            this.id = id;
            this.path = path;
            this.parameter = parameter;
            this.name = name;
            this.description = description;

            this.bitmap16 = bitmap16;
            this.bitmap32 = bitmap32;
        }
        #endregion

        #region Public Functions

        public Process Start()
        {
            Process[] processes = null;
            Process process = null;
            string processName = string.Empty;
            string[] path;

            // get the process name from the full path
            path = this.Path.Split(new string[] { "/", @"\" }, StringSplitOptions.None);
            // Split always returns at least one element, so this test always passes.
            if (path.Length >= 1)
            {
                // Only names with exactly one dot are looked up, e.g. "C:\Tools\editor.exe" gives
                // "editor"; "my.tool.exe" splits into three parts, so no search happens and a new
                // process is always started.
                path = path[path.Length - 1].Split(".".ToCharArray());
                if (path.Length == 2)
                {
                    // get the process based on the process name
                    processName = path[0];
                    processes = Process.GetProcessesByName(processName);
                }
            }

            // if more than one instance of the process is found
            // then get the processes that is running in the current user name
            if (processes != null && processes.Length > 0)
            {
                foreach (Process p in processes)
                {
                    // Only the user name is compared, not the domain, and a process whose owner
                    // cannot be read yields an empty string that does not match.
                    if (GetLocalProcessOwner(p.Id) == Environment.UserName)
                    {
                        process = p;
                        break;
                    }
                }
            }

            // if the process is found then bring it to front else start the process
            if (process != null)
            {                
                // The returned Boolean is ignored, so the existing process is returned whether or
                // not its window came to the front.
                SetForegroundWindow(process.MainWindowHandle);
            }
            else
            {
                process = new Process();
                // Parameter is passed as the command-line argument string.
                process.StartInfo = new ProcessStartInfo(this.Path, this.Parameter);
                process.Start();
            } 
        
            return process;
        }

        private string GetLocalProcessOwner(int pid)
        {
            string owner = string.Empty;

            // get the process based on process id
            ObjectQuery query = new ObjectQuery("Select * From Win32_Process where Handle='" + pid + "'");
            using (ManagementObjectSearcher search = new ManagementObjectSearcher(query))
            using (ManagementObjectCollection results = search.Get())
            {
            // get the owner of the process
            foreach (ManagementObject info in results)
            {
                try
                {
                    // GetOwner fills this array as its output parameters: the first slot receives
                    // the user name, the second the domain.
                    string[] args = new string[2];                   
                    info.InvokeMethod("GetOwner", args);
                    // When no owner is returned, ToString throws on null; the catch then moves on
                    // to the next result.
                    owner = args[0].ToString();
                    break;
                }
                catch (Exception)
                {
                }
            }
            }
            // Empty when WMI finds no process with this ID or every GetOwner call failed.
            return owner;
        }
        #endregion

        #region Properties

        internal string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        internal string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        internal string Parameter
        {
            get
            {
                return this.parameter;
            }
            set
            {
                this.parameter = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public Bitmap Bitmap16
        {
            get
            {
                return this.bitmap16;
            }
            set
            {
                this.bitmap16 = value;
            }
        }

        public Bitmap Bitmap32
        {
            get
            {
                return this.bitmap32;
            }
            set
            {
                this.bitmap32 = value;
            }
        }

        #endregion

        /// <summary>
        /// Native call from user32.dll; the window handle is taken from Process.MainWindowHandle in
        /// Start.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);      
    }
}
