/*
 * Directory handle that lists its files as IFileInfo, matching a pattern at the chosen search
 * depth.
 */
using System.IO;

namespace SupportToolSystemWrapper.Interfaces
{
    public interface IDirectoryInfo
    {
        IFileInfo[] GetFiles(string pattern, SearchOption searchOption);
    }
}
