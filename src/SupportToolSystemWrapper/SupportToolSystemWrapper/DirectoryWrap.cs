/*
 * Exposes the static System.IO.Directory calls through the instance interface IDirectory, passing
 * arguments and results straight through, so code written against IDirectory can run against a
 * substitute.
 */
using System.Collections.Generic;
using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class DirectoryWrap : IDirectory
    {
        public IDirectoryInfo CreateDirectory(string directoryName)
        {
            // Directory.CreateDirectory also returns a DirectoryInfo when the folder already
            // exists, so this call never fails just because the folder is there.
            return new DirectoryInfoWrap(Directory.CreateDirectory(directoryName));
        }

        public void Delete(string directoryName, bool recursive)
        {
            // With recursive false, the call throws when the directory still holds files or
            // subdirectories.
            Directory.Delete(directoryName, recursive);
        }

        /// <summary>
        /// The two EnumerateFiles overloads return lazy sequences that read the disk as the caller
        /// iterates, unlike GetFiles, which builds the full array before returning.
        /// </summary>
        public IEnumerable<string> EnumerateFiles(string directoryName, string searchPattern)
        {
            return Directory.EnumerateFiles(directoryName, searchPattern);
        }

        public IEnumerable<string> EnumerateFiles(string directoryName, string searchPattern, SearchOption recursiveSearchOption)
        {
            return Directory.EnumerateFiles(directoryName, searchPattern, recursiveSearchOption);
        }

        public bool Exists(string directoryName)
        {
            return Directory.Exists(directoryName);
        }

        public string[] GetDirectories(string directoryName, string searchPattern, SearchOption recursiveSearchOption)
        {
            return Directory.GetDirectories(directoryName, searchPattern, recursiveSearchOption);
        }

        public string[] GetFiles(string targetDirectory, string searchPattern)
        {
            return Directory.GetFiles(targetDirectory, searchPattern);
        }
    }
}
