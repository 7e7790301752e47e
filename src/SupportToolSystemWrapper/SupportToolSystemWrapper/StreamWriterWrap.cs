/*
 * Carries an open StreamWriter behind IStreamWriter. The wrapper has no Dispose, so the caller
 * must close StreamWriterInstance.
 */
using SupportToolSystemWrapper.Interfaces;
using System.IO;

namespace SupportToolSystemWrapper
{
    public class StreamWriterWrap : IStreamWriter
    {
        public StreamWriterWrap(StreamWriter streamWriter)
        {
            StreamWriterInstance = streamWriter;
        }

        public StreamWriter StreamWriterInstance { get; }
    }
}
