// Stand-in for Xceed.FileSystem: the file abstraction the zip archive hands out, and a disk file.
using System;
using System.IO;

namespace Xceed.FileSystem
{
    public abstract class AbstractFile : FileSystemItem
    {
        public abstract string Name { get; set; }
        public abstract string FullName { get; }
        public abstract bool Exists { get; }
        public abstract long Size { get; }
        public abstract DateTime CreationDateTime { get; set; }
        public abstract DateTime LastWriteDateTime { get; set; }
        public abstract Stream OpenRead();
        /// <summary>Opens the file for writing; overwrite replaces the content, else the stream is appended to.</summary>
        public abstract Stream OpenWrite(bool overwrite);
        public abstract void Delete();
    }

    public class DiskFile : AbstractFile
    {
        private string path;

        public DiskFile(string fullName) { path = fullName; }

        public override string Name
        {
            get { return Path.GetFileName(path); }
            set { string to = Path.Combine(Path.GetDirectoryName(path), value); File.Move(path, to); path = to; }
        }
        public override string FullName { get { return path; } }
        public override bool Exists { get { return File.Exists(path); } }
        public override long Size { get { return new FileInfo(path).Length; } }
        public override DateTime CreationDateTime { get { return File.GetCreationTime(path); } set { File.SetCreationTime(path, value); } }
        public override DateTime LastWriteDateTime { get { return File.GetLastWriteTime(path); } set { File.SetLastWriteTime(path, value); } }
        public override Stream OpenRead() { return File.OpenRead(path); }
        public override Stream OpenWrite(bool overwrite) { return new FileStream(path, overwrite ? FileMode.Create : FileMode.Append, FileAccess.Write); }
        public override void Delete() { File.Delete(path); }
    }
}
