/*
 * Turns a directory path into an IDirectoryInfo; DirectoryInfoFactoryWrap also creates the folder.
 */
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IDirectoryInfoFactory
    {
        IDirectoryInfo Create(string directory);
    }
}
