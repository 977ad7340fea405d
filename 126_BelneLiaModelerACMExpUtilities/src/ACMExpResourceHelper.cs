/*
 * Loads the resources a model block needs from a native library and keeps them in protected fields
 * for derived classes. LoadResources opens the library, reads an XML index resource and follows
 * the block's entries to further resources. These are a structured-storage image whose CONTENTS,
 * PORTDEF and TEMPLATE streams fill iconDef, portDefXml and apTemplate, a stylesheet document
 * turned into grid forms, a custom-form document turned into form folders, and, on request, a
 * reaction configuration document. Results go into a static cache per library and block, and a
 * later call for the same pair copies them back without opening the library. Many loading failures
 * are caught and swallowed, leaving a field null or at its earlier value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    internal class ACMExpResourceHelper
    {
        #region data
        /// <summary>
        /// One form per acm:Stylesheet node in the stylesheet resource; keeps its previous value
        /// when that entry is missing or its resource is empty.
        /// </summary>
        protected List<IACMGridForm> gridForms;
        protected List<IACMCustomFormFolder> customFormFolders;
        protected XmlDocument xmlReactionConfig;
        /// <summary>
        /// Raw bytes of the CONTENTS stream, sized from the stream's Stat result.
        /// </summary>
        protected byte[] iconDef;
        /// <summary>
        /// Number of bytes the CONTENTS read actually filled, which can be less than
        /// iconDef.Length.
        /// </summary>
        uint iconDefReadSize;
        /// <summary>
        /// PORTDEF stream decoded as ASCII; set to null when the text is not well-formed XML.
        /// </summary>
        protected string portDefXml;
        /// <summary>
        /// Raw bytes of the TEMPLATE stream, sized the same way as iconDef.
        /// </summary>
        protected byte[] apTemplate;
        /// <summary>
        /// Number of bytes the TEMPLATE read actually filled.
        /// </summary>
        uint apTemplateReadSize;
        protected XmlDocument xmlStyleSheet;
        /// <summary>
        /// Set to a new document before parsing, so a parse failure leaves an empty document here
        /// rather than null.
        /// </summary>
        protected XmlDocument xmlCustomForms;
        #endregion

        #region imports

        /// <summary>
        /// Win32 calls that load the library, locate a resource by name and type, and return a
        /// pointer and byte size for it.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr LoadLibraryEx([MarshalAs(UnmanagedType.LPStr)] string lpFileName, IntPtr hFile, int flags);

        [DllImport("kernel32", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr FindResource(IntPtr hModule, [MarshalAs(UnmanagedType.LPStr)] string lpName, [MarshalAs(UnmanagedType.LPStr)] string lpType);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint SizeofResource(IntPtr hModule, IntPtr hResInfo);

        /// <summary>
        /// OLE structured-storage calls used to test and open the temporary file written from the
        /// APM resource.
        /// </summary>
        [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        private static extern int StgIsStorageFile([MarshalAs(UnmanagedType.LPWStr)] string pwcsName);

        [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        private static extern int StgOpenStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage stgPriority, int grfMode,
                                                 IntPtr snbExclude, int reserved, out IStorage stgOpen);

        [DllImport("ole32.dll")]
        private static extern int StgOpenStorageEx([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, uint grfMode, uint stgfmt,
                                                   uint grfAttrs, IntPtr StgOptions, IntPtr reserved2, ref Guid riid,
                                                   [MarshalAs(UnmanagedType.IUnknown)] out object pObjectOpen);
        #endregion

        #region interfaces

        /// <summary>
        /// These COM interfaces use IUnknown layout with methods in vtable order, which the runtime
        /// relies on to call the right slot, so reordering or removing a method breaks every later
        /// one. PreserveSig makes each method return its HRESULT as an int instead of throwing.
        /// </summary>
        [ComImport, Guid("0000000d-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IEnumSTATSTG
        {
            [PreserveSig]
            int Next(uint celt, [Out, MarshalAs(UnmanagedType.LPArray)] System.Runtime.InteropServices.ComTypes.STATSTG[] rgelt,
                     out uint celtFetched);

            [PreserveSig]
            int Skip(uint celt);

            [PreserveSig]
            int Reset();

            [PreserveSig]
            int Clone(out IEnumSTATSTG clone);
        }

        /// <summary>
        /// Its GUID is the one LoadResources passes to StgOpenStorageEx, so the object returned
        /// there can be cast to this interface.
        /// </summary>
        [ComImport, Guid("0000000b-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IStorage
        {
            [PreserveSig]
            int CreateStream([MarshalAs(UnmanagedType.LPWStr)] string wcsName, int grfMode, int reserved1, int reserved2,
                             out IStream stm);

            [PreserveSig]
            int OpenStream([MarshalAs(UnmanagedType.LPWStr)] string wcsName, IntPtr reserved1, int grfMode, int reserved2,
                           out IStream stm);

            [PreserveSig]
            int CreateStorage([MarshalAs(UnmanagedType.LPWStr)] string wcsName, int grfMode, int reserved1, int reserved2,
                              out IStorage stg);

            [PreserveSig]
            int OpenStorage([MarshalAs(UnmanagedType.LPWStr)] string wcsName, IStorage stgPriority, int grfMode, IntPtr snbExclude,
                            int reserved, out IStorage stg);

            [PreserveSig]
            int CopyTo(int ciidExclude, Guid rgiidExclude, IntPtr snbExclude, IStorage stgDest);

            [PreserveSig]
            int MoveElementTo([MarshalAs(UnmanagedType.LPWStr)] string wcsName, IStorage stgDest,
                              [MarshalAs(UnmanagedType.LPWStr)] string wcsNewName);

            [PreserveSig]
            int Commit(int grfCommitFlags);

            [PreserveSig]
            int Revert();

            [PreserveSig]
            int EnumElements(int reserved1, IntPtr reserved2, int reserved3, out IEnumSTATSTG enumStatstg);

            [PreserveSig]
            int DestroyElement([MarshalAs(UnmanagedType.LPWStr)] string wcsName);

            [PreserveSig]
            int RenameElement([MarshalAs(UnmanagedType.LPWStr)] string wcsOldName, [MarshalAs(UnmanagedType.LPWStr)] string wcsMewName);

            [PreserveSig]
            int SetElementTimes([MarshalAs(UnmanagedType.LPWStr)] string wcsName, System.Runtime.InteropServices.ComTypes.FILETIME ctime,
                                System.Runtime.InteropServices.ComTypes.FILETIME atime, System.Runtime.InteropServices.ComTypes.FILETIME mtime);

            [PreserveSig]
            int SetClass(Guid clsid);

            [PreserveSig]
            int SetStateBits(int grfStateBits, int grfMask);

            [PreserveSig]
            int Stat(out System.Runtime.InteropServices.ComTypes.STATSTG statstg, int grfStatFlag);
        }

        /// <summary>
        /// Read fills val with up to cb bytes and reports the count in cbRead; LoadResources sizes
        /// each buffer from Stat before reading.
        /// </summary>
        [ComImport, Guid("0000000c-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IStream
        {
            [PreserveSig]
            int Read([Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] val, uint cb, out uint cbRead);

            [PreserveSig]
            int Write([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] val, uint cb, out uint cbWritten);

            [PreserveSig]
            int Seek(long libMove, int origin, out UInt64 libNewPosition);

            [PreserveSig]
            int SetSize(UInt64 libNewSize);

            [PreserveSig]
            int CopyTo(IStream destination, UInt64 cb, out UInt64 cbRead, out UInt64 cbWritten);

            [PreserveSig]
            int Commit(int grfCommitFlags);

            [PreserveSig]
            int Revert();

            [PreserveSig]
            int LockRegion(UInt64 libOffset, UInt64 cb, int dwLockType);

            [PreserveSig]
            int UnlockRegion(UInt64 libOffset, UInt64 cb, int dwLockType);

            [PreserveSig]
            int Stat(out System.Runtime.InteropServices.ComTypes.STATSTG statstg, int grfStatFlag);

            [PreserveSig]
            int Clone(out IStream clone);
        }

        /// <summary>
        /// Explicit offsets pin each field to its native position, and the string at offset 8 is
        /// marshaled as a wide-character pointer.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Unicode)]
        public struct STGOPTIONS
        {
            [FieldOffset(0)]
            public ushort usVersion;

            [FieldOffset(2)]
            public ushort reserved;

            [FieldOffset(4)]
            public uint ulSectorSize;

            [FieldOffset(8)]
            [MarshalAs(UnmanagedType.LPWStr)]
            public string wcsTemplateFile;
        }

        #endregion

        #region cache

        /// <summary>
        /// Shared by all instances and keyed by library path and block name. A later call
        /// for the same block in the same library gets the values stored by the first call. Dictionary
        /// access here has no locking.
        /// </summary>
        static Dictionary<string, ResourceCache> cache = new Dictionary<string, ResourceCache>();

        #endregion

        #region methods

        /// <summary>
        /// Fills the resource fields for blockName from the library at path dll. The first call for
        /// a pair reads the library and caches whatever the fields then hold, even when some
        /// resources were absent. Later calls for the same pair copy the cached values. The
        /// reaction flag is not part of the key, so a cache hit returns the reaction configuration
        /// stored by the first call.
        /// </summary>
        protected void LoadResources(string dll, string blockName, bool reaction)
        {
            // For "mod.dll" and "Mixer" the key is "mod.dll|Mixer", so the same block in two
            // libraries is cached separately.
            var key = dll + "|" + blockName;
            if (cache.ContainsKey(key))
            {
                // Cached objects are shared by reference, so every instance that hits this entry
                // holds the same XmlDocument, list and byte-array instances.
                var rc = cache[key];
                gridForms = rc.gridForms;
                customFormFolders = rc.customFormFolders;
                xmlReactionConfig = rc.xmlReactionConfig;
                iconDef = rc.iconDef;
                iconDefReadSize = rc.iconDefReadSize;
                portDefXml = rc.portDefXml;
                apTemplate = rc.apTemplate;
                apTemplateReadSize = rc.apTemplateReadSize;
                xmlStyleSheet = rc.xmlStyleSheet;
                xmlCustomForms = rc.xmlCustomForms;
                return;
            }
            // When the library cannot be loaded the method changes no field and adds no cache
            // entry, so the next call tries again.
            var h = LoadLibraryEx(dll, IntPtr.Zero, 0x00000002);
            if (h != IntPtr.Zero)
            {
                // The index is the resource named XML of type CONTENT; per model name it lists
                // entries whose ResSection and ResID attributes point to other resources in the
                // same library.
                var ri = FindResource(h, "XML", "CONTENT");
                if (ri != IntPtr.Zero)
                {
                    var ri2 = LoadResource(h, ri);
                    // A size of zero leaves every resource field as it was, though the library is
                    // still freed and the pair cached.
                    var size = SizeofResource(h, ri);
                    if (size > 0)
                    {
                        var bytes = new byte[(int)size];
                        // The bytes are copied out of the module's memory because that memory is
                        // no longer valid once FreeLibrary runs below.
                        System.Runtime.InteropServices.Marshal.Copy(ri2, bytes, 0, Convert.ToInt32(size));
                        var xml = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                        // A malformed index is treated as absent: xmlDoc stays null and only the
                        // FreeLibrary and cache steps run.
                        XmlDocument xmlDoc = null;
                        try
                        {
                            xmlDoc = new XmlDocument();
                            xmlDoc.LoadXml(xml);
                        }
                        catch
                        {
                            xmlDoc = null;
                        }
                        if (xmlDoc != null)
                        {                           
                            // blockName sits inside a single-quoted XPath literal, so it must not
                            // contain an apostrophe; with no matching Entry the APM step is
                            // skipped.
                            var resNode = xmlDoc.SelectSingleNode(String.Format("//Model[@Name='{0}']/Entry[@Name='APM']", blockName));
                            if (resNode != null)
                            {
                                var section = resNode.Attributes.GetNamedItem("ResSection");
                                var id = resNode.Attributes.GetNamedItem("ResID");
                                if ((section != null) && (id != null))
                                {
                                    // ResID is passed as the resource name and ResSection as its
                                    // type, following the parameter order of FindResource.
                                    var ri3 = FindResource(h, id.Value, section.Value);
                                    var ri4 = LoadResource(h, ri3);
                                    var size2 = SizeofResource(h, ri3);
                                    if (size2 > 0)
                                    {
                                        var bytes2 = new byte[(int)size2];
                                        System.Runtime.InteropServices.Marshal.Copy(ri4, bytes2, 0, Convert.ToInt32(size2));
                                        try
                                        {
                                            // The resource goes to a temporary file because
                                            // StgIsStorageFile and StgOpenStorageEx take a path,
                                            // not a memory block.
                                            var path = System.IO.Path.GetTempFileName();
                                            using (var stream = System.IO.File.OpenWrite(path))
                                            {
                                                stream.Write(bytes2, 0, Convert.ToInt32(size2));
                                            }
                                            // A zero HRESULT means the file holds a
                                            // structured-storage image; any other result skips
                                            // straight to deleting the file.
                                            if (StgIsStorageFile(path) == 0)
                                            {
                                                var grfMode = 32u;
                                                object stg = null;
                                                var options = new STGOPTIONS();
                                                options.usVersion = 2;
                                                // Same interface GUID as the IStorage declaration
                                                // above, so the cast with as below yields that
                                                // interface.
                                                var guid = new Guid("0000000b-0000-0000-C000-000000000046");
                                                var grfAttrbs = 0u;
                                                var reserved2 = 0u;
                                                if (StgOpenStorageEx(path, grfMode, grfAttrbs, reserved2, IntPtr.Zero, IntPtr.Zero, ref guid, out stg) == 0)
                                                {
                                                    var stg2 = stg as IStorage;
                                                    IStorage stg3 = null;
                                                    var flags = 0x00000010;
                                                    // The block has its own sub-storage named after
                                                    // blockName, and its three streams are opened
                                                    // independently, so a missing stream does not stop
                                                    // the others.
                                                    if (stg2.OpenStorage(blockName, null, flags, IntPtr.Zero, 0, out stg3) == 0)
                                                    {
                                                        IStream stm = null;
                                                        var stream = "CONTENTS";
                                                        System.Runtime.InteropServices.ComTypes.STATSTG statstg;
                                                        if (stg3.OpenStream(stream, IntPtr.Zero, flags, 0, out stm) == 0)
                                                        {
                                                            // Stat supplies cbSize for the buffer; Read then
                                                            // reports the bytes actually filled in
                                                            // iconDefReadSize.
                                                            stm.Stat(out statstg, 1);
                                                            if (statstg.cbSize > 0)
                                                            {
                                                                iconDef = new byte[statstg.cbSize];
                                                                stm.Read(iconDef, Convert.ToUInt32(statstg.cbSize), out iconDefReadSize);
                                                            }
                                                            Marshal.ReleaseComObject(stm);
                                                        }
                                                        stream = "PORTDEF";
                                                        if (stg3.OpenStream(stream, IntPtr.Zero, flags, 0, out stm) == 0)
                                                        {
                                                            stm.Stat(out statstg, 1);
                                                            if (statstg.cbSize > 0)
                                                            {
                                                                var bytes3 = new byte[statstg.cbSize];
                                                                uint bytesRead = 0;
                                                                stm.Read(bytes3, Convert.ToUInt32(statstg.cbSize), out bytesRead);
                                                                // Only the bytesRead bytes are decoded; the parsed
                                                                // document is discarded and serves only to check
                                                                // that the text is well-formed.
                                                                portDefXml = System.Text.Encoding.ASCII.GetString(bytes3, 0, Convert.ToInt32(bytesRead));
                                                                var doc = new XmlDocument();
                                                                try
                                                                {
                                                                    doc.LoadXml(portDefXml);
                                                                }
                                                                catch
                                                                {
                                                                    portDefXml = null;
                                                                }
                                                            }
                                                            Marshal.ReleaseComObject(stm);
                                                        }
                                                        stream = "TEMPLATE";
                                                        if (stg3.OpenStream(stream, IntPtr.Zero, flags, 0, out stm) == 0)
                                                        {
                                                            stm.Stat(out statstg, 1);
                                                            if (statstg.cbSize > 0)
                                                            {
                                                                apTemplate = new byte[statstg.cbSize];
                                                                stm.Read(apTemplate, Convert.ToUInt32(statstg.cbSize), out apTemplateReadSize);
                                                            }
                                                            Marshal.ReleaseComObject(stm);
                                                        }
                                                        // Each stream was released after use, and the
                                                        // sub-storage is released here before the root
                                                        // storage, innermost first.
                                                        Marshal.ReleaseComObject(stg3);
                                                    }
                                                    Marshal.ReleaseComObject(stg);
                                                }
                                            }
                                            // The delete runs after the storage objects opened on
                                            // the file have been released.
                                            System.IO.File.Delete(path);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }

                            // The stylesheet entry is looked up even when the APM step found
                            // nothing, since each entry is handled on its own.
                            var xmlStyleSheetNode = xmlDoc.SelectSingleNode(String.Format("//Model[@Name='{0}']/Entry[@Name='STYLESHEET']", blockName));
                            if (xmlStyleSheetNode != null)
                            {
                                var section = xmlStyleSheetNode.Attributes.GetNamedItem("ResSection");
                                var id = xmlStyleSheetNode.Attributes.GetNamedItem("ResID");
                                if ((section != null) && (id != null))
                                {
                                    var ri3 = FindResource(h, id.Value, section.Value);
                                    var ri4 = LoadResource(h, ri3);
                                    var size2 = SizeofResource(h, ri3);
                                    if (size2 > 0)
                                    {
                                        var bytes2 = new byte[(int)size2];
                                        System.Runtime.InteropServices.Marshal.Copy(ri4, bytes2, 0, Convert.ToInt32(size2));
                                        // Stylesheet and custom-form resources are decoded as
                                        // UTF-8, whereas the PORTDEF stream above is decoded as
                                        // ASCII.
                                        var xmlStyleSheetString = System.Text.Encoding.UTF8.GetString(bytes2, 0, bytes2.Length);
                                        try
                                        {
                                            var doc = new XmlDocument();
                                            doc.LoadXml(xmlStyleSheetString);
                                            // The document is kept before the forms are built, so
                                            // if ACMExpGridForm.Create throws, xmlStyleSheet is
                                            // set while gridForms holds only the forms created so
                                            // far.
                                            xmlStyleSheet = doc;
                                            var mgr = new XmlNamespaceManager(doc.NameTable);
                                            // XPath matches by namespace URI, so the acm prefix
                                            // here need not match the prefix used inside the
                                            // resource.
                                            mgr.AddNamespace("acm", "urn:acmsheets");
                                            var nodes = doc.SelectNodes("//acm:Stylesheet", mgr);
                                            gridForms = new List<IACMGridForm>();
                                            foreach (XmlNode n in nodes)
                                            {
                                                gridForms.Add(ACMExpGridForm.Create(n));
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }

                            var customFormFolderNode = xmlDoc.SelectSingleNode(String.Format("//Model[@Name='{0}']/Entry[@Name='CUSTOMFORM']", blockName));
                            if (customFormFolderNode != null)
                            {
                                var section = customFormFolderNode.Attributes.GetNamedItem("ResSection");
                                var id = customFormFolderNode.Attributes.GetNamedItem("ResID");
                                if ((section != null) && (id != null))
                                {
                                    var ri3 = FindResource(h, id.Value, section.Value);
                                    var ri4 = LoadResource(h, ri3);
                                    var size2 = SizeofResource(h, ri3);
                                    if (size2 > 0)
                                    {
                                        var bytes2 = new byte[(int)size2];
                                        System.Runtime.InteropServices.Marshal.Copy(ri4, bytes2, 0, Convert.ToInt32(size2));
                                        var xmlCustomFormsString = System.Text.Encoding.UTF8.GetString(bytes2, 0, bytes2.Length);
                                        try
                                        {
                                            xmlCustomForms = new XmlDocument();
                                            xmlCustomForms.LoadXml(xmlCustomFormsString);
                                            var mgr = new XmlNamespaceManager(xmlCustomForms.NameTable);
                                            // Form folders are matched in the urn:acmcustomforms
                                            // namespace, separate from the stylesheet namespace.
                                            mgr.AddNamespace("acm", "urn:acmcustomforms");

                                            var nodes = xmlCustomForms.SelectNodes("//acm:FormFolder", mgr);
                                            // A fresh list replaces any earlier folders, holding
                                            // one ACMExpCustomFormFolder per acm:FormFolder node
                                            // in document order.
                                            this.customFormFolders = new List<IACMCustomFormFolder>();
                                            foreach (XmlNode n in nodes)
                                            {
                                                this.customFormFolders.Add(ACMExpCustomFormFolder.Create(n));
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }


                            // Reaction variables are read only on request; when reaction is false
                            // xmlReactionConfig keeps its earlier value, and that value is cached.
                            if (reaction)
                            {
                                var reactionConfigNode = xmlDoc.SelectSingleNode(
                                    String.Format("//Model[@Name='{0}']/Entry[@Name='REACTIONVARIABLES']", blockName));
                                if (reactionConfigNode != null)
                                {
                                    var section = reactionConfigNode.Attributes.GetNamedItem("ResSection");
                                    var id = reactionConfigNode.Attributes.GetNamedItem("ResID");
                                    if ((section != null) && (id != null))
                                    {
                                        var ri3 = FindResource(h, id.Value, section.Value);
                                        var ri4 = LoadResource(h, ri3);
                                        var size2 = SizeofResource(h, ri3);
                                        if (size2 > 0)
                                        {
                                            var bytes2 = new byte[(int)size2];
                                            System.Runtime.InteropServices.Marshal.Copy(ri4, bytes2, 0, Convert.ToInt32(size2));
                                            var reactionConfig = System.Text.Encoding.UTF8.GetString(bytes2, 0, bytes2.Length);
                                            try
                                            {
                                                xmlReactionConfig = new XmlDocument();
                                                xmlReactionConfig.LoadXml(reactionConfig);
                                            }
                                            catch
                                            {
                                                // Unlike the custom-form step, a parse failure here
                                                // leaves null rather than an empty document.
                                                xmlReactionConfig = null;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                
                // The library is freed only after every resource has been copied into managed
                // memory, so the cached arrays and documents stay usable.
                FreeLibrary(h);
                // Add throws if another call already cached this path and block, which can happen only if
                // calls overlap.
                cache.Add(key, new ResourceCache()
                {
                    apTemplate = apTemplate,
                    apTemplateReadSize = apTemplateReadSize,
                    customFormFolders = customFormFolders,
                    gridForms = gridForms,
                    iconDef = iconDef,
                    iconDefReadSize = iconDefReadSize,
                    portDefXml = portDefXml,
                    xmlReactionConfig = xmlReactionConfig,
                    xmlStyleSheet = xmlStyleSheet,
                    xmlCustomForms = xmlCustomForms
                });
            }
        }
        #endregion
    }
}
