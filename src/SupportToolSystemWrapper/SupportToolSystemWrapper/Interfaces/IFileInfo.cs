/*
 * Metadata and move for one file, with write times returned as IDateTime so they can be compared.
 */
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFileInfo
    {
        string FullName { get; }
        string Name { get; }
        IDateTime LastWriteTime { get; }
        IDateTime LastWriteTimeUtc { get; }
        long Length { get; }
        bool Exists { get; }
        void MoveTo(string fileName);
    }
}
