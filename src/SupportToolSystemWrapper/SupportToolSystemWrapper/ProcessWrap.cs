/*
 * Owns one Process created together with the wrapper. Callers set StartInfo, call Start, then call
 * WaitForExit before reading ExitCode.
 */
using SupportToolSystemWrapper.Interfaces;
using System.Diagnostics;

namespace SupportToolSystemWrapper
{
    public class ProcessWrap : IProcess
    {
        readonly Process _process = new();

        public int ExitCode
        {
            get => _process.ExitCode;
        }

        public IProcessStartInfo StartInfo { 
            // Each get builds a new wrapper around the process's live ProcessStartInfo, while set
            // takes the inner ProcessStartInfo out of the given wrapper.
            get => new ProcessStartInfoWrap(_process.StartInfo);
            set => _process.StartInfo = value.StartInfo;
        }

        public void Start()
        {
            _process.Start();
        }

        public void WaitForExit()
        {
            _process.WaitForExit();
        }
    }
}
