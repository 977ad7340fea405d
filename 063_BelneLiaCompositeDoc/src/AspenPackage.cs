using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using Xceed.Zip;
using Xceed.FileSystem;

using System.Xml;

// Syntax of the package info (xml) format, kept in the zip archive comment:
//	<Package>
//		<ManifestVersion></ManifestVersion>
//		<ID></ID>
//		<RootUri></RootUri>
//		<Comments></Comments>
//		<Prerequisites></Prerequisites>
//	</Package>

namespace BelneLia.CompositeDoc
{
    /// <summary>
    /// A composite document: a zip file whose entries are the parts, each entry carrying its part
    /// info in its comment, and the package info in the archive comment.
    /// </summary>
    public class AspenPackage : IPackage
    {
        private const int CurrentManifestVersion = 5;

        private ZipArchive m_Archive;
        private List<AspenPart> m_Parts = new List<AspenPart>();
        private string m_LocalFileName = "";
        private string m_OriginalFileName = "";
        private string m_RootUri = "";
        private string m_ID = "";
        private string m_Comments = "";
        private string m_Prerequisites = "";
        private int m_ManifestVersion = CurrentManifestVersion;
        private string m_TempFileName;

        internal ZipArchive Archive
        {
            get { return m_Archive; }
        }

        public int ManifestVersion { get { return m_ManifestVersion; } }
        public string ID { get { return m_ID; } }
        public string LocalFileName { get { return m_LocalFileName; } }
        public string OriginalFileName { get { return m_OriginalFileName; } }
        public string RootUri { get { return m_RootUri; } }

        public IPart RootPart
        {
            get { return m_Parts.Find(p => p.IsRoot || p.Uri == m_RootUri); }
            set { SetRootUri(value == null ? "" : value.Uri); }
        }

        /// <summary>The root part, or null when the package has none.</summary>
        public IPart GetRootPart()
        {
            return RootPart;
        }

        public string Comments
        {
            get { return m_Comments; }
            set { m_Comments = value ?? ""; Touch(); }
        }

        public string Prerequsities
        {
            get { return m_Prerequisites; }
            set { m_Prerequisites = value ?? ""; Touch(); }
        }

        /// <summary>The uncompressed size of all parts held in the package.</summary>
        public long Size
        {
            get
            {
                long size = 0;
                foreach (AspenPart part in m_Parts)
                {
                    if (!part.IsLinkOnly && part.Size > 0)
                        size += part.Size;
                }
                return size;
            }
        }

        public bool Open(string filePath, FileMode mode)
        {
            return Open(filePath, mode, false);
        }

        /// <summary>
        /// Opens (or, with Create, CreateNew or a missing file and OpenOrCreate, creates) the
        /// package file and reads its parts.
        /// </summary>
        public bool Open(string filePath, FileMode mode, bool checkWriteAccess)
        {
            Close();
            bool exists = File.Exists(filePath);
            if ((mode == FileMode.Open && !exists) || (mode == FileMode.CreateNew && exists))
                return false;
            if (checkWriteAccess && exists && (File.GetAttributes(filePath) & FileAttributes.ReadOnly) != 0)
                return false;
            if (mode == FileMode.Create || mode == FileMode.Truncate)
                File.Delete(filePath);

            m_LocalFileName = filePath;
            if (m_OriginalFileName.Length == 0)
                m_OriginalFileName = filePath;
            m_Archive = new ZipArchive(new DiskFile(filePath));
            if (m_Archive.Comment.Length == 0)
            {
                m_ID = Guid.NewGuid().ToString();
                WritePackageInfo();
            }
            else
            {
                ReadPackageInfo();
            }
            ReadParts();
            return true;
        }

        /// <summary>Opens a package held in a stream, through a temporary copy.</summary>
        public bool OpenStream(Stream stream)
        {
            string temp = Path.GetTempFileName();
            using (FileStream fs = File.Create(temp))
            {
                stream.CopyTo(fs);
            }
            m_OriginalFileName = "";
            bool opened = Open(temp, FileMode.Open);
            m_TempFileName = temp;
            return opened;
        }

        public void Close()
        {
            if (m_Archive != null)
            {
                m_Archive.Dispose();
                m_Archive = null;
            }
            m_Parts.Clear();
            if (m_TempFileName != null)
            {
                File.Delete(m_TempFileName);
                m_TempFileName = null;
            }
        }

        public IPart CreateRootPart(string partUri, string contentType)
        {
            AspenPart part = new AspenPart(this, partUri, contentType, true, true, Path.IsPathRooted(partUri));
            SetRootUri(part.Uri);
            part.LoadFromData(new byte[0]);
            AddPart(part);
            return part;
        }

        public IPart CreateRootPartWithSpecifiedUri(string absPartUriInCompfile, string actualPathToFileOnDisk, string contentType)
        {
            AspenPart part = new AspenPart(this, absPartUriInCompfile, contentType, true, true, false);
            SetRootUri(part.Uri);
            if (!part.LoadFromFile(actualPathToFileOnDisk))
                part.LoadFromData(new byte[0]);
            AddPart(part);
            return part;
        }

        public bool SetRootUri(string path)
        {
            m_RootUri = path ?? "";
            Touch();
            return GetPart(m_RootUri) != null;
        }

        public IPart CreatePart(string absPath, string contentType, bool isRequired)
        {
            return CreatePart(absPath, contentType, isRequired, false);
        }

