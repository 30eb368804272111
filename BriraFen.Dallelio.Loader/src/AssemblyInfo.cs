using System.Reflection;

// Application.CompanyName / ProductName / ProductVersion read these: the caption, the per-user
// settings folder and the trial bookkeeping of RegisterIT are named after them.
[assembly: AssemblyTitle("Fremdwährungskreditmanager")]
[assembly: AssemblyCompany("BriraFen")]
[assembly: AssemblyProduct("Fremdwährungskreditmanager")]
[assembly: AssemblyVersion("2.0.0.5")]
[assembly: AssemblyFileVersion("2.0.0.5")]
