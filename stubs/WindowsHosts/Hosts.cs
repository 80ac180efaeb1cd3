// Stand-in for the network's Windows PCs: a PC is a folder under the folder that WINDOWS_HOSTS names.
namespace WindowsHosts
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;

    internal static class Hosts
    {
        // the PC's folder; a PC with no folder is offline and throws as Windows does for an unreachable machine
        public static string Folder(string machine)
        {
            string folder = Entry(Environment.GetEnvironmentVariable("WINDOWS_HOSTS") ?? ".", machine);

            if (folder == null)
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));

            return folder;
        }

        // a file or folder in the folder, its name matched without case as Windows does; null when there is none
        public static string Entry(string folder, string name)
        {
            if (!Directory.Exists(folder))
                return null;

            return Directory.EnumerateFileSystemEntries(folder)
                .FirstOrDefault(entry => string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
