/*
 * Builds an IFileInfo for a path without requiring the file to exist.
 */
using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileInfoFactoryWrap : IFileInfoFactory
    {
        public IFileInfo Create(string filename)
        {
            return new FileInfoWrap(new FileInfo(filename));
        }
    }
}
