using System.IO;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileInfoFactoryWrap : IFileInfoFactory
    {
        public IFileInfo Create(string filename)
        {
            var fileInfo = new FileInfo(filename);
            return new FileInfoWrap(fileInfo);
        }
    }
}
