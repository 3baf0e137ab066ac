// Stand-in for UpdatePatch.exe, the updater inside the application package of the web update
// stand-in. The program unpacks the package and starts it; it updates nothing and
// only records that it ran and with what: one line (time, folder, arguments) appended to
// UpdatePatch.log in the temp folder.
using System;
using System.IO;

internal static class UpdatePatch
{
    private static int Main(string[] args)
    {
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "UpdatePatch.log"),
            string.Format("{0:yyyy/MM/dd HH:mm:ss} {1} {2}\n", DateTime.Now,
                          Path.GetDirectoryName(typeof(UpdatePatch).Assembly.Location), string.Join(" ", args)));
        return 0;
    }
}
