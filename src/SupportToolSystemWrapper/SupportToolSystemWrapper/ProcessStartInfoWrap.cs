/*
 * Read-only view over one ProcessStartInfo. Each property reads the wrapped object when accessed,
 * so later changes to that object show through.
 */
using System.Diagnostics;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{               
    public class ProcessStartInfoWrap : IProcessStartInfo
    {
        public ProcessStartInfoWrap(ProcessStartInfo processStartInfo)
        {
            StartInfo = processStartInfo;
        }

        public string Arguments => StartInfo.Arguments;

        public string FileName => StartInfo.FileName;

        /// <summary>
        /// Exposes the wrapped object so that ProcessWrap can hand it to its Process when StartInfo
        /// is set.
        /// </summary>
        public ProcessStartInfo StartInfo { get; }

        public string WorkingDirectory => StartInfo.WorkingDirectory;
    }
}
