/*
 * Starts the program described by StartInfo and waits for it. ExitCode can be read only after the
 * process has exited.
 */
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IProcess
    {
        int ExitCode { get; }
        IProcessStartInfo StartInfo { get; set; }

        void Start();
        void WaitForExit();
    }
}
