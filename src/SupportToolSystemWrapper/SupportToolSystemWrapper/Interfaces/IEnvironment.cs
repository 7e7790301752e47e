/*
 * Process-wide environment values, the exit call and special-folder lookup, implemented by
 * EnvironmentWrap.
 */
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IEnvironment
    {
        int ExitCode { get; }
        string NewLine { get; }

        void Exit(int code);
        string[] GetCommandLineArgs();
        string GetFolderPath(System.Environment.SpecialFolder specialFolder);
    }
}
