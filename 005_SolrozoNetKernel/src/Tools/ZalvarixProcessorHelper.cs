/*
 * Finds a helper executable by name. It looks first next to the running assembly, or for 64-bit in
 * a sibling Bin_x64 folder. It then tries Debug output folders under Build or Import beneath an
 * ancestor root folder. A 64-bit search that finds nothing retries as 32-bit, and a 32-bit one
 * falls back to the bare name. Null is returned only after an exception has been traced.
 * GetBackupDir builds a Backup folder from PathHelper's data folder and creates it when needed.
 */
using System.IO;

namespace Solrozo.NetKernel.Tools
{
    public static class ZalvarixProcessorHelper
    {
        public static string GetZalvarixExePath(string exe, bool is64Bits)
        {
            var x64Folder = is64Bits ? "_x64" : "";

            try
            {
                var currentFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (is64Bits)
                {
                    // For 64-bit, this is Bin_x64 beside the assembly folder; D:\App\Bin gives
                    // D:\App\Bin_x64.
                    currentFolder = Path.Combine(Directory.GetParent(currentFolder).FullName, "Bin_x64");
                }
                var exeFullname = Path.Combine(currentFolder, exe);
                if (File.Exists(exeFullname))
                {
                    return exeFullname;
                }

                var di = new DirectoryInfo(currentFolder);
                // Walks up to the first ancestor that holds a file named almaroot; if there is
                // none, the fallback goes three levels above the assembly folder.
                while (di != null && !File.Exists((Path.Combine(di.FullName, "almaroot"))))
                {
                    di = Directory.GetParent(di.FullName);
                }

                // If almaroot file not found, go up 3 time by foreced testing
                if (di == null)
                {
                    di = Directory.GetParent(currentFolder);
                    di = Directory.GetParent(di.FullName);
                    di = Directory.GetParent(di.FullName);
                }

                if (di != null)
                {
                    var buildBin = Path.Combine(di.FullName, @"Build\Bin" + x64Folder + @"\Debug");
                    var importBin = Path.Combine(di.FullName, @"Import\Bin" + x64Folder + @"\Debug");
                    var importRedistBin = Path.Combine(di.FullName, @"Import\Redist\Bin" + x64Folder + @"\Debug");

                    var exeFullname1 = Path.Combine(buildBin, exe);
                    var exeFullname2 = Path.Combine(importBin, exe);
                    var exeFullname3 = Path.Combine(importRedistBin, exe);

                    // Build output is preferred over Import, and Import over Import\Redist. If
                    // none exists, exeFullname keeps the earlier path, which then fails the check
                    // below.
                    if (File.Exists(exeFullname1))
                        exeFullname = exeFullname1;
                    else if (File.Exists(exeFullname2))
                        exeFullname = exeFullname2;
                    else if (File.Exists(exeFullname3))
                        exeFullname = exeFullname3;
                }

                if (!File.Exists(exeFullname))
                {
                    if (is64Bits)
                    {
                        // The retry as 32-bit searches the assembly's own folder and the non-x64
                        // Debug folders.
                        return GetZalvarixExePath(exe, false);
                    }
                    else
                    {
                        return exe;
                    }
                }
                return exeFullname;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.TraceWarning("Unable to resolve path of '{0}': {1}", exe, ex);
            }

            return null;
        }

        public static string GetBackupDir()
        {
            // Created on each call when it is missing, so callers can write into it at once.
            string BackupFolder = Path.Combine(PathHelper.GetApplicationDataFolder(), "Backup");
            // verify if dir backup created : if not create
            if (!Directory.Exists(BackupFolder)) Directory.CreateDirectory(BackupFolder);

            return BackupFolder;
        }
    }
}
