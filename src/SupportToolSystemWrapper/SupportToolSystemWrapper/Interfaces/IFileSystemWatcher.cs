/*
 * Watcher over one path and filter that reports created and deleted files. The interface does not
 * extend IDisposable, so callers must call Dispose explicitly instead of relying on using.
 */
using System.IO;

namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFileSystemWatcher
    {
        event FileSystemEventHandler Created;
        event FileSystemEventHandler Deleted;
        bool EnableRaisingEvents { get; set; }
        string Filter { get; }
        bool IncludeSubdirectories { get; set; }
        string Path { get; }

        void BeginInit();
        void EndInit();
        void Dispose();
    }
}
