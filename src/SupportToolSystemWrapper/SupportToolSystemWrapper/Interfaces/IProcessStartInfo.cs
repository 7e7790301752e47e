/*
 * Read-only view of launch settings. StartInfo exposes the underlying ProcessStartInfo, which
 * ProcessWrap takes when its StartInfo is assigned.
 */
using System.Diagnostics;

namespace SupportToolSystemWrapper.Interfaces
{
    public interface IProcessStartInfo
    {
        string Arguments { get; }
        string FileName { get; }
        ProcessStartInfo StartInfo { get; }
        string WorkingDirectory { get; }
    }
}
