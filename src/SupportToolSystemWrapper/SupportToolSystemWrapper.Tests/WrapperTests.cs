/*
 * xUnit tests that drive the system wrappers against the real machine and compare their results
 * with direct System.IO, Environment and DateTime calls. The field initializer gives each test
 * instance its own randomly named temp folder, and Dispose deletes it recursively, so files from
 * one test never reach another.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using SupportToolSystemWrapper.Interfaces;
using Xunit;

namespace SupportToolSystemWrapper.Tests
{
    public class WrapperTests : IDisposable
    {
        /// <summary>
        /// FullName stores an absolute path, which the later path checks on listed files, start
        /// info and the watcher compare against.
        /// </summary>
        readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ClockGivesNowPartsDifferencesAndFormats()
        {
            IDateTime clock = new DateTimeWrap();
            IDateTime before = clock.UtcNow;
            // Because 2024 is a leap year, February 29 is valid and March 1 is exactly one day
            // later.
            IDateTime date = new DateTimeWrap(2024, 2, 29, 13, 45, 10);
            IDateTime nextDay = new DateTimeWrap(2024, 3, 1, 13, 45, 10);

            // Now is converted to UTC before subtracting the earlier UtcNow. A local value left
            // unconverted would be off by the zone offset on machines outside UTC and fall outside
            // the range.
            Assert.InRange(clock.Now.ToUniversalTime().Subtract(before), TimeSpan.Zero, TimeSpan.FromMinutes(1));
            Assert.Equal(DateTimeKind.Utc, clock.UtcNow.DateTimeInstance.Kind);
            Assert.Equal(2024, date.Year);
            Assert.Equal(2, date.Month);
            Assert.Equal(new DateTime(2024, 2, 29, 13, 45, 10).Ticks, date.Ticks);
            Assert.True(date.CompareTo(nextDay) < 0);
            Assert.Equal(TimeSpan.FromDays(1), nextDay.Subtract(date));
            Assert.Equal("2024-02-29 13:45", date.ToString("yyyy-MM-dd HH:mm"));
            // The invariant culture's default pattern is month/day/year followed by a 24-hour
            // time.
            Assert.Equal("02/29/2024 13:45:10", date.ToString(CultureInfo.InvariantCulture));
            Assert.Equal(DateTimeKind.Utc, date.ToUniversalTime().DateTimeInstance.Kind);
        }

        [Fact]
        public void FileWritesReadsAppendsCreatesAndDeletes()
        {
            IFile file = new FileWrap();
            string text = Path.Combine(_folder, "text.txt");
            string created = Path.Combine(_folder, "created.txt");

            // ASCII cannot encode é, so the encoder substitutes '?' and the file holds the bytes
            // of caf?.
            file.WriteAllText(text, "caf\u00e9", Encoding.ASCII);
            Assert.Equal(Encoding.ASCII.GetBytes("caf?"), file.ReadAllBytes(text));
            file.WriteAllText(text, "one");
            file.AppendAllLines(text, new[] { "two" });
            // AppendAllLines adds "two" and a line break directly after "one" with no separator,
            // giving onetwo plus a newline.
            Assert.Equal("onetwo" + Environment.NewLine, file.ReadAllText(text));

            IStreamWriter writer = file.CreateText(created);
            writer.StreamWriterInstance.Write("written");
            // Disposing flushes the buffered text and releases the file before it is read back.
            writer.StreamWriterInstance.Dispose();
            Assert.Equal("written", file.ReadAllText(created));

            file.Delete(text);
            Assert.False(file.Exists(text));
            Assert.True(file.Exists(created));
        }

        [Fact]
        public void DirectoryCreatesListsAndDeletesWithSubfolders()
        {
            IDirectory directory = new DirectoryWrap();
            string top = Path.Combine(_folder, "top");
            string sub = Path.Combine(top, "sub");
            directory.CreateDirectory(sub);
            File.WriteAllText(Path.Combine(top, "a.txt"), "");
            File.WriteAllText(Path.Combine(top, "b.log"), "");
            File.WriteAllText(Path.Combine(sub, "c.txt"), "");

            Assert.True(directory.Exists(sub));
            // Without a search option only the top folder is searched, so b.log fails the pattern
            // and sub/c.txt is out of scope.
            Assert.Equal(new[] { Path.Combine(top, "a.txt") }, directory.GetFiles(top, "*.txt"));
            Assert.Equal(new[] { Path.Combine(top, "a.txt") }, directory.EnumerateFiles(top, "*.txt"));
            // With AllDirectories, a.txt and sub/c.txt both match, giving 2.
            Assert.Equal(2, directory.EnumerateFiles(top, "*.txt", SearchOption.AllDirectories).Count());
            Assert.Equal(new[] { sub }, directory.GetDirectories(top, "*", SearchOption.AllDirectories));

            // The recursive flag is needed because top still holds files and a subfolder.
            directory.Delete(top, true);
            Assert.False(directory.Exists(top));
        }

        [Fact]
        public void InfoFactoriesCreateFolderListFilesAndMoveThem()
        {
            string path = Path.Combine(_folder, "info", "a.txt");
            string moved = Path.Combine(_folder, "moved.txt");
            // File.WriteAllText on the next line needs the info folder to exist, which this Create
            // call is expected to supply.
            IDirectoryInfo folder = new DirectoryInfoFactoryWrap().Create(Path.Combine(_folder, "info"));
            File.WriteAllText(path, "12345");

            IFileInfo listed = Assert.Single(folder.GetFiles("*.txt", SearchOption.TopDirectoryOnly));
            Assert.Equal(path, listed.FullName);
            Assert.Equal("a.txt", listed.Name);
            // "12345" is written as five single-byte characters, so the length is 5.
            Assert.Equal(5, listed.Length);
            Assert.Equal(File.GetLastWriteTime(path), listed.LastWriteTime.DateTimeInstance);
            Assert.Equal(File.GetLastWriteTimeUtc(path), listed.LastWriteTimeUtc.DateTimeInstance);

            // Fresh FileInfo objects from the factory check both paths after the move.
            listed.MoveTo(moved);
            IFileInfoFactory files = new FileInfoFactoryWrap();
            Assert.False(files.Create(path).Exists);
            Assert.True(files.Create(moved).Exists);
        }

        [Fact]
        public void PathSplitsAndCombines()
        {
            IPath path = new PathWrap();
            string file = path.Combine("dir", "name.tar.gz");

            Assert.Equal("dir" + Path.DirectorySeparatorChar + "name.tar.gz", file);
            Assert.Equal("dir", path.GetDirectoryName(file));
            Assert.Equal("name.tar.gz", path.GetFileName(file));
            // Only the last extension is stripped: name.tar.gz becomes name.tar, and the extension
            // is .gz.
            Assert.Equal("name.tar", path.GetFileNameWithoutExtension(file));
            Assert.Equal(".gz", path.GetExtension(file));
            Assert.Equal(Path.GetTempPath(), path.GetTempPath());
        }

        [Fact]
        public void EnvironmentReadsTheProcessEnvironment()
        {
            IEnvironment environment = new EnvironmentWrap();
            // ExitCode is process-wide, so the old value is saved and restored in finally to leave
            // the test host's exit code as it was.
            int exitCode = Environment.ExitCode;
            try
            {
                Environment.ExitCode = 5;
                Assert.Equal(5, environment.ExitCode);
            }
            finally
            {
                Environment.ExitCode = exitCode;
            }
            Assert.Equal(Environment.NewLine, environment.NewLine);
            Assert.Equal(Environment.GetCommandLineArgs(), environment.GetCommandLineArgs());
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
        }

        [Fact]
        public void ProcessRunsWithItsStartInfoAndGivesExitCode()
        {
            IProcess process = new ProcessWrap();
            // Running sh -c "exit 3" makes the shell exit with code 3, so the test needs sh on the
            // PATH.
            process.StartInfo = new ProcessStartInfoWrap(new ProcessStartInfo("sh", "-c \"exit 3\"") { WorkingDirectory = _folder });

            Assert.Equal("sh", process.StartInfo.FileName);
            Assert.Equal("-c \"exit 3\"", process.StartInfo.Arguments);
            Assert.Equal(_folder, process.StartInfo.WorkingDirectory);
            process.Start();
            process.WaitForExit();
            Assert.Equal(3, process.ExitCode);
        }

        [Fact]
        public void WatcherRaisesCreatedAndDeletedForMatchingFilesOnly()
        {
            IFileSystemWatcher watcher = new FileSystemWatcherFactory().Create(_folder, "*.txt");
            var created = new ConcurrentQueue<string>();
            var deleted = new ManualResetEventSlim();
            watcher.Created += (sender, e) => created.Enqueue(e.Name);
            watcher.Deleted += (sender, e) => deleted.Set();
            try
            {
                // BeginInit and EndInit bracket the settings so the watcher starts watching only
                // once all of them are applied.
                watcher.BeginInit();
                watcher.IncludeSubdirectories = true;
                watcher.EnableRaisingEvents = true;
                watcher.EndInit();
                Assert.Equal(_folder, watcher.Path);
                Assert.Equal("*.txt", watcher.Filter);
                Assert.True(watcher.IncludeSubdirectories);
                Assert.True(watcher.EnableRaisingEvents);

                // ignored.log does not match *.txt, so it must not appear among the created names.
                File.WriteAllText(Path.Combine(_folder, "ignored.log"), "");
                File.WriteAllText(Path.Combine(_folder, "seen.txt"), "");
                File.Delete(Path.Combine(_folder, "seen.txt"));

                // The Deleted signal is the only sync point; the check below relies on the Created
                // event for seen.txt having been handled before it.
                Assert.True(deleted.Wait(TimeSpan.FromSeconds(10)));
                Assert.Equal(new[] { "seen.txt" }, created);
            }
            finally
            {
                // Disposing in finally stops the watcher even when an assertion fails, before
                // Dispose removes the folder.
                watcher.Dispose();
            }
        }
    }
}