        public IPart CreatePart(string absPath, string contentType, bool isRequired, bool forcePartToBeLinked)
        {
            if (forcePartToBeLinked)
                return CreateLinkedPart(absPath, contentType, isRequired);
            return CreateEmbeddedPart(absPath, contentType, isRequired);
        }

        public IPart CreatePartWithSpecifiedUri(string uriForPartInCompFile, string absPathToFileOnDisk, string contentType, bool isRequired)
        {
            return CreateEmbeddedPart(absPathToFileOnDisk, contentType, isRequired, uriForPartInCompFile);
        }

        /// <summary>Copies the file into the package, stored under uriForPartInCompFile.</summary>
        public IPart CreateEmbeddedPart(string absPathToFileOnDisk, string contentType, bool isRequired, string uriForPartInCompFile)
        {
            AspenPart part = new AspenPart(this, uriForPartInCompFile, contentType, false, isRequired, false, true);
            if (!part.LoadFromFile(absPathToFileOnDisk) && !part.LoadFromData(new byte[0]))
                return null;
            AddPart(part);
            return part;
        }

        /// <summary>Copies the file into the package, stored under its file name.</summary>
        public IPart CreateEmbeddedPart(string absPathToFileOnDisk, string contentType, bool isRequired)
        {
            return CreateEmbeddedPart(absPathToFileOnDisk, contentType, isRequired, Path.GetFileName(absPathToFileOnDisk));
        }

        /// <summary>Records the file in the package by its path; its content stays on disk.</summary>
        public IPart CreateLinkedPart(string absPathToFileOnDisk, string contentType, bool isRequired)
        {
            AspenPart part = new AspenPart(this, absPathToFileOnDisk, contentType, false, isRequired, true);
            if (!part.LoadFromFile(absPathToFileOnDisk))
                return null;
            AddPart(part);
            return part;
        }

        public bool DeletePart(string partUri)
        {
            AspenPart part = GetPart(partUri) as AspenPart;
            if (part == null)
                return false;
            AbstractFile file = m_Archive.GetFile(part.Uri);
            if (file != null)
                file.Delete();
            m_Parts.Remove(part);
            Touch();
            return true;
        }

        public IPart GetPart(string partUri)
        {
            return m_Parts.Find(p => string.Equals(p.Uri, partUri, StringComparison.OrdinalIgnoreCase));
        }

        public IPart[] GetParts()
        {
            return m_Parts.ToArray();
        }

        /// <summary>Writes every part held in the package into the folder.</summary>
        public bool SaveToDirectory(string dirPath)
        {
            foreach (AspenPart part in m_Parts)
            {
                if (part.IsLinkOnly)
                    continue;
                string target = Path.Combine(dirPath, part.Uri.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (!part.SaveToFile(target))
                    return false;
            }
            return true;
        }

        /// <summary>Reads the parts again from the package file.</summary>
        public bool RefreshContents()
        {
            ReadParts();
            return true;
        }

        public bool ShowManifest(IntPtr parentWindow)
        {
            using (ManifestForm form = new ManifestForm(this))
            {
                if (parentWindow != IntPtr.Zero)
                    form.ShowDialog(new NativeWindowOwner(parentWindow));
                else
                    form.ShowDialog();
            }
            return true;
        }

        /// <summary>Marks the package changed: its package info is written again.</summary>
        internal void Touch()
        {
            if (m_Archive != null)
                WritePackageInfo();
        }

        private void AddPart(AspenPart part)
        {
            IPart old = GetPart(part.Uri);
            if (old != null)
                m_Parts.Remove((AspenPart)old);
            m_Parts.Add(part);
        }

        private void ReadParts()
        {
            m_Parts.Clear();
            foreach (AbstractFile file in m_Archive.GetFiles(true))
            {
                string uri = file.FullName.TrimStart('/');
                m_Parts.Add(new AspenPart(this, uri, uri == m_RootUri, ((ZippedFile)file).Comment));
            }
        }

        private void WritePackageInfo()
        {
            StringWriter sw = new StringWriter(CultureInfo.InvariantCulture);
            XmlTextWriter xtw = new XmlTextWriter(sw);
            xtw.WriteStartDocument(true);
            xtw.WriteStartElement("Package");
            xtw.WriteElementString("ManifestVersion", m_ManifestVersion.ToString(CultureInfo.InvariantCulture));
            xtw.WriteElementString("ID", m_ID);
            xtw.WriteElementString("RootUri", m_RootUri);
            xtw.WriteElementString("Comments", m_Comments);
            xtw.WriteElementString("Prerequisites", m_Prerequisites);
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            xtw.Close();
            m_Archive.Comment = CommentTextEncoder.EncodeComment(sw.ToString());
        }

        private void ReadPackageInfo()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(CommentTextEncoder.DecodeComment(m_Archive.Comment));
            m_ManifestVersion = int.Parse(Text(doc, "ManifestVersion", "5"), CultureInfo.InvariantCulture);
            m_ID = Text(doc, "ID", "");
            m_RootUri = Text(doc, "RootUri", "");
            m_Comments = Text(doc, "Comments", "");
            m_Prerequisites = Text(doc, "Prerequisites", "");
        }

        private static string Text(XmlDocument doc, string name, string fallback)
        {
            XmlNode node = doc.SelectSingleNode("/Package/" + name);
            return node == null ? fallback : node.InnerText;
        }

        private class NativeWindowOwner : IWin32Window
        {
            private readonly IntPtr m_Handle;
            public NativeWindowOwner(IntPtr handle) { m_Handle = handle; }
            public IntPtr Handle { get { return m_Handle; } }
        }
    }
}
