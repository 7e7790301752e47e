/*
 * Creates a watcher wrapper for the files matching filter under path. It raises no events until
 * EnableRaisingEvents is set to true.
 */
using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileSystemWatcherFactory
    {
        public IFileSystemWatcher Create(string path, string filter)
        {
            return new FileSystemWatcherWrap(new FileSystemWatcher(path, filter));
        }
    }
}
