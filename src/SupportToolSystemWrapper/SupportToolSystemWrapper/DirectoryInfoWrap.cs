/*
 * Adapts a DirectoryInfo to IDirectoryInfo and returns matched files as IFileInfo wrappers.
 */
using SupportToolSystemWrapper.Interfaces;
using System.IO;
using System.Linq;

namespace SupportToolSystemWrapper
{
    public class DirectoryInfoWrap : IDirectoryInfo
    {
        private readonly DirectoryInfo _directoryInfo;

        public DirectoryInfoWrap(DirectoryInfo directoryInfo)
        {
            _directoryInfo = directoryInfo;
        }

        public IFileInfo[] GetFiles(string pattern, SearchOption searchOption)
        {
            // Runs the search eagerly and wraps each FileInfo in a FileInfoWrap. The cast makes
            // Select produce IFileInfo, so ToArray yields IFileInfo[] rather than FileInfoWrap[].
            return _directoryInfo
                .GetFiles(pattern, searchOption)
                .Select(fileInfo => (IFileInfo)new FileInfoWrap(fileInfo))
                .ToArray();
        }
    }
}
