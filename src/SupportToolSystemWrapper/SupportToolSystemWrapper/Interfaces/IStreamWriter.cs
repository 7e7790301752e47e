/*
 * Holder for an open StreamWriter; writing and disposing happen on StreamWriterInstance itself.
 */
using System.IO;

namespace SupportToolSystemWrapper.Interfaces
{
    public interface IStreamWriter
    {
        StreamWriter StreamWriterInstance { get; }
    }
}
