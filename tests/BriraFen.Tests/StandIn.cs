using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;

namespace BriraFen.Tests
{
	// Starts one of the loopback stand-ins of stubs/ (built into bin/stubs/<Name>/) for a test and stops it again.
	public sealed class StandIn : IDisposable
	{
		private readonly Process process;
		public readonly int Port;
		public readonly string Folder;

		public StandIn(string name)
		{
			Port = FreePort();
			Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			string dll = Path.Combine(root, "bin", "stubs", name, name + ".dll");
			process = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\"", dll, Port, Folder)) { UseShellExecute = false, RedirectStandardOutput = true });
			// Each stand-in prints its first line once it listens; a connection made while .NET's HttpListener
			// starts ends the stand-in (ArgumentNullException in HttpEndPointListener.ProcessAccept), so none is tried.
			if (process.StandardOutput.ReadLine() == null) throw new InvalidOperationException(name + " did not start");
		}

		public string Url { get { return "http://127.0.0.1:" + Port + "/"; } }

		private static int FreePort()
		{
			TcpListener l = new TcpListener(System.Net.IPAddress.Loopback, 0);
			l.Start();
			int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public void Dispose()
		{
			if (!process.HasExited) process.Kill();
			process.WaitForExit();
		}
	}
}
