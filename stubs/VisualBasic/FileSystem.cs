// Stand-in for Microsoft.VisualBasic.FileIO.FileSystem (Microsoft.VisualBasic runtime, absent from Debian's Mono).
// Written from how this project's code uses it: FileSystem.CopyDirectory(source, destination) only.
using System;
using System.IO;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>File system helpers.</summary>
    public static class FileSystem
    {
        /// <summary>
        /// Copies a directory with all its files and subdirectories. The destination is created when missing;
        /// an existing destination is merged into. A file that already exists at the destination is not
        /// overwritten: an IOException is thrown after the other files have been copied.
        /// </summary>
        public static void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName)
        {
            // An empty name throws ArgumentNullException in this stub, while the .NET
            // Microsoft.VisualBasic CopyDirectory throws ArgumentException for a zero-length path
            // and ArgumentNullException only for null.
            if (string.IsNullOrEmpty(sourceDirectoryName))
            {
                throw new ArgumentNullException("sourceDirectoryName");
            }
            if (string.IsNullOrEmpty(destinationDirectoryName))
            {
                throw new ArgumentNullException("destinationDirectoryName");
            }

            string source = Path.GetFullPath(sourceDirectoryName).TrimEnd(Path.DirectorySeparatorChar);
            string destination = Path.GetFullPath(destinationDirectoryName).TrimEnd(Path.DirectorySeparatorChar);

            if (!Directory.Exists(source))
            {
                throw new DirectoryNotFoundException("Could not find directory '" + sourceDirectoryName + "'.");
            }
            if (File.Exists(destination))
            {
                throw new IOException("The destination '" + destinationDirectoryName + "' is an existing file.");
            }
            if (string.Equals(source, destination, StringComparison.Ordinal))
            {
                throw new IOException("The source and destination directories are the same.");
            }
            if (destination.StartsWith(source + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                throw new InvalidOperationException("The destination directory is inside the source directory.");
            }

            string firstConflict = null;
            CopyTree(source, destination, ref firstConflict);
            if (firstConflict != null)
            {
                throw new IOException("Could not complete the operation on some files and directories: '"
                    + firstConflict + "' already exists.");
            }
        }

        private static void CopyTree(string source, string destination, ref string firstConflict)
        {
            Directory.CreateDirectory(destination);

            foreach (string file in Directory.GetFiles(source))
            {
                string target = Path.Combine(destination, Path.GetFileName(file));
                if (File.Exists(target) || Directory.Exists(target))
                {
                    if (firstConflict == null)
                    {
                        firstConflict = target;
                    }
                    continue;
                }
                File.Copy(file, target);
            }

            foreach (string dir in Directory.GetDirectories(source))
            {
                CopyTree(dir, Path.Combine(destination, Path.GetFileName(dir)), ref firstConflict);
            }
        }
    }
}
