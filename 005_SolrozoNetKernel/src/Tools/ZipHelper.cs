/*
 * Wraps Ionic.Zip ZipFile to archive a whole directory, to extract entries with an optional
 * password and name filters, and to edit an archive in place. It also GZip-compresses byte arrays
 * through System.IO.Compression. The create and extract methods judge success by whether the
 * output file or target folder exists afterwards. The in-place edits return true and let
 * exceptions propagate. Extract, ExtractWithExclude and ExtractWithInclude send each entry through
 * IsInsideDirectory and overwrite existing files silently. A name filter matches when an entry's
 * FileName contains any of the given substrings.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Solrozo.NetKernel.Tools
{
    public static class ZipHelper
    {
        public static bool ZipDirectory(string directoryPath, string zipFileName)
        {
            return ZipDirectory(directoryPath, zipFileName, "");
        }

        public static bool ZipDirectory(string directoryPath, string zipFileName, string comment)
        {
            // A missing source returns false without writing anything; the folder's contents go to
            // the archive root.
            if (!Directory.Exists(directoryPath))
                return false;

            using (var zip = new ZipFile())
            {
                zip.AddDirectory(directoryPath);
                zip.Comment = comment;
                zip.Save(zipFileName);
            }
            // Success means the file exists afterwards, so a file that already had this name also
            // counts.
            return File.Exists(zipFileName);
        }

        /// <summary>
        /// Create ZipFile with support of Zip64 (more than 65535 files => 4Go)
        /// </summary>
        /// <param name="directoryPath">directory to zip.</param>
        /// <param name="zipFileName">zip file name.</param>
        /// <param name="comment">comment.</param>
        /// <returns>true if zip file created.</returns>
        public static bool ZipDirectory64(string directoryPath, string zipFileName, string comment)
        {
            // A null password leaves the entries unencrypted.
            return ZipDirectory64(directoryPath, zipFileName, comment, null);
        }

        /// <summary>
        /// Create ZipFile with support of Zip64 (more than 65535 files => 4Go)
        /// </summary>
        /// <param name="directoryPath">directory to zip.</param>
        /// <param name="zipFileName">zip file name.</param>
        /// <param name="comment">comment.</param>
        /// <param name="password">password for zipfile.</param>
        /// <returns>true if zip file created.</returns>
        public static bool ZipDirectory64(string directoryPath, string zipFileName, string comment, string password)
        {
            if (!Directory.Exists(directoryPath))
           
                return false;

            using (var zip = new ZipFile())
            {
                // The password is set before AddDirectory, so the entries added after it are
                // encrypted with it.
                if (!string.IsNullOrEmpty(password))
                    zip.Password = password;
                // Zip64 is forced even for small archives, so the output needs a Zip64-capable
                // reader.
                zip.UseZip64WhenSaving = Zip64Option.Always; // To support big zip file (file avoe 4 GB or with more than 65535 entries.
                zip.AddDirectory(directoryPath);
                zip.Comment = comment;
                zip.Save(zipFileName);
            }
            return File.Exists(zipFileName);
        }


        public static bool Extract(string zipFileName, string baseDirectory)
        {
            return Extract(zipFileName, baseDirectory, null);
        }

        public static bool Extract(string zipFileName, string baseDirectory, string password)
        {
			using (ZipFile file = ZipFile.Read(zipFileName))
			{
				if (!string.IsNullOrEmpty(password))
					file.Password = password;
				// Entries are extracted one at a time, so each can be checked by IsInsideDirectory
				// first.
				foreach (ZipEntry file2 in file)
				{
					if (IsInsideDirectory(file2, baseDirectory))
						file2.Extract(baseDirectory, ExtractExistingFileAction.OverwriteSilently);
				}
			}
            // True whenever the target folder exists, even if no entry was extracted, such as an
            // empty archive extracted into an existing folder.
            return Directory.Exists(baseDirectory);
        }

        public static bool CheckZipPassword(string zipFileName, string password)
        {
            return ZipFile.CheckZipPassword(zipFileName, password);
        }

        private static bool IsInsideDirectory(ZipEntry entry, string baseDirectory)
        {
            // A null or empty target means the current directory. The trailing separator stops a
            // sibling such as C:\out2 from passing the prefix test for C:\out. Example with base
            // C:\out: "..\x.txt" resolves to C:\x.txt and is rejected, while "sub\y.txt" is
            // accepted. The comparison ignores case.
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            var entryPath = Path.GetFullPath(Path.Combine(basePath, entry.FileName));
            return entryPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
		public static bool ExtractWithExclude(string zipFileName, string baseDirectory, IEnumerable<string> excludeFileName)
		{
			return ExtractWithExclude(zipFileName, baseDirectory, null, excludeFileName);
		}
		public static bool ExtractWithExclude(string zipFileName, string baseDirectory, string password, IEnumerable<string> excludeFileName)
		{
			using (ZipFile file = ZipFile.Read(zipFileName))
			{
				if (!string.IsNullOrEmpty(password))
					file.Password = password;

				foreach (ZipEntry file2 in file)
				{
					// Skips every entry whose FileName contains any excluded substring; excluding
					// ".log" skips both a.log and a.log.bak.
					if ( excludeFileName.Where(s => file2.FileName.Contains(s)).Count() < 1 && IsInsideDirectory(file2, baseDirectory))
						file2.Extract(baseDirectory, ExtractExistingFileAction.OverwriteSilently);
				}
			}
			var result = Directory.Exists(baseDirectory);
			return result;
		}
		public static bool ExtractWithInclude(string zipFileName, string baseDirectory, IEnumerable<string> includeFileName)
		{
			return ExtractWithInclude(zipFileName, baseDirectory, null, includeFileName);
		}
		public static bool ExtractWithInclude(string zipFileName, string baseDirectory, string password, IEnumerable<string> includeFileName)
		{
			using (ZipFile file = ZipFile.Read(zipFileName))
			{
				if (!string.IsNullOrEmpty(password))
					file.Password = password;

				foreach (ZipEntry file2 in  file)
				{
					// An entry is extracted only if its name contains at least one included
					// substring, so an empty include list extracts nothing.
					if (includeFileName.Where(s => file2.FileName.Contains(s)).Count() > 0 && IsInsideDirectory(file2, baseDirectory))
						file2.Extract(baseDirectory, ExtractExistingFileAction.OverwriteSilently);
				}
			}
			var result = Directory.Exists(baseDirectory);
			return result;
		}

        public static bool KeepUsefulEntry(string zipFileName, string password, IEnumerable<string> usefulEntryList)
        {
            using (ZipFile zipFile = ZipFile.Read(zipFileName))
            {
                if (!string.IsNullOrEmpty(password))
                    zipFile.Password = password;

                // Removals are collected first, because the ZipFile is being enumerated in the
                // loop below.
                IList<ZipEntry> entriesToRemove = new List<ZipEntry>();

                foreach (ZipEntry e in zipFile)
                {
                    // Directory entries are always kept; a file entry is removed unless its name
                    // contains one of the useful substrings.
                    if (e.IsDirectory) continue;
                    if (usefulEntryList.Where(s => e.FileName.Contains(s)).Count() < 1)
                        entriesToRemove.Add(e);
                }

                // The archive is rewritten only when something was removed.
                if (entriesToRemove.Count > 0)
                {
                    foreach (var e in entriesToRemove)
                        zipFile.RemoveEntry(e);

                    entriesToRemove.Clear();
                    zipFile.Save();
                }

            }
            return true;
        }

        public static bool DeleteEntryList(string zipFileName, string password, IEnumerable<string> fileList)
        {
            using (ZipFile zipFile = ZipFile.Read(zipFileName))
            {
                if (!string.IsNullOrEmpty(password))
                    zipFile.Password = password;

                IList<ZipEntry> entriesToRemove = new List<ZipEntry>();

                foreach (ZipEntry e in zipFile)
                {
                    if (e.IsDirectory) continue;
                    // Removes file entries whose name contains any listed substring; the archive
                    // is saved even when nothing matched.
                    if (fileList.Where(s => e.FileName.Contains(s)).Count() > 0)
                        entriesToRemove.Add(e);
                }

                foreach (var e in entriesToRemove)
                    zipFile.RemoveEntry(e);

                entriesToRemove.Clear();
                zipFile.Save();
            }
            return true;
        }

        public static bool AddEntryList(string zipFileName, string password, IEnumerable<string> fileList, string rootDirectory)
        {
            using (ZipFile zipFile = ZipFile.Read(zipFileName))
            {
                if (!string.IsNullOrEmpty(password))
                    zipFile.Password = password;

                foreach (var f in fileList)
                {
                    // Cuts rootDirectory off the file's directory by length, so rootDirectory must
                    // be a prefix of it. Example: root "C:\data\" and "C:\data\sub\a.txt" give
                    // "sub", which becomes ".\sub". With root "C:\data" the remainder "\sub" is
                    // rooted, so Combine returns "\sub".
                    var directoryInFile = string.IsNullOrEmpty(rootDirectory) ? "" : Path.GetDirectoryName(f).Substring(rootDirectory.Length);
                    directoryInFile = Path.Combine(".\\", directoryInFile);

                    if (Directory.Exists(f))
                    {
                        // A folder is added under an entry folder with its own name, keeping its
                        // position under the root.
                        zipFile.AddDirectory(f, Path.Combine(directoryInFile, Path.GetFileName(f)));
                    }
                    else if (File.Exists(f))
                    {
                        // A file is stored inside directoryInFile under its own name.
                        zipFile.AddFile(f, directoryInFile);
                    }
                }

                // Saved once, after every path has been added; paths that are neither a file nor a
                // folder are skipped.
                zipFile.Save();
            }
            return true;
        }


        /// <summary>
        /// Decompress byte[]
        /// </summary>
        /// <returns>bytes array decompressed</returns>
        public static byte[] Decompress(byte[] zippedData)
        {
            byte[] output = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (MemoryStream original = new MemoryStream(zippedData))
                {
                    // zippedData must be GZip-format data; the whole output is collected in
                    // memory.
                    using (System.IO.Compression.GZipStream decompressionStream = new System.IO.Compression.GZipStream(original, System.IO.Compression.CompressionMode.Decompress))
                    {
                        decompressionStream.CopyTo(memoryStream);
                    }
                }
                output = memoryStream.ToArray();
            }
            return output;

        }

        /// <summary>
        /// Compress byte[]
        /// </summary>
        /// <returns> bytes array compressed</returns>
        public static byte[] Compress(byte[] plainData)
        {
            byte[] compressedData = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The GZipStream is disposed before ToArray, so its last block and trailer are
                // flushed into memoryStream.
                using (System.IO.Compression.GZipStream gZipStream = new System.IO.Compression.GZipStream(memoryStream, System.IO.Compression.CompressionMode.Compress))
                {
                    gZipStream.Write(plainData, 0, plainData.Length);
                }
                compressedData = memoryStream.ToArray();
            }
            return compressedData;
        }

        //liste des fichiers dans un zip
        public static IEnumerable<string> GetFilesInZip(string zipFileName)
        {
            var zipFile = ZipFile.Read(zipFileName);
            // Directory entries are left out; names are as stored in the archive, including their
            // folder parts.
            var ResultEnumerable = zipFile.Where(zipEntry => !zipEntry.IsDirectory).Select(zipEntry => zipEntry.FileName);
            zipFile.Dispose();
            return ResultEnumerable;
        }
    }
}
