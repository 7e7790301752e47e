/*
 * Instance view of directory operations, letting code list, create, test and delete folders by
 * path. DirectoryWrap forwards each member to System.IO.Directory.
 */
using System.Collections.Generic;
using System.IO;

namespace SupportToolSystemWrapper.Interfaces
{
    public interface IDirectory
    {
        IEnumerable<string> EnumerateFiles(string directoryName, string searchPattern);
        IEnumerable<string> EnumerateFiles(string directoryName, string searchPattern, SearchOption recursiveSearchOption);
        string[] GetDirectories(string directoryName, string searchPattern, SearchOption recursiveSearchOption);
        IDirectoryInfo CreateDirectory(string directoryName);
        bool Exists(string directoryName);
        string[] GetFiles(string targetDirectory, string searchPattern);
        void Delete(string directoryName, bool recursive);
    }
}
