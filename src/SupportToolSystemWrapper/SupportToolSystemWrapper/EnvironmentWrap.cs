/*
 * Routes process-wide environment queries and the exit call through IEnvironment instead of the
 * static System.Environment class.
 */
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class EnvironmentWrap : IEnvironment
    {
        /// <summary>
        /// Only a getter is exposed, so code holding IEnvironment can read the process exit code
        /// but cannot set it.
        /// </summary>
        public int ExitCode
        {
            get => System.Environment.ExitCode;
        }

        public string NewLine
        {
            get => System.Environment.NewLine;
        }

        public void Exit(int code)
        {
            // Terminates the process with the given code, so no statement after this call runs.
            System.Environment.Exit(code);
        }

        public string[] GetCommandLineArgs()
        {
            return System.Environment.GetCommandLineArgs();
        }

        public string GetFolderPath(System.Environment.SpecialFolder specialFolder)
        {
            return System.Environment.GetFolderPath(specialFolder);
        }
    }
}
