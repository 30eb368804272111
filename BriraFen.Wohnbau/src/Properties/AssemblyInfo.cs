using System.Reflection;

// Application.ProductName / ProductVersion and the assembly version read these: the caption ("Wohnbaufinanzierung 3.0.0"),
// Info (DlgInfo) and the per-user settings folder are named after them.
[assembly: AssemblyProduct("Wohnbaufinanzierung")]
[assembly: AssemblyVersion("3.0.0.0")]
