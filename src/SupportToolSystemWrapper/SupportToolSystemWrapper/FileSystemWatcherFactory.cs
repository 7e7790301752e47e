using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileSystemWatcherFactory
    {
        public IFileSystemWatcher Create(string path, string filter)
        {
            var fileSystemWatcher = new FileSystemWatcher(path, filter);
            return new FileSystemWatcherWrap(fileSystemWatcher);
        }
    }
}
