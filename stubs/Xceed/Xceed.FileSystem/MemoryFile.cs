// Stand-in for Xceed.FileSystem's FileSystemItem, MemoryFile and StreamFile: files kept in memory or
// read from a stream the caller hands over.
using System;
using System.IO;

namespace Xceed.FileSystem
{
    /// <summary>A file or folder of a file system.</summary>
    public abstract class FileSystemItem
    {
    }

    /// <summary>A file whose bytes live in memory; each write replaces (or appends to) them.</summary>
    public class MemoryFile : AbstractFile
    {
        private byte[] _data;
        private string _name = "memory";

        public MemoryFile() { CreationDateTime = LastWriteDateTime = DateTime.Now; }

        public override string Name { get { return _name; } set { _name = value; } }
        public override string FullName { get { return _name; } }
        public override bool Exists { get { return _data != null; } }
        public override long Size { get { return _data == null ? 0 : _data.Length; } }
        public override DateTime CreationDateTime { get; set; }
        public override DateTime LastWriteDateTime { get; set; }
        public override Stream OpenRead() { return new MemoryStream(_data ?? new byte[0], false); }
        public override Stream OpenWrite(bool overwrite) { return new WriteStream(this, overwrite || _data == null ? new byte[0] : _data); }
        public override void Delete() { _data = null; }

        private class WriteStream : MemoryStream
        {
            private readonly MemoryFile _file;
            public WriteStream(MemoryFile file, byte[] start) { _file = file; Write(start, 0, start.Length); }
            protected override void Dispose(bool disposing)
            {
                if (disposing) { _file._data = ToArray(); _file.LastWriteDateTime = DateTime.Now; }
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>A file read from a stream given by the caller (its bytes are taken when made).</summary>
    public class StreamFile : MemoryFile
    {
        public StreamFile(Stream stream)
        {
            using (Stream target = OpenWrite(true))
                stream.CopyTo(target);
        }
    }
}
