/*
 * Program updater of the explorer: UpdateUrl names a manifest XML
 * (<manifest version="1.2.3.4" url="package.zip"/>, url relative to the manifest). CheckForUpdates
 * reads it and compares the version with the running program's; Poller.Start downloads the package
 * in the background and unpacks it into the folder "<version>" beside the program, then reports
 * OnUpdateComplete. ChangeDetectionModes.Lenient compares the version only.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace BriraFen.Dallelio.Updater
{
	public enum ChangeDetectionModes
	{
		Lenient,
		Strict
	}

	/// <summary>
	/// Carries the outcome of one Download run. On success ErrorMessage is empty and
	/// FailureException is null; on failure both come from the caught exception. NewVersion is the
	/// manifest version in both cases.
	/// </summary>
	public class UpdateCompleteEventArgs : EventArgs
	{
		private bool updateSucceeded;
		private Version newVersion;
		private string errorMessage;
		private Exception failureException;

		public UpdateCompleteEventArgs(bool updateSucceeded, Version newVersion, string errorMessage, Exception failureException)
		{
			this.updateSucceeded = updateSucceeded;
			this.newVersion = newVersion;
			this.errorMessage = errorMessage;
			this.failureException = failureException;
		}

		public bool UpdateSucceeded { get { return updateSucceeded; } }
		public Version NewVersion { get { return newVersion; } }
		public string ErrorMessage { get { return errorMessage; } }
		public Exception FailureException { get { return failureException; } }
	}

	/// <summary>
	/// laedt das Paket im Hintergrund
	/// </summary>
	public class Poller
	{
		private AppUpdater owner;
		private bool autoStart;
		private Thread thread;

		/// <summary>
		/// Internal, so only AppUpdater creates a poller, and it passes itself as the owner whose
		/// Download the thread runs.
		/// </summary>
		internal Poller(AppUpdater owner)
		{
			this.owner = owner;
		}

		public bool AutoStart
		{
			get { return autoStart; }
			set { autoStart = value; }
		}

		/// <summary>
		/// Returns at once while the previous download thread is still alive, so one poller never
		/// runs two downloads at the same time. The thread is a background thread, so it does not
		/// keep the process alive when the program exits.
		/// </summary>
		public void Start()
		{
			if (thread != null && thread.IsAlive)
			{
				return;
			}
			thread = new Thread(new ThreadStart(owner.Download));
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			thread = null;
		}
	}

	public class AppUpdater : Component, ISupportInitialize
	{
		public delegate void UpdateCompleteEventHandler(object sender, UpdateCompleteEventArgs e);

		public event UpdateCompleteEventHandler OnUpdateComplete;

		private string updateUrl = string.Empty;
		private bool showDefaultUI;
		private ChangeDetectionModes changeDetectionMode = ChangeDetectionModes.Lenient;
		private Poller poller;
		private Version available;
		private Uri package;
		/// <summary>
		/// It is created and given a handle on the thread that constructs the updater. Download
		/// later calls BeginInvoke on it, which runs the event handlers on that thread rather than
		/// on the download thread.
		/// </summary>
		private Control syncControl = new Control();

		public AppUpdater()
		{
			poller = new Poller(this);
			syncControl.CreateControl();
		}

		public AppUpdater(IContainer container) : this()
		{
			container.Add(this);
		}

		public string UpdateUrl { get { return updateUrl; } set { updateUrl = value; } }
		public bool ShowDefaultUI { get { return showDefaultUI; } set { showDefaultUI = value; } }
		public ChangeDetectionModes ChangeDetectionMode { get { return changeDetectionMode; } set { changeDetectionMode = value; } }
		public Poller Poller { get { return poller; } }

		public void BeginInit()
		{
		}

		/// <summary>
		/// Runs after the designer has set the properties. With AutoStart it reads the manifest
		/// synchronously, and a network or parsing error thrown there propagates out of EndInit.
		/// The download starts only when a newer version was found.
		/// </summary>
		public void EndInit()
		{
			if (poller.AutoStart && CheckForUpdates())
			{
				poller.Start();
			}
		}

		/// <summary>
		/// Uses the entry assembly's version, or this assembly's version when GetEntryAssembly
		/// returns null.
		/// </summary>
		private static Version CurrentVersion
		{
			get
			{
				Assembly entry = Assembly.GetEntryAssembly();
				return entry != null ? entry.GetName().Version : typeof(AppUpdater).Assembly.GetName().Version;
			}
		}

		/// <summary>
		/// liest das Manifest; true, wenn es eine neuere Version nennt
		/// </summary>
		public bool CheckForUpdates()
		{
			// Must run before any download, because it sets available and package, which Download
			// reads. UpdateUrl must be an absolute URI.
			XmlDocument manifest = new XmlDocument();
			Uri manifestUri = new Uri(updateUrl);

			using (WebClient client = new WebClient())
			{
				manifest.LoadXml(client.DownloadString(manifestUri));
			}

			XmlElement root = manifest.DocumentElement;
			available = new Version(root.GetAttribute("version"));
			package = new Uri(manifestUri, root.GetAttribute("url"));

			return available > CurrentVersion;
		}

		internal void Download()
		{
			UpdateCompleteEventArgs result = null;
			try
			{
				string folder = Path.Combine(Application.StartupPath, available.ToString());
				string zip = Path.Combine(Path.GetTempPath(), "dallelio_update_" + available + ".zip");

				using (WebClient client = new WebClient())
				{
					client.DownloadFile(package, zip);
				}
				// An existing target folder is deleted first, because ExtractToDirectory throws
				// when a file it would write already exists.
				if (Directory.Exists(folder))
				{
					Directory.Delete(folder, true);
				}
				ZipFile.ExtractToDirectory(zip, folder);
				File.Delete(zip);

				result = new UpdateCompleteEventArgs(true, available, string.Empty, null);
			}
			catch (Exception ex)
			{
				// Any exception becomes a failed result instead of ending the thread unhandled.
				result = new UpdateCompleteEventArgs(false, available, ex.Message, ex);
			}

			if (OnUpdateComplete != null)
			{
				// BeginInvoke does not wait, so the download thread ends while the handlers run
				// later on the thread that owns syncControl.
				syncControl.BeginInvoke(new UpdateCompleteEventHandler(raise), new object[] { this, result });
			}
		}

		private void raise(object sender, UpdateCompleteEventArgs e)
		{
			OnUpdateComplete(sender, e);
		}
	}
}
