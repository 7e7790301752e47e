/*
 * Forwards path parsing and the temp-folder lookup to System.IO.Path behind IPath.
 */
using System.IO;

namespace SupportToolSystemWrapper
{
    public class PathWrap : Interfaces.IPath
    {
        public string Combine(string baseFolderPath, string baseFileName)
        {
            // If baseFileName is rooted, Path.Combine drops baseFolderPath; for example,
            // Combine("logs", "/tmp/a.txt") returns "/tmp/a.txt".
            return Path.Combine(baseFolderPath, baseFileName);
        }

        public string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        public string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        public string GetFileNameWithoutExtension(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        public string GetTempPath()
        {
            return Path.GetTempPath();
        }

        public string GetExtension(string filePath)
        {
            // Returns the extension with its leading dot, for example ".log" for "run.log", or an
            // empty string when there is none.
            return Path.GetExtension(filePath);
        }
    }
}
