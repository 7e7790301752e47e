/*
 * Forwards events and settings to one FileSystemWatcher. Handlers added to Created or Deleted are
 * attached to the inner watcher and run on its thread-pool threads, not the caller's. Whoever
 * holds the wrapper must call Dispose to release the watcher.
 */
using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileSystemWatcherWrap : IFileSystemWatcher
    {
        private readonly FileSystemWatcher _fileSystemWatcher;

        public FileSystemWatcherWrap(FileSystemWatcher fileSystemWatcher)
        {
            _fileSystemWatcher = fileSystemWatcher;
        }

        /// <summary>
        /// The custom add and remove accessors pass each delegate straight to the inner watcher, so
        /// removing a handler here removes it from the watcher too.
        /// </summary>
        public event FileSystemEventHandler Created {
            add => _fileSystemWatcher.Created += value;
            remove => _fileSystemWatcher.Created -= value;
        }

        public event FileSystemEventHandler Deleted
        {
            add => _fileSystemWatcher.Deleted += value;
            remove => _fileSystemWatcher.Deleted -= value;
        }

        public bool EnableRaisingEvents
        {
            get => _fileSystemWatcher.EnableRaisingEvents;
            set => _fileSystemWatcher.EnableRaisingEvents = value;
        }

        public string Filter => _fileSystemWatcher.Filter;

        public bool IncludeSubdirectories
        {
            get => _fileSystemWatcher.IncludeSubdirectories;
            set => _fileSystemWatcher.IncludeSubdirectories = value;
        }

        public string Path => _fileSystemWatcher.Path;

        /// <summary>
        /// BeginInit and EndInit bracket a batch of property changes, so the watcher does not start
        /// watching until EndInit runs.
        /// </summary>
        public void BeginInit()
        {
            _fileSystemWatcher.BeginInit();
        }

        public void EndInit()
        {
            _fileSystemWatcher.EndInit();
        }

        public void Dispose()
        {
            _fileSystemWatcher.Dispose();
        }
    }
}
