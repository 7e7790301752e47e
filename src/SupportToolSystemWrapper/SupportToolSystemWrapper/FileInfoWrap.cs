/*
 * Adapts a FileInfo to IFileInfo and wraps its write timestamps in DateTimeWrap, so they can be
 * compared through IDateTime.
 */
using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileInfoWrap : IFileInfo
    {
        private readonly FileInfo _fileInfo;

        public FileInfoWrap(string fileName)
        {
            _fileInfo = new FileInfo(fileName);
        }

        public FileInfoWrap(FileInfo fileInfo)
        {
            _fileInfo = fileInfo;
        }

        public string FullName => _fileInfo.FullName;

        public string Name => _fileInfo.Name;

        /// <summary>
        /// Builds a new DateTimeWrap on each read, around the local and UTC write times
        /// respectively.
        /// </summary>
        public IDateTime LastWriteTime => new DateTimeWrap(_fileInfo.LastWriteTime);

        public IDateTime LastWriteTimeUtc => new DateTimeWrap(_fileInfo.LastWriteTimeUtc);

        public long Length => _fileInfo.Length;

        public void MoveTo(string fileName)
        {
            _fileInfo.MoveTo(fileName);
        }

        /// <summary>
        /// FileInfo caches file state after first access, so Exists and Length can describe the
        /// file as it was then rather than now.
        /// </summary>
        public bool Exists
        {
            get => _fileInfo.Exists;
        }
    }
}
