/*
 * Whole-file operations by path: append, write, read, test and delete. CreateText returns an
 * IStreamWriter whose underlying StreamWriter handles streamed writes.
 */
using System.Collections.Generic;
using System.Text;

namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFile
    {
        void AppendAllLines(string path, IEnumerable<string> contents);
        void Delete(string fileName);
        bool Exists(string fileName);
        void WriteAllText(string fileName, string contents, Encoding encoding);
        void WriteAllText(string fileName, string contents);
        string ReadAllText(string path);
        byte[] ReadAllBytes(string path);
        IStreamWriter CreateText(string path);
    }
}
