namespace SupportToolSystemWrapper.Interfaces
{
    public interface IPath
    {
        string Combine(string baseFolderPath, string baseFileName);
        string GetDirectoryName(string archiveBaseFilePath);
        string GetFileName(string archiveBaseFilePath);
        string GetFileNameWithoutExtension(string archiveBaseFilePath);
        string GetTempPath();
        string GetExtension(string filePath);
    }
}
