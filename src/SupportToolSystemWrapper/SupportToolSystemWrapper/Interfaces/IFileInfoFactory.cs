/*
 * Builds an IFileInfo from a file name; FileInfoFactoryWrap does not require the file to exist.
 */
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFileInfoFactory
    {
        IFileInfo Create(string filename);
    }
}
