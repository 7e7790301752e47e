/*
 * Turns a path into an IDirectoryInfo after creating that directory on disk, so the returned
 * wrapper always points at an existing folder.
 */
using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class DirectoryInfoFactoryWrap : IDirectoryInfoFactory
    {
        public IDirectoryInfo Create(string directory)
        {
            var directoryInfo = new DirectoryInfo(directory);
            directoryInfo.Create();

            return new DirectoryInfoWrap(directoryInfo);
        }
    }
}
