/*
 * Path string helpers plus the temp-folder lookup, which PathWrap forwards to System.IO.Path. None
 * of them checks that a path exists.
 */
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IPath
    {
        string Combine(string baseFolderPath, string baseFileName);
        string GetDirectoryName(string path);
        string GetFileName(string path);
        string GetFileNameWithoutExtension(string path);
        string GetTempPath();
        string GetExtension(string filePath);
    }
}
