// Stand-in for Xceed.Zip: a zip file seen as a folder of files, each change written to the zip
// file at once. The zip work is done by the served DotNetZip (Ionic.Zip).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Xceed.FileSystem;

namespace Xceed.Zip
{
    public class ZipArchive : IDisposable
    {
        private readonly AbstractFile zipFile;
        internal ZipFile zip;

        /// <summary>Opens the zip file, or starts an empty archive when it does not exist yet.</summary>
        public ZipArchive(AbstractFile zipFile)
        {
            this.zipFile = zipFile;
            if (zipFile.Exists && zipFile.Size > 0)
            {
                using (Stream s = zipFile.OpenRead())
                {
                    MemoryStream copy = new MemoryStream();
                    s.CopyTo(copy);
                    copy.Position = 0;
                    zip = ZipFile.Read(copy);
                }
            }
            else
            {
                zip = new ZipFile();
                Save();
            }
        }

        public string Comment
        {
            get { return zip.Comment ?? string.Empty; }
            set { zip.Comment = value; Save(); }
        }

        private static string Normalize(string name)
        {
            return name.Replace('\\', '/').TrimStart('/');
        }

        internal ZipEntry Entry(string name)
        {
            return zip.Entries.FirstOrDefault(e => !e.IsDirectory && string.Equals(e.FileName, Normalize(name), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The file of that name in the archive, or null.</summary>
        public AbstractFile GetFile(string name)
        {
            ZipEntry entry = Entry(name);
            return entry == null ? null : new ZippedFile(this, entry.FileName);
        }

        /// <summary>Creates the file (empty); an existing one is emptied when overwrite is set.</summary>
        public AbstractFile CreateFile(string name, bool overwrite)
        {
            ZipEntry entry = Entry(name);
            if (entry != null && !overwrite) throw new IOException("The file " + name + " already exists in the archive.");
            string comment = entry == null ? null : entry.Comment;
            if (entry != null) zip.RemoveEntry(entry);
            entry = zip.AddEntry(Normalize(name), new byte[0]);
            entry.Comment = comment;
            Save();
            return new ZippedFile(this, entry.FileName);
        }

        /// <summary>Every file of the archive.</summary>
        public AbstractFile[] GetFiles(bool recursive)
        {
            return zip.Entries.Where(e => !e.IsDirectory && (recursive || !e.FileName.Contains("/"))).Select(e => (AbstractFile)new ZippedFile(this, e.FileName)).ToArray();
        }

        internal void Save()
        {
            MemoryStream data = new MemoryStream();
            zip.Save(data);
            using (Stream s = zipFile.OpenWrite(true))
            {
                data.WriteTo(s);
            }
            data.Position = 0;
            zip = ZipFile.Read(data);
        }

        public void Dispose()
        {
            zip.Dispose();
        }
    }

    public class ZippedFile : AbstractFile
    {
        private readonly ZipArchive archive;
        private string name;

        internal ZippedFile(ZipArchive archive, string name)
        {
            this.archive = archive;
            this.name = name;
        }

        private ZipEntry Entry
        {
            get
            {
                ZipEntry entry = archive.Entry(name);
                if (entry == null) throw new FileNotFoundException("The file " + name + " does not exist in the archive.");
                return entry;
            }
        }

        /// <summary>The name without folder; setting it renames the file in its folder.</summary>
        public override string Name
        {
            get { return Path.GetFileName(name); }
            set
            {
                string folder = name.Contains("/") ? name.Substring(0, name.LastIndexOf('/') + 1) : string.Empty;
                Entry.FileName = folder + value;
                name = folder + value;
                archive.Save();
            }
        }

        public override string FullName { get { return "/" + name; } }
        public override bool Exists { get { return archive.Entry(name) != null; } }
        public override long Size { get { return Entry.UncompressedSize; } }

        public string Comment
        {
            get { return Entry.Comment ?? string.Empty; }
            set { Entry.Comment = value; archive.Save(); }
        }

        public override DateTime CreationDateTime
        {
            get { return Entry.CreationTime; }
            set { ZipEntry e = Entry; e.SetEntryTimes(value, e.AccessedTime, e.ModifiedTime); archive.Save(); }
        }

        public override DateTime LastWriteDateTime
        {
            get { return Entry.LastModified; }
            set { Entry.LastModified = value; archive.Save(); }
        }

        public override Stream OpenRead()
        {
            MemoryStream data = new MemoryStream();
            Entry.Extract(data);
            data.Position = 0;
            return data;
        }

        public override Stream OpenWrite(bool overwrite)
        {
            MemoryStream start = new MemoryStream();
            if (!overwrite) Entry.Extract(start);
            return new WriteStream(this, start);
        }

        public override void Delete()
        {
            archive.zip.RemoveEntry(Entry);
            archive.Save();
        }

        /// <summary>Collects what is written and stores it in the archive when closed.</summary>
        private class WriteStream : MemoryStream
        {
            private ZippedFile file;

            public WriteStream(ZippedFile file, MemoryStream start)
            {
                this.file = file;
                start.WriteTo(this);
            }

            protected override void Dispose(bool disposing)
            {
                if (file != null)
                {
                    ZipEntry old = file.Entry;
                    string comment = old.Comment;
                    DateTime created = old.CreationTime;
                    file.archive.zip.RemoveEntry(old);
                    ZipEntry entry = file.archive.zip.AddEntry(file.name, ToArray());
                    entry.Comment = comment;
                    entry.SetEntryTimes(created, DateTime.Now, DateTime.Now);
                    file.archive.Save();
                    file = null;
                }
                base.Dispose(disposing);
            }
        }
    }
}
