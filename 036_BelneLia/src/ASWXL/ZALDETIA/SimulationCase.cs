/*
 * Wraps a CxsCase and keeps the simulation case either linked to a file path or embedded as a byte
 * array (_FileData) that is saved along with the object. GetObjectData first refreshes that byte
 * copy through SaveCaseToMemory, then writes the [Persistable] fields, the case path, version and
 * remoting settings under fixed key names, and finally the bytes. The serialization constructor
 * reads the same keys back, and RecallFixup maps an older ZALDETIA13 key layout onto the same
 * CxsCase, relying on _Case already created by a constructor. At run time Activate or
 * AttachToRunningCase opens the case and sets _State, and Deactivate saves and closes it. _State
 * decides whether SaveCaseToMemory reads the file from disk or asks the open case for its current
 * bytes.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using BelneLia.CydaRa;
using System.Security.Permissions;
using System.Xml.XPath;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;

namespace BelneLia.ASWXL.ZALDETIA
{
	/// <summary>
	/// _Case carries no [Persistable] attribute, so its settings are written and read by explicit
	/// key names in GetObjectData and the serialization constructor rather than by PersistAssist.
	/// </summary>
	[Serializable()]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    internal class SimulationCase : ISerializable, IDisposable
	{
        #region Private Members
        /// <summary>
        /// Path chosen for the case; Activate and AttachToRunningCase copy it into
        /// _Case.CaseFilePath before opening, and for an embedded case it is the disk source of the
        /// bytes while the case is inactive.
        /// </summary>
        [Persistable]
        private string _OriginalFilePath;

		/// <summary>
		/// When true the case content lives in _FileData and is opened from memory; when false it
		/// is opened from the file path.
		/// </summary>
		[Persistable]
		private bool _EmbedCase;
		/// <summary>
		/// Created by both constructors with QueueNodeAssignments on and
		/// AutoRetrieveMissingNodeData off; Dispose sets it to null, so no member that dereferences
		/// it may be used afterwards.
		/// </summary>
		private CxsCase _Case;
        #endregion

        #region Public Methods

        #region ISerializable Members

        public SimulationCase(SerializationInfo info, StreamingContext context)
        {
            // PersistAssist.Deserialize runs first so that _OriginalFilePath and _EmbedCase are
            // already restored when the path fallback below needs them.
            PersistAssist.Deserialize(this, info, context);
            _Case = new CxsCase();
            _Case.QueueNodeAssignments = true;
            _Case.AutoRetrieveMissingNodeData = false;
            _Case.CaseFilePath = (string)PersistAssist.DeserializeValue("_CaseFilePath", info, context);
            _Case.CaseWorkingDirectory = (string)PersistAssist.DeserializeValue("_CaseWorkingDirectory", info, context);
            // Data without a saved case path falls back to the restored _OriginalFilePath.
            if (string.IsNullOrEmpty(_Case.CaseFilePath))
            {
                _Case.CaseFilePath = _OriginalFilePath;
            }

            // A deserialized object never starts with an open case; Activate or
            // AttachToRunningCase must follow.
            _State = CaseState.CaseInactive;

            // Load case version requirements
            string versionOption = (string)PersistAssist.DeserializeValue("_VersionOption", info, context);
            if (!String.IsNullOrEmpty(versionOption))
            {
                // Enum.Parse throws on a name that is not a CxsVersionOption member; the empty
                // catch then leaves the option as CxsCase created it.
                try
                {
                    _Case.VersionRequirements.VersionOption = (CxsVersionOption)Enum.Parse(typeof(CxsVersionOption), versionOption);
                }
                catch {}
            }
            _Case.VersionRequirements.VersionString = (string)PersistAssist.DeserializeValue("_VersionString", info, context);

            // Load remoting requirements
            string remotingOption = (string)PersistAssist.DeserializeValue("_RemotingOption", info, context);
            if (!String.IsNullOrEmpty(remotingOption))
            {
                try
                {
                    _Case.RemotingRequirements.RemotingOption = (CxsRemotingOption)Enum.Parse(typeof(CxsRemotingOption), remotingOption);
                }
                catch {}
            }
            object remotingPort = PersistAssist.DeserializeValue("_RemotingPort", info, context);
            // The port is applied only when a value is present, and it must be a boxed int, which
            // is what GetObjectData writes.
            if (remotingPort != null)
            {
                _Case.RemotingRequirements.RemotePort = (int)remotingPort;
            }
            _Case.RemotingRequirements.RemoteHostname = (string)PersistAssist.DeserializeValue("_RemotingHostname", info, context);

            // Without a PersistContext the state is taken as SaveCopyAs; the case bytes are read
            // only when the state lacks the ExcludeClipboard flag, the same test GetObjectData
            // uses before writing them.
            PersistContext persistContext = context.Context != null && context.Context is PersistContext ? (PersistContext)context.Context : null;
            PersistContextStates contextState = persistContext != null ? (PersistContextStates)persistContext.Context : PersistContextStates.SaveCopyAs;
            if ((contextState & PersistContextStates.ExcludeClipboard) == 0)
            {
                // Stored as a long by GetObjectData, so the unboxing cast must be to long.
                long fileLength = (long)PersistAssist.DeserializeValue("FileLength", info, context);
                if (fileLength != 0)
                {
                    _FileData = new byte[fileLength];

                    long filePos = 0;
                    // Blocks are named CaseBlock1, CaseBlock2 and so on, read until filePos
                    // reaches fileLength; GetObjectData writes the whole array as CaseBlock1, so
                    // with its data the loop runs once: fileLength 5000 and a 5000-byte block give
                    // one copy and filePos 5000.
                    int blockCount = 1;
                    while (filePos < fileLength)
                    {
                        byte[] blockData = (byte[])PersistAssist.DeserializeValue("CaseBlock" + blockCount.ToString(), info, context);
                        if (fileLength - filePos >= blockData.Length)
                        {
                            blockData.CopyTo(_FileData, filePos);
                            filePos += blockData.Length;
                        }
                        else
                        {
                            // A block longer than the space left is copied only up to fileLength:
                            // with 100 bytes left and a 150-byte block, 100 bytes are copied and
                            // the loop ends.
                            for (int index = 0; filePos < fileLength && index < blockData.Length; ++filePos, ++index)
                            {
                                _FileData[filePos] = blockData[index];
                            }
                        }
                        ++blockCount;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the older key names and overrides values the constructor set only where an older
        /// key is present and non-empty, so data written by GetObjectData passes through mostly
        /// unchanged.
        /// </summary>
        internal void RecallFixup(ZALDETIASimulation sim, SerializationInfo info, StreamingContext context)
        {
            // Use the correct properties for stateful data
            object obj = PersistAssist.DeserializeValue("_UseEmbeddedSimulation", info, context);
            if (obj != null)
            {
                _EmbedCase = (bool)obj;
            }

            // Load case version requirements
            string versionOption = (string)PersistAssist.DeserializeValue("_VersionOption", info, context);
            if (!String.IsNullOrEmpty(versionOption))
            {
                CxsVersionOption enumVersionOption = CxsVersionOption.AnyVersion;
                string versionString = (string)PersistAssist.DeserializeValue("_VersionString", info, context);
                // Known names map directly and keep _VersionString; any other text is an exact
                // version itself, so "5.1" gives ExactVersion with version string "5.1".
                switch (versionOption)
                {
                    case "AnyVersion":
                        enumVersionOption = CxsVersionOption.AnyVersion;
                        break;
                    case "ExactVersion":
                        enumVersionOption = CxsVersionOption.ExactVersion;
                        break;
                    case "MinimumVersion":
                        enumVersionOption = CxsVersionOption.MinimumVersion;
                        break;
                    default:
                        // Previous ZALDETIA13 format: VersionOption property contained exact version string.
                        enumVersionOption = CxsVersionOption.ExactVersion;
                        versionString = versionOption;
                        break;
                }
                _Case.VersionRequirements.VersionOption = enumVersionOption;
                _Case.VersionRequirements.VersionString = versionString;
            }

            // Load remoting requirements
            // Handle ZALDETIA13 properties that are different
            obj = PersistAssist.DeserializeValue("_RunRemotely", info, context);
            if (obj != null)
            {
                // The older boolean maps true to RunCaseRemotely and false to RunCaseLocally; an
                // absent key leaves the option from the constructor.
                if ((bool)obj)
                {
                    _Case.RemotingRequirements.RemotingOption = CxsRemotingOption.RunCaseRemotely;
                }
                else
                {
                    _Case.RemotingRequirements.RemotingOption = CxsRemotingOption.RunCaseLocally;
                }
            }
            obj = PersistAssist.DeserializeValue("_RemotePort", info, context);
            if (obj != null)
            {
                _Case.RemotingRequirements.RemotePort = (int)obj;

                // Ports reserved for other uses are reset.
                if (_Case.RemotingRequirements.RemotePort == 8085 || _Case.RemotingRequirements.RemotePort == 8086 ||
                    _Case.RemotingRequirements.RemotePort == 8090)
                {
                    _Case.RemotingRequirements.RemotePort = 0;
                }
            }
            string remoteHost = (string)PersistAssist.DeserializeValue("_RemoteHost", info, context);
            // Only a non-empty older hostname replaces the one read by the constructor.
            if (!string.IsNullOrEmpty(remoteHost))
            {
                _Case.RemotingRequirements.RemoteHostname = remoteHost;
            }

            // If the file specified in an ZALDETIA13 custom XML save is not found, then the case
            // will be "orphaned": no simulation will connect to it. Fix that now.
            string filename = (string)PersistAssist.DeserializeValue("_SpecifiedFilename", info, context);
            // _SpecifiedFilename is preferred over _Path, and the result fills only path fields
            // that are still empty, so paths from the newer keys win.
            if (string.IsNullOrEmpty(filename))
            {
                filename = (string)PersistAssist.DeserializeValue("_Path", info, context);
            }
            if (!string.IsNullOrEmpty(filename))
            {
                if (string.IsNullOrEmpty(_OriginalFilePath))
                {
                    _OriginalFilePath = filename;
                }
                if (string.IsNullOrEmpty(_Case.CaseFilePath))
                {
                    _Case.CaseFilePath = filename;
                }
            }
            // The older working-directory key is used only when the newer key gave nothing.
            if (string.IsNullOrEmpty(_Case.CaseWorkingDirectory))
            {
                // Old storage location for case directory
                string workingDir = (string)PersistAssist.DeserializeValue("_WorkingDirectory", info, context);
                if (!string.IsNullOrEmpty(workingDir))
                {
                    _Case.CaseWorkingDirectory = workingDir;
                }
            }

            PersistContext persistContext = context.Context != null && context.Context is PersistContext ? (PersistContext)context.Context : null;
            PersistContextStates contextState = persistContext != null ? (PersistContextStates)persistContext.Context : PersistContextStates.SaveCopyAs;
            if ((contextState & PersistContextStates.ExcludeClipboard) == 0)
            {
                // Copy values that exist only in ZALDETIA13 style data
                object obj2 = PersistAssist.DeserializeValue("UnitsSpecCount", info, context);
                // Older data lists unit specs as UnitsSpecPath0/UnitsSpecValue0 up to count minus
                // one; pairs with an empty path or spec are skipped, and a missing or zero count
                // switches to the cached XML instead.
                int unitsSpecCount = obj2 != null ? (int)obj2 : 0;
                if (unitsSpecCount > 0)
                {
                    for (int i = 0; i < unitsSpecCount; ++i)
                    {
                        string nodePath = (string)PersistAssist.DeserializeValue("UnitsSpecPath" + i.ToString(), info, context);
                        string unitsSpec = (string)PersistAssist.DeserializeValue("UnitsSpecValue" + i.ToString(), info, context);
                        if (!string.IsNullOrEmpty(nodePath) && !string.IsNullOrEmpty(unitsSpec))
                        {
                            _Case.SetNodeDefaultUnitsSpec(nodePath, unitsSpec);
                        }
                    }
                }
                else
                {
                    string cacheXml = (string)PersistAssist.DeserializeValue("_cache_xml", info, context);
                    if (!string.IsNullOrEmpty(cacheXml))
                    {
                        RecallFixup_ReadUnitSpecsFromCacheXml(cacheXml);
                    }
                }
            }
        }

        /// <summary>
        /// Reads node default unit specs from a CacheBackup XML: ActiveList gives attribute names
        /// whose comma position is the attribute id, node elements under Attributes whose id
        /// matches the "path" or "uom" position supply values in order, and the i-th path is paired
        /// with the i-th unit spec.
        /// </summary>
        private void RecallFixup_ReadUnitSpecsFromCacheXml(string cacheXml)
        {
            if (string.IsNullOrEmpty(cacheXml))
            {
                return;
            }

            // InvariantInfo is read-only, so a clone is needed before changing its separator; it
            // is used to parse the id attributes.
            NumberFormatInfo invariant = NumberFormatInfo.InvariantInfo.Clone() as NumberFormatInfo;
            invariant.NumberDecimalSeparator = ".";

            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced by the XML are not fetched while
            // loading.
            doc.XmlResolver = null;
            doc.LoadXml(cacheXml);
            // The path is relative to the document, so CacheBackup must be the root element.
            XmlNode cacheNode = doc.SelectSingleNode("CacheBackup");
            XmlNode activeListNode = cacheNode.SelectSingleNode("ActiveList");
            if (activeListNode == null)
            {
                return;
            }

            // Names are matched exactly with no trimming: "name,path,uom" gives pathAttrId 1 and
            // uomAttrId 2, and the loop stops once both are found.
            string[] attributes = activeListNode.InnerText.Split(',');
            int pathAttrId = -1;
            int uomAttrId = -1;
            for (int i = 0; i < attributes.Length; ++i)
            {
                if (attributes[i] == "uom")
                {
                    uomAttrId = i;
                }
                else if (attributes[i] == "path")
                {
                    pathAttrId = i;
                }
                if (uomAttrId >= 0 && pathAttrId >= 0)
                {
                    break;
                }
            }
            // Without both a "path" and a "uom" entry nothing is copied.
            if (uomAttrId < 0 || pathAttrId < 0)
            {
                return;
            }

            XmlNode attributesNode = cacheNode.SelectSingleNode("Attributes");
            if (attributesNode == null)
            {
                return;
            }

            // It's simple to put UOM specifications into CxsCase, but not simple to pair
            // CxsNodes to locations.  So we load lists of UOM specifications and node
            // paths first, then do the actual copying.
            List<string> paths = new List<string>();
            List<string> uoms = new List<string>();

            XmlNodeList nodeList = attributesNode.SelectNodes("node");
            for (int i = 0; i < nodeList.Count; ++i)
            {
                XmlNode nodeNode = nodeList[i];
                int attrId = int.Parse(nodeNode.Attributes.GetNamedItem("id").Value, invariant);
                List<string> targetList = null;
                if (attrId == uomAttrId)
                {
                    targetList = uoms;
                }
                else if (attrId == pathAttrId)
                {
                    targetList = paths;
                }
                if (targetList != null)
                {
                    XmlNodeList valList = nodeNode.SelectNodes("a");
                    for (int j = 0; j < valList.Count; ++j)
                    {
                        XmlNode valueNode = valList[j];
                        // Only values whose t attribute is "3" keep their text; others add an
                        // empty placeholder so that positions in the two lists stay aligned.
                        string dataType = valueNode.Attributes.GetNamedItem("t").Value;
                        if (dataType == "3")
                        {
                            targetList.Add(valueNode.InnerText);
                        }
                        else
                        {
                            targetList.Add(String.Empty);
                        }
                    }
                }
            }

            // Now, finally, copy the UOM data.
            for (int i = 0; i < paths.Count; ++i)
            {
                // Pairs are taken by index and skipped when either side is empty: paths ["a/b",
                // ""] with unit specs ["kg", "m"] set only "kg" on "a/b".
                if (!string.IsNullOrEmpty(paths[i]) && !string.IsNullOrEmpty(uoms[i]))
                {
                    _Case.SetNodeDefaultUnitsSpec(paths[i], uoms[i]);
                }
            }
        }

        /// <summary>
        /// Refreshes the embedded bytes first so the saved copy matches the open case; a failed
        /// save rethrown by SaveCaseToMemory therefore aborts serialization before anything is
        /// written.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistContext persistContext = context.Context != null && context.Context is PersistContext ? (PersistContext)context.Context : null;
            PersistContextStates contextState = persistContext != null ? (PersistContextStates)persistContext.Context : PersistContextStates.SaveCopyAs;
            int curSaveCount = persistContext != null ? persistContext.SaveCount : 0;
            if ((contextState & PersistContextStates.ExcludeClipboard) == 0)
            {
                SaveCaseToMemory();
            }

            PersistAssist.Serialize(this, info, context);
            info.AddValue("_CaseFilePath", _Case.CaseFilePath);
            info.AddValue("_CaseWorkingDirectory", _Case.CaseWorkingDirectory);
            // Enum values are stored by name so the serialization constructor can turn them back
            // with Enum.Parse.
            info.AddValue("_VersionOption", _Case.VersionRequirements.VersionOption.ToString());
            info.AddValue("_VersionString", _Case.VersionRequirements.VersionString);
            info.AddValue("_RemotingOption", _Case.RemotingRequirements.RemotingOption.ToString());
            info.AddValue("_RemotingPort", _Case.RemotingRequirements.RemotePort);
            info.AddValue("_RemotingHostname", _Case.RemotingRequirements.RemoteHostname);
            if ((contextState & PersistContextStates.ExcludeClipboard) == 0)
            {
                // A linked case or an empty embedded one writes FileLength 0 and no block, and the
                // constructor then leaves _FileData null.
                long fileLength = _FileData != null ? _FileData.Length : 0;
                info.AddValue("FileLength", fileLength);
                if (fileLength > 0)
                {
                    info.AddValue("CaseBlock1", _FileData);
                }
            }
            _previousSaveCount = curSaveCount;
        }

        /// <summary>
        /// Inactive means no case is open; ActiveLinked means opened or attached from the file
        /// path; ActiveEmbedded means opened from _FileData.
        /// </summary>
        private enum CaseState
        {
            CaseInactive = 0,
            CaseActiveLinked = 1,
            CaseActiveEmbedded = 2
        }
        private CaseState _State = CaseState.CaseInactive;

        /// <summary>
        /// Embedded case content; null means no bytes have been captured yet.
        /// </summary>
        private byte[] _FileData = null;

        /// <summary>
        /// Resets the path to _OriginalFilePath, then attaches to the given object or, for null,
        /// lets CxsCase find one; CxsCaseNotRunningException is caught, and the result is whether
        /// _State is CaseActiveLinked afterwards, since an attached case is marked linked even when
        /// _EmbedCase is set.
        /// </summary>
        public bool AttachToRunningCase(object runningCase)
        {
            try
            {
                _Case.CaseFilePath = _OriginalFilePath;
                if (runningCase != null)
                {
                    _Case.AttachToRunningCase(runningCase);
                }
                else
                {
                    _Case.AttachToRunningCase();
                }
                if (_Case.IsConnected)
                {
                    _State = CaseState.CaseActiveLinked;
                }
            }
            catch(CxsCaseNotRunningException)
            {
            }
            return _State == CaseState.CaseActiveLinked;
        }

        public bool Activate()
        {
            // An embedded case with no bytes yet gets them from SaveCaseToMemory, which in the
            // inactive state reads _OriginalFilePath from disk.
            if (_EmbedCase && _FileData == null)
            {
                SaveCaseToMemory();
            }
            if (_EmbedCase)
            {
                _Case.OpenCaseFromByteArray(_FileData);
            }
            else
            {
                _Case.CaseFilePath = _OriginalFilePath;
                _Case.OpenCase();
            }
            if (_Case.IsConnected)
            {
                // _State changes only on success; the return value mirrors IsConnected.
                _State = _EmbedCase ? CaseState.CaseActiveEmbedded : CaseState.CaseActiveLinked;
            }
            return _Case.IsConnected;
        }

        public bool IsConnected
        {
            get
            {
                return _Case.IsConnected;
            }
        }

        /// <summary>
        /// Does nothing when no case is open, and _State returns to inactive in the finally block
        /// even when saving or closing throws.
        /// </summary>
        public void Deactivate(bool useCustomSavePref, bool? customSavePref)
        {
            if (!IsConnected)
            {
                return;
            }
            // Forcing useCustomSavePref to false here means customSavePref.Value is read below
            // only when it has a value.
            if (!customSavePref.HasValue)
            {
                useCustomSavePref = false;
            }
            try
            {
                // The custom preference counts only when it differs from EmbedCase: EmbedCase true
                // with false saves nothing, EmbedCase false with true writes the case file;
                // otherwise SaveCaseToMemory runs, which captures bytes for embedded cases and
                // returns at once for linked ones.
                if (useCustomSavePref &&
                    (customSavePref.Value && !EmbedCase ||
                     !customSavePref.Value && EmbedCase))
                {
                    if (EmbedCase)
                    {
                        // Do not save file
                    }
                    else
                    {
                        _Case.Save();
                    }
                }
                else
                {
                    SaveCaseToMemory();
                }
                // Close down our open instance of this sim
                _Case.CloseCase();
            }
            finally
            {
                _State = CaseState.CaseInactive;
            }
        }

        public void Deactivate()
        {
            // Default path: bytes are captured for an embedded case, a linked case is closed
            // without Save.
            Deactivate(false, null);
        }

        public string FilePath
        {
            // For user visibility; FullCasePath is the running name
            get
            {
                // An embedded case shows only its file name, a linked case the stored path.
                return _EmbedCase ? _Case.CaseFileName : _Case.CaseFilePath;
            }
            set
            {
                // Any path of 260 or more characters is rejected before any field changes.
                if (value.Length >= 260)
                {
                    throw new PathTooLongException();
                }

                // Change the original file path for this case object, which is similar to a
                // "save as" on a workbook: subsequent saves only go to the new filename.
                if (value != _Case.CaseFilePath)
                {
                    if (_EmbedCase)
                    {
                        // We *have* to load the new file into memory, otherwise subsequent opens
                        // and saves of the simulation will act on the original location.
                        byte[] caseData = null;
                        FileStream fileStream = null;
                        try
                        {
                            fileStream = new FileStream(value, FileMode.Open, FileAccess.Read);
                            long fileLen = fileStream.Length;
                            caseData = new byte[fileLen];
                            fileStream.Read(caseData, 0, (int)fileLen);
                            // If opening or reading the new file throws, _FileData and both paths
                            // stay unchanged.
                            _FileData = caseData;
                        }
                        finally
                        {
                            if (fileStream != null)
                            {
                                fileStream.Close();
                            }
                        }
                    }
                    // Both paths change together because Activate and AttachToRunningCase copy
                    // _OriginalFilePath back into CaseFilePath.
                    _Case.CaseFilePath = value;
                    _OriginalFilePath = value;
                }
            }
        }

        public string FullCasePath
        {
            get
            {
                string runningCasePath = _Case.RunningCasePath;
                // The path of a running case wins over the stored full path.
                return string.IsNullOrEmpty(runningCasePath) ? _Case.CaseFullFilePath : runningCasePath;
            }
        }

        public bool FileExists
        {
            get
            {
                return _Case.CaseFileExists;
            }
        }

        public string WorkingDirectory
        {
            get
            {
                return _Case.CaseWorkingDirectory;
            }
            set
            {
                // The relative path is read before the working directory is replaced; a linked
                // case keeps it only when it also exists under the new directory: "cases\a.bin"
                // with new directory "C:\work" is kept if "C:\work\cases\a.bin" exists, otherwise
                // both paths stay as they were.
                if (value != _Case.CaseWorkingDirectory)
                {
                    string relCasePath = string.Empty;
                    if (!string.IsNullOrEmpty(_Case.CaseFilePath) && !_EmbedCase)
                    {
                        string relPath = _Case.CaseRelativeFilePath;
                        if (!string.IsNullOrEmpty(relPath) && !Path.IsPathRooted(relPath))
                        {
                            string newPath = Path.Combine(value, relPath);
                            if (File.Exists(newPath))
                            {
                                relCasePath = relPath;
                            }
                        }
                    }

                    _Case.CaseWorkingDirectory = value;

                    if (!string.IsNullOrEmpty(relCasePath))
                    {
                        _Case.CaseFilePath = relCasePath;
                        _OriginalFilePath = relCasePath;
                    }
                }
            }
        }

        public string OriginalFilePath
        {
            get
            {
                return _OriginalFilePath;
            }
        }

        public string FileName
        {
            get
            {
                return _Case.CaseFileName;
            }
        }

        public CxsSolver Solver
        {
            get
            {
                return _Case.Solver;
            }
        }

        /// <summary>
        /// Cached owner simulation, set from outside or found by GetZALDETIASim when
        /// SaveCaseToMemory first needs it.
        /// </summary>
        private ZALDETIASimulation _zaldetiaSim = null;
        public ZALDETIASimulation ZALDETIASim
        {
            get
            {
                return _zaldetiaSim;
            }
            set
            {
                _zaldetiaSim = value;
            }
        }

        /// <summary>
        /// Looks in the active workbook for the simulation whose CxsCase matches Case. ZALDETIASim is
        /// left unchanged when none matches.
        /// </summary>
        private void GetZALDETIASim()
        {
            // Each simulation is cast to ZALDETIASimulation and compared by reference with Case,
            // and the first match is kept; with no application, workbook or simulation list
            // nothing happens.
            if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.Simulations != null)
            {
                foreach (ISimulation simulation in Global.Application.ActiveWorkbook.Simulations)
                {
                    ZALDETIASimulation sim = (ZALDETIASimulation)simulation;
                    if (sim.CxsCase == Case)
                    {
                        ZALDETIASim = sim;
                        break;
                    }
                }
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private void SaveCaseToMemory()
        {
            // Linked cases keep no bytes, so nothing is done for them.
            if (!_EmbedCase)
            {
                return;
            }

            if (ZALDETIASim == null)
            {
                GetZALDETIASim();
            }

            // While the solver runs, the save is skipped with a log entry and no exception,
            // leaving _FileData as it was.
            if (ZALDETIASim != null && ZALDETIASim.SolverIsRunning)
            {
                log.Error(Global.GetString("CannotSave", Global.TgtResStr.log, this) + " " + FilePath);
                return;
            }

            switch (_State)
            {
                case CaseState.CaseInactive:
                    // Disk is read only when no bytes exist yet, so bytes already captured are
                    // never replaced from the file.
                    if (_FileData == null && !string.IsNullOrEmpty(_OriginalFilePath) && File.Exists(_OriginalFilePath))
                    {
                        byte[] caseData = null;
                        FileStream fileStream = null;
                        try
                        {
                            fileStream = new FileStream(_OriginalFilePath, FileMode.Open, FileAccess.Read);
                            long fileLen = fileStream.Length;
                            caseData = new byte[fileLen];
                            fileStream.Read(caseData, 0, (int)fileLen);
                            _FileData = caseData;
                        }
                        finally
                        {
                            if (fileStream != null)
                            {
                                fileStream.Close();
                            }
                        }
                    }
                    break;

                case CaseState.CaseActiveLinked:
                case CaseState.CaseActiveEmbedded:
                    // A failed save is logged and passed on to the caller, and the previous bytes are kept.
                    try
                    {
                        // An open case, linked or embedded, supplies its current content as bytes.
                        _FileData = _Case.SaveAndCopyToByteArray();
                    }
                    catch (Exception ex)
                    {
                        log.Error(Global.GetString("CannotSave", Global.TgtResStr.log, this) + " " + FilePath, ex);
                        throw;
                    }
                    break;
            }
        }

        public SimulationCase()
        {
            // Starts as a linked case with an empty path and no bytes.
            PersistAssist.Initialize(this);
            _OriginalFilePath = String.Empty;
            _Case = new CxsCase();
            _Case.QueueNodeAssignments = true;
            _Case.AutoRetrieveMissingNodeData = false;
            _EmbedCase = false;
            _FileData = null;
            _State = CaseState.CaseInactive;
        }

        /// <summary>
        /// Changes only _OriginalFilePath and _FileData; _Case.CaseFilePath follows on the next
        /// Activate or AttachToRunningCase, and a linked case ends with _FileData null.
        /// </summary>
        public void SwitchToCase(string newFilePath)
        {
            byte[] caseData = null;
            if (_EmbedCase)
            {
                FileStream fileStream = null;
                try
                {
                    fileStream = new FileStream(newFilePath, FileMode.Open, FileAccess.Read);
                    long fileLen = fileStream.Length;
                    caseData = new byte[fileLen];
                    fileStream.Read(caseData, 0, (int)fileLen);
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
            }
            _OriginalFilePath = newFilePath;
            _FileData = caseData;
        }

        public bool ExportEmbeddedCase(string newFilePath)
        {
            // Returns false when no bytes exist after the refresh, as for a linked case that never
            // held any; FileMode.Create replaces an existing file.
            SaveCaseToMemory();
            if (_FileData == null)
            {
                return false;
            }
            FileStream fileStream = new FileStream(newFilePath, FileMode.Create, FileAccess.Write);
            try
            {
                fileStream.Write(_FileData, 0, _FileData.Length);
            }
            finally
            {
                fileStream.Close();
            }
            return true;
        }

        public bool EmbedCase
        {
            get
            {
                return _EmbedCase;
            }
            set
            {
                // Only the flag changes; bytes are captured on the next SaveCaseToMemory, Activate
                // or save.
                _EmbedCase = value;
            }
        }

        public CxsVersionRequirements VersionRequirements
        {
            get
            {
                return _Case.VersionRequirements;
            }
        }

        public override string ToString()
        {
            return FileName;
        }

        public CxsCase Case
        {
            get
            {
                return _Case;
            }
        }

        public void RemoveEmbeddedCase()
        {
            // Drops the bytes and turns the case into a linked one.
            _FileData = null;
            EmbedCase = false;
        }

        public bool EmbeddedCaseIsNull()
        {
            return _FileData == null;
        }

        private int _previousSaveCount = 0;
        #endregion

        public void Dispose()
        {
            // The null check makes a second Dispose call do nothing.
            if (_Case != null)
                _Case.Dispose();
            _Case = null;
        }
    }
    #endregion
}
