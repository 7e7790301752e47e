/*
 * Passes whole-file reads, writes and deletes by path straight to System.IO.File behind IFile.
 * Each call opens and closes the file itself, except CreateText, which leaves a writer open.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileWrap : IFile
    {
        public void AppendAllLines(string path, IEnumerable<string> contents)
        {
            // Creates the file if it is missing and writes each item followed by a line
            // terminator.
            File.AppendAllLines(path, contents); 
        }

        public void Delete(string fileName)
        {
            File.Delete(fileName);
        }

        public bool Exists(string fileName)
        {
            return File.Exists(fileName);
        }

        public void WriteAllText(string fileName, string contents, Encoding encoding)
        {
            File.WriteAllText(fileName, contents, encoding);
        }

        public void WriteAllText(string fileName, string contents)
        {
            // Without an encoding, File.WriteAllText writes UTF-8 without a byte order mark and
            // replaces any existing content.
            File.WriteAllText(fileName, contents);
        }

        public string ReadAllText(string path)
        {
            return File.ReadAllText(path);
        }

        public byte[] ReadAllBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        public IStreamWriter CreateText(string path)
        {
            // Creates or truncates the file and returns an open writer. The caller must dispose
            // StreamWriterInstance to flush and close the file.
            return new StreamWriterWrap(File.CreateText(path));
        }
    }
}
