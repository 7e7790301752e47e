using System.IO;

namespace SupportToolSystemWrapper
{
    public class PathWrap : Interfaces.IPath
    {
        public string Combine(string baseFolderPath, string baseFileName)
        {
            return Path.Combine(baseFolderPath, baseFileName);
        }

        public string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        public string GetFileName(string archiveBaseFilePath)
        {
            return Path.GetFileName(archiveBaseFilePath);
        }

        public string GetFileNameWithoutExtension(string archiveBaseFilePath)
        {
            return Path.GetFileNameWithoutExtension(archiveBaseFilePath);
        }

        public string GetTempPath()
        {
            return Path.GetTempPath();
        }

        public string GetExtension(string filePath)
        {
            return Path.GetExtension(filePath);
        }
    }
}
