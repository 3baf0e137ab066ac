using System.Reflection;

// The version the version dialog, the saved logs and the web update read (FileVersionInfo).
[assembly: AssemblyTitle("LorvolinFrameworkView")]
[assembly: AssemblyProduct("LorvolinFrameworkView")]
[assembly: AssemblyVersion("1.0.0.0")]
