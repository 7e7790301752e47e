/*
 * Runs a command in a chosen folder, appends a timestamped record of the command and its exit code
 * to runs.log there, then prints each top-level file's name, size and last write time. The folder
 * comes first in the arguments, followed by the command and its own arguments. Every step goes
 * through the wrapper interfaces, and the command's exit code becomes this program's exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            IEnvironment environment = new EnvironmentWrap();
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SupportToolSystemWrapper.Example FOLDER COMMAND [ARGS...]");
                environment.Exit(1);
            }

            IDirectoryInfo folder = new DirectoryInfoFactoryWrap().Create(args[0]);
            IProcess process = new ProcessWrap();
            process.StartInfo = new ProcessStartInfoWrap(new ProcessStartInfo(args[1], args.Skip(2)) { WorkingDirectory = args[0] });
            IDateTime started = new DateTimeWrap().Now;
            process.Start();
            process.WaitForExit();

            IPath path = new PathWrap();
            IFile file = new FileWrap();
            // For arguments logs git status with exit code 0, the text after the timestamp reads
            // git status (exit 0).
            string line = $"{started.ToString("yyyy-MM-dd HH:mm:ss")} {string.Join(" ", args.Skip(1))} (exit {process.ExitCode})";
            file.AppendAllLines(path.Combine(args[0], "runs.log"), new[] { line });

            // The listing runs after the append, so runs.log itself is listed with its new size.
            foreach (IFileInfo fileInfo in folder.GetFiles("*", SearchOption.TopDirectoryOnly))
            {
                Console.WriteLine($"{fileInfo.Name} {fileInfo.Length} {fileInfo.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss")}");
            }
            environment.Exit(process.ExitCode);
        }
    }
}
