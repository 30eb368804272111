// Stand-in of Aspose.Pdf.Kit (not the real product): the members BriraFen.Wohnbau.Report's DlgReportManager calls to print
// the PDF of a Bauspar-VKI. PdfViewer hands the PDF to the system's print service (CUPS "lp") on the
// printer chosen in the PrintDialog; License reads the licence the caller names but never licenses
// (no key is made for the product), so the stand-in always runs unlicensed.
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;

namespace Aspose.Pdf.Kit
{
	public class License
	{
		bool found;

		/// <summary>Looks the licence up as a file or an embedded resource of the calling assembly; it is never accepted.</summary>
		public void SetLicense(string name)
		{
			found = File.Exists(name);
			Assembly caller = Assembly.GetCallingAssembly();
			if (!found && caller != null)
			{
				using (Stream s = caller.GetManifestResourceStream(name)) found = s != null;
			}
		}

		/// <summary>The stand-in has no key check that could pass.</summary>
		public bool IsLicensed { get { return false; } }
	}

	public class PdfViewer
	{
		byte[] pdf;

		public void OpenPdfFile(Stream stream)
		{
			MemoryStream ms = new MemoryStream();
			stream.CopyTo(ms);
			byte[] b = ms.ToArray();
			if (b.Length < 5 || b[0] != '%' || b[1] != 'P' || b[2] != 'D' || b[3] != 'F')
				throw new InvalidDataException("Die Daten sind kein PDF-Dokument.");
			pdf = b;
		}

		public void OpenPdfFile(string file)
		{
			using (FileStream fs = File.OpenRead(file)) OpenPdfFile(fs);
		}

		/// <summary>Prints the open PDF on the printer of the settings (copies as given) through "lp".</summary>
		public void PrintDocumentWithSettings(PrinterSettings settings)
		{
			if (pdf == null) throw new InvalidOperationException("Es ist kein PDF-Dokument geöffnet.");
			string file = Path.Combine(Path.GetTempPath(), "vki-" + Guid.NewGuid().ToString("N") + ".pdf");
			File.WriteAllBytes(file, pdf);
			try
			{
				string args = "";
				if (settings != null && !string.IsNullOrEmpty(settings.PrinterName)) args += "-d \"" + settings.PrinterName + "\" ";
				if (settings != null && settings.Copies > 1) args += "-n " + settings.Copies + " ";
				ProcessStartInfo psi = new ProcessStartInfo("lp", args + "\"" + file + "\"");
				psi.UseShellExecute = false;
				psi.RedirectStandardError = true;
				using (Process p = Process.Start(psi))
				{
					string err = p.StandardError.ReadToEnd();
					p.WaitForExit();
					if (p.ExitCode != 0) throw new InvalidOperationException("Drucken fehlgeschlagen: " + err.Trim());
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		public void ClosePdfFile()
		{
			pdf = null;
		}
	}
}
