/*
 * Keeps per-comparison results, such as each file's status, the comparison status, the selection
 * flag and error messages, in an XML document saved under local application data, one file per
 * pair of baseline and new directories. ReadXmlDataFromFile loads or recreates that document and
 * indexes its ComparisonDetail nodes in _saveData by an eight-part key. LoadData and SaveData then
 * restore from or write to the node for a detail, and RemoveOldVersions and RemoveUnreferenced
 * prune the dictionary and the document together. _doc and _saveData are shared static state that
 * must stay in step, and ReadXmlDataFromFile has to run before details are saved, because new
 * nodes are appended to the document's root. Save writes the document to disk and also runs when
 * the application exits.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Xml;

namespace BelneLia.AVCA.Infrastructure
{
  public class FileComparisonDataFile
  {
    private static readonly string CompairsonSaveFile = "_Fcmpr.dat";
    /// <summary>
    /// Each value is the node inside _doc for its key, so an edit made through this map changes the
    /// document that Save writes.
    /// </summary>
    private static Dictionary<XmlDataKey, XmlNode> _saveData = new Dictionary<XmlDataKey, XmlNode>();
    private static String volSep = new String(Path.VolumeSeparatorChar, 1);
    private static XmlDocument _doc = new XmlDocument();
    public static readonly string FileVersion = "2.0";

    /// <summary>
    /// Value key built from the baseline path, version, creation and last-modified strings,
    /// followed by the same four for the new file. Equality and hashing cover all eight items, and
    /// null items are allowed.
    /// </summary>
    public class XmlDataKey
    {
      private readonly Tuple<String, String, String, String, String, String, String, Tuple<String>> key;

      public XmlDataKey(String item1, String item2, String item3, String item4, String item5, String item6, String item7, String item8)
      {
        key = Tuple.Create(item1, item2, item3, item4, item5, item6, item7, item8);
      }

      public override int GetHashCode()
      {
        return key.GetHashCode();
      }

      public override bool Equals(object obj)
      {
        return (obj is XmlDataKey ? ((XmlDataKey)obj).key.Equals(key) : false);
      }

      public static XmlDataKey Create(String item1, String item2, String item3, String item4, String item5, String item6, String item7, String item8)
      {
        return new XmlDataKey(item1, item2, item3, item4, item5, item6, item7, item8);
      }

      public bool PartialMatch(XmlDataKey other)
      {
        bool result = false;
        // Because && binds tighter than ||, this holds when the baseline paths (first item) are
        // equal and not blank, or when the new-file paths (fifth item) are. An exact match of the
        // whole key is excluded, so an entry never partially matches itself.
        if (!string.IsNullOrWhiteSpace(key.Item1) && key.Item1.Equals(other.key.Item1) || !string.IsNullOrWhiteSpace(key.Item5) && key.Item5.Equals(other.key.Item5))
        {
          if (!key.Equals(other.key)) result = true;
        }
        return result;
      }
    }

    /// <summary>
    /// Needs a running WPF Application, since Application.Current is read when the class is first
    /// used.
    /// </summary>
    static FileComparisonDataFile()
    {
      Application.Current.Exit += OnAppExit;
    }

    public static void Save()
    {
      // SaveDataFile is null when either directory token is blank, and then nothing is written.
      if (!string.IsNullOrWhiteSpace(SaveDataFile))
      {
        _doc.Save(SaveDataFile);
      }
    }

    private static void OnAppExit(object sender, ExitEventArgs e)
    {
      Save();
      Application.Current.Exit -= OnAppExit;
    }

    /// <summary>
    /// Turns a directory into a flat folder-name token: for example "C:\Data\Base" becomes
    /// "C__Data_Base". Returns null for a blank name.
    /// </summary>
    private static string MakeUniqueDir(string directoryName)
    {
      string result = null;
      if (!string.IsNullOrWhiteSpace(directoryName))
      {
        var full = Path.GetFullPath(directoryName);
        // When the full path has no volume separator, the root minus its last character is put in
        // front of it.
        if (!full.Contains(volSep))
        {
          var root = Directory.GetDirectoryRoot(full);
          full = root.Substring(0, root.Length - 1) + full;
        }

        result = full.Replace(Path.VolumeSeparatorChar, '_');
        result = result.Replace(Path.DirectorySeparatorChar, '_');
        // Each pass keeps only the characters at even positions, roughly halving the length: 150
        // characters become 75, and 201 become 101 and then 51.
        while (result.Length > 100)
        {
          string x = "";
          for (int i = 0; i < result.Length; i += 2)
          {
            x += result[i].ToString();
          }
          result = x;
        }
      }
      return result;
    }

    public static string ProductName
    {
      get
      {
        return "Aspen Version Comparison Assistant";
      }
    }

    private static string _partSubFolder = string.Format("BelneLia\\{0}", ProductName);

    private static string SubFolder
    {
      get
      {
        // Rewrites _subFolderLocal on every read by appending a fixed version suffix to
        // _partSubFolder.
        _subFolderLocal = _partSubFolder + " V12.0";
        return _subFolderLocal;
      }
    }

    private static string _subFolderLocal;

    public static string CompareDirectory
    {
      get
      {
        var dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), SubFolder);
        string sourceDir = null;
        bool good = true;
        string[] parts = { dataFolder,
          MakeUniqueDir(ApplicationDirectoryManager.Manager.BaselineDirectory),
          MakeUniqueDir(ApplicationDirectoryManager.Manager.NewDirectory) };
        // The data folder is created as a side effect even when the result turns out to be null.
        if (!Directory.Exists(parts[0]))
        {
          Directory.CreateDirectory(parts[0]);
        }
        foreach (var part in parts)
        {
          if (string.IsNullOrWhiteSpace(part))
          {
            good = false;
            break;
          }
        }
        if (good)
        {
          bool mapFileChanged = false;
          // The map is loaded once per process. A missing or unreadable map file yields an empty
          // map, so numbering restarts at 0 and the file is rewritten.
          if (FolderMap == null)
          {
            FolderMap = LoadFolderMapFile();
            if (FolderMap == null)
            {
              FolderMap = new Dictionary<string, int>();
              mapFileChanged = true;
            }
          }
          // A token gets a number the first time it is seen, equal to the map's size at that
          // moment. With an empty map, "C__A" as baseline and "C__B" as new get 0 and 1, and the
          // result is the data folder plus "0_1". If both tokens are the same, the result ends in
          // "0_0".
          if (!FolderMap.ContainsKey(parts[1]))
          {
            FolderMap[parts[1]] = FolderMap.Count;
            mapFileChanged = true;
          }
          if (!FolderMap.ContainsKey(parts[2]))
          {
            FolderMap[parts[2]] = FolderMap.Count;
            mapFileChanged = true;
          }
          if (mapFileChanged) SaveFolderMapFile();

          sourceDir = Path.Combine(parts[0], FolderMap[parts[1]] + "_" + FolderMap[parts[2]]);
        }
        return sourceDir;
      }
    }

    private static string FoldersFileName = "Folders.dat";
    private static Dictionary<string, int> FolderMap = null;

    /// <summary>
    /// Writes one Folder element with Name and Index attributes per entry. A failed write is
    /// swallowed, and the numbering then lives only in memory.
    /// </summary>
    private static void SaveFolderMapFile()
    {
      var newDoc = new XmlDocument();
      XmlElement lroot = newDoc.CreateElement("Folders");
      newDoc.AppendChild(lroot);
      foreach (var folder in FolderMap.Keys)
      {
        XmlElement lfold = newDoc.CreateElement("Folder");
        lroot.AppendChild(lfold);
        XmlAttribute lname = newDoc.CreateAttribute("Name");
        lfold.Attributes.Append(lname);
        lname.Value = folder;
        XmlAttribute lindex = newDoc.CreateAttribute("Index");
        lfold.Attributes.Append(lindex);
        lindex.Value = FolderMap[folder].ToString();
      }

      var foldersFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), SubFolder), FoldersFileName);
      try
      {
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = true;
        XmlWriter writer = XmlWriter.Create(foldersFile, settings);
        newDoc.Save(writer);
        writer.Flush();
        writer.Close();
      }
      catch (Exception) { }
    }

    /// <summary>
    /// Null means there is no file or something failed while reading, such as a missing attribute
    /// or a non-numeric Index.
    /// </summary>
    private static Dictionary<string, int> LoadFolderMapFile()
    {
      var foldersFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), SubFolder), FoldersFileName);
      if (!File.Exists(foldersFile)) return null;
      Dictionary<string, int> result = new Dictionary<string, int>();
      try
      {
        var newDoc = new XmlDocument();
        newDoc.Load(foldersFile);
        var foldersNode = newDoc.SelectSingleNode("Folders");
        var folders = foldersNode.SelectNodes("Folder");
        foreach (XmlNode attr in folders)
        {
          var name = attr.Attributes.GetNamedItem("Name").InnerText;
          var index = attr.Attributes.GetNamedItem("Index").InnerText;
          result[name] = int.Parse(index);
        }
      }
      catch (Exception) { return null; }
      return result;
    }

    private static string SaveDataFile
    {
      get
      {
        string result = null;
        var cmp = CompareDirectory;
        if (cmp != null)
        {
          // No separator is added, so the file sits beside the numbered names in the data folder,
          // for example "0_1_Fcmpr.dat", not inside a "0_1" folder.
          result = cmp + CompairsonSaveFile;
        }
        return result;
      }
    }

    /// <summary>
    /// Shows the wait cursor while it runs and always leaves _doc with a root element: either the
    /// loaded file or a new empty document. Each read of SaveDataFile evaluates CompareDirectory
    /// again.
    /// </summary>
    public static void ReadXmlDataFromFile()
    {
      using (new OverrideCursor(Cursors.Wait))
      {
        _saveData.Clear();
        _doc = new XmlDocument();
        bool saveFileLoaded = false;
        if (SaveDataFile != null)
        {
          if (File.Exists(SaveDataFile))
          {
            // A malformed file is deleted like one with a different version.
            bool docLoaded = true;
            try { _doc.LoadXml(File.ReadAllText(SaveDataFile)); }
            catch (XmlException) { docLoaded = false; }
            // A file whose root lacks Version, or carries a Version other than FileVersion, is
            // discarded.
            if (!docLoaded || !_doc.DocumentElement.HasAttribute("Version") || !FileVersion.Equals(_doc.DocumentElement.Attributes.GetNamedItem("Version").Value))
            {
              _doc = new XmlDocument();
              File.Delete(SaveDataFile);
            }
          }
          // Checked again because the file may just have been deleted above.
          if (File.Exists(SaveDataFile))
          {
            try
            {
              foreach (XmlNode detail in _doc.DocumentElement.ChildNodes)
              {
                if (detail.Name == "ComparisonDetail")
                {
                  // If a node lacks an attribute, GetNamedItem returns null and .Value throws.
                  // That lands in the catch below, which discards the whole file.
                  XmlDataKey key = XmlDataKey.Create(
                    detail.Attributes.GetNamedItem("BaselineFilePath").Value,
                    detail.Attributes.GetNamedItem("BaselineVersion").Value,
                    detail.Attributes.GetNamedItem("BaselineFileCreationDate").Value,
                    detail.Attributes.GetNamedItem("BaselineFileLastModified").Value,
                    detail.Attributes.GetNamedItem("NewFilePath").Value,
                    detail.Attributes.GetNamedItem("NewVersion").Value,
                    detail.Attributes.GetNamedItem("NewFileCreationDate").Value,
                    detail.Attributes.GetNamedItem("NewFileLastModified").Value);
                  // With duplicate keys only the first node is indexed; the later ones stay in the
                  // document.
                  if (!_saveData.ContainsKey(key))
                  {
                    _saveData.Add(key, detail);
                  }
                }
              }
              saveFileLoaded = true;
            }
            catch (Exception)
            {
              File.Delete(SaveDataFile);
              _doc = new XmlDocument();
              _saveData.Clear();
            }
          }
        }

        if (!saveFileLoaded)
        {
          // Always runs on a freshly created _doc, since every path that reaches here without
          // loading has replaced it.
          GenerateXmlDoc();
        }
      }
    }

    /// <summary>
    /// Builds the declaration and the ComparisonDetails root, with the Version attribute that
    /// ReadXmlDataFromFile checks on the next load.
    /// </summary>
    private static void GenerateXmlDoc()
    {
      _doc.AppendChild(_doc.CreateXmlDeclaration("1.0", "UTF-8", null));
      XmlElement root = _doc.CreateElement("ComparisonDetails");
      XmlAttribute version = _doc.CreateAttribute("Version");
      version.Value = FileVersion;
      root.Attributes.Append(version);
      _doc.AppendChild(root);
    }

    /// <summary>
    /// On a key hit, the saved values overwrite the detail's file statuses, selection and
    /// comparison status, and saved error messages are appended to the detail's existing lists; an
    /// unknown enum name makes Enum.Parse throw. On a miss, the detail is stored as a new node
    /// through SaveData.
    /// </summary>
    public static void LoadData(ComparisonDetail detail)
    {
      var key = XmlDataKey.Create(detail.BaselineFile.FilePath,
        detail.BaselineFile.Version,
        detail.BaseLineCreationDate,
        detail.BaseLineLastModified,
        detail.NewFile.FilePath,
        detail.NewFile.Version,
        detail.NewCreationDate,
        detail.NewLastModified);
      if (_saveData.ContainsKey(key))
      {
        var detailNode = (XmlNode)_saveData[key];

        detail.BaselineFile.FileStatus = (AvcaFileStatus)Enum.Parse(typeof(AvcaFileStatus), detailNode.Attributes.GetNamedItem("BaselineFileStatus").Value);
        detail.NewFile.FileStatus = (AvcaFileStatus)Enum.Parse(typeof(AvcaFileStatus), detailNode.Attributes.GetNamedItem("NewFileStatus").Value);
        if (detailNode.HasChildNodes)
        {
          foreach (XmlNode child in detailNode.ChildNodes)
          {
            if (child.Name == "BaselineFileErrorMessages")
            {
              foreach (XmlNode messageNode in child.ChildNodes)
              {
                var message = messageNode.Attributes.GetNamedItem("Message");
                if (message != null)
                  detail.BaselineFile.ErrorMessages.Add(message.Value);
              }
            }
            else if (child.Name == "NewFileErrorMessages")
            {
              foreach (XmlNode messageNode in child.ChildNodes)
              {
                var message = messageNode.Attributes.GetNamedItem("Message");
                if (message != null)
                  detail.NewFile.ErrorMessages.Add(message.Value);
              }
            }
          }
        }
        detail.Status = (ComparisonStatus)Enum.Parse(typeof(ComparisonStatus), detailNode.Attributes.GetNamedItem("ComparisonStatus").Value);
        detail.IsSelected = Convert.ToBoolean(detailNode.Attributes.GetNamedItem("IsSelected").Value);

        // Drops one other saved entry that shares the baseline or new path, so a file whose
        // version or dates changed does not leave its former result behind.
        RemoveOldVersions(key);
        ResultsDataFile.RemoveOldVersions(detail);
      }
      else
      {
        SaveData(detail);
      }
    }

    /// <summary>
    /// Removes saved entries that match none of the given details.
    /// </summary>
    public static void RemoveUnreferenced(List<ComparisonDetail[]> allDetails)
    {
      // Entries are collected first and removed afterwards, because a Dictionary cannot be changed
      // while it is enumerated.
      List<KeyValuePair<XmlDataKey, XmlNode>> removeKey = new List<KeyValuePair<XmlDataKey, XmlNode>>();
      foreach (var kv in _saveData)
      {
        // Turns true once any detail in any array yields an equal key; entries where it stays
        // false are removed.
        bool notFound = false;
        foreach (ComparisonDetail[] array in allDetails)
        {
          foreach (ComparisonDetail detail in array)
          {
            if (kv.Key.Equals(XmlDataKey.Create(detail.BaselineFile.FilePath,
                detail.BaselineFile.Version,
                detail.BaseLineCreationDate,
                detail.BaseLineLastModified,
                detail.NewFile.FilePath,
                detail.NewFile.Version,
                detail.NewCreationDate,
                detail.NewLastModified)))
            {
              // found it, so don't remove it
              notFound = true;
              break;
            }
          }
          if (notFound) break;
        }
        if (!notFound) removeKey.Add(kv);
      }
      foreach (var kv in removeKey)
      {
        // Each node is removed from the document as well as from the map, so Save no longer writes
        // it.
        kv.Value.ParentNode.RemoveChild(kv.Value);
        _saveData.Remove(kv.Key);
      }
    }

    /// <summary>
    /// The break stops at the first partial match, so one call removes at most one entry, and the
    /// exact key itself is never removed.
    /// </summary>
    public static void RemoveOldVersions(XmlDataKey key)
    {
      List<KeyValuePair<XmlDataKey, XmlNode>> removeKey = new List<KeyValuePair<XmlDataKey, XmlNode>>();
      foreach (var kv in _saveData)
      {
        if (key.PartialMatch(kv.Key))
        {
          removeKey.Add(kv);
          break;
        }
      }
      foreach (var kv in removeKey)
      {
        kv.Value.ParentNode.RemoveChild(kv.Value);
        _saveData.Remove(kv.Key);
      }
    }

    public static void SaveData(ComparisonDetail detail)
    {
      var key = XmlDataKey.Create(detail.BaselineFile.FilePath,
        detail.BaselineFile.Version,
        detail.BaseLineCreationDate,
        detail.BaseLineLastModified,
        detail.NewFile.FilePath,
        detail.NewFile.Version,
        detail.NewCreationDate,
        detail.NewLastModified);
      // For an existing key, the attributes are rewritten in place, and both error-message
      // elements are emptied and rebuilt from the detail's current lists.
      if (_saveData.ContainsKey(key))
      {
        var detailNode = (XmlNode)_saveData[key];
        detailNode.Attributes.GetNamedItem("BaselineFileStatus").Value = Enum.GetName(typeof(AvcaFileStatus), detail.BaselineFile.FileStatus);
        detailNode.Attributes.GetNamedItem("NewFileStatus").Value = Enum.GetName(typeof(AvcaFileStatus), detail.NewFile.FileStatus);
        detailNode.Attributes.GetNamedItem("ComparisonStatus").Value = Enum.GetName(typeof(ComparisonStatus), detail.Status);
        detailNode.Attributes.GetNamedItem("IsSelected").Value = detail.IsSelected.ToString();
        if (detailNode.HasChildNodes)
        {
          foreach (XmlNode child in detailNode.ChildNodes)
          {
            if (child.Name == "BaselineFileErrorMessages")
            {
              child.RemoveAll();
              foreach (var message in detail.BaselineFile.ErrorMessages)
              {
                XmlNode node = _doc.CreateElement("ErrorMessage");
                XmlAttribute name = _doc.CreateAttribute("Message");
                name.Value = message;
                node.Attributes.Append(name);
                child.AppendChild(node);
              }
            }
            else if (child.Name == "NewFileErrorMessages")
            {
              child.RemoveAll();
              foreach (var message in detail.NewFile.ErrorMessages)
              {
                XmlNode node = _doc.CreateElement("ErrorMessage");
                XmlAttribute name = _doc.CreateAttribute("Message");
                name.Value = message;
                node.Attributes.Append(name);
                child.AppendChild(node);
              }
            }
          }
        }
      }
      else
      {
        _saveData.Add(key, AddDataToXmlDocument(detail));
      }
      // Runs for new and existing keys alike. PartialMatch excludes the exact key, so the node
      // just written stays.
      RemoveOldVersions(key);
      ResultsDataFile.RemoveOldVersions(detail);
    }

    /// <summary>
    /// Attribute names here must match those read by ReadXmlDataFromFile and LoadData. Both
    /// error-message elements are always created, even when empty, which is what lets SaveData find
    /// and rebuild them.
    /// </summary>
    private static XmlNode AddDataToXmlDocument(ComparisonDetail detail)
    {
      XmlNode detailNode = _doc.CreateElement("ComparisonDetail");
      //WorkSpace
      XmlAttribute isSelected = _doc.CreateAttribute("IsSelected");
      isSelected.Value = detail.IsSelected.ToString();

      //BaselineFile
      XmlAttribute baselineFilelvPath = _doc.CreateAttribute("BaselineFilePath");
      baselineFilelvPath.Value = detail.BaselineFile.FilePath;

      XmlAttribute baselineFilelversion = _doc.CreateAttribute("BaselineVersion");
      baselineFilelversion.Value = detail.BaselineFile.Version;

      XmlAttribute baselineFileStatus = _doc.CreateAttribute("BaselineFileStatus");
      baselineFileStatus.Value = Enum.GetName(typeof(AvcaFileStatus), detail.BaselineFile.FileStatus);

      XmlAttribute baselineFileLastModified = _doc.CreateAttribute("BaselineFileLastModified");
      baselineFileLastModified.Value = detail.BaseLineLastModified;

      XmlAttribute baselineFileCreationDate = _doc.CreateAttribute("BaselineFileCreationDate");
      baselineFileCreationDate.Value = detail.BaseLineCreationDate;

      //NewFile
      XmlAttribute newFilelvPath = _doc.CreateAttribute("NewFilePath");
      newFilelvPath.Value = detail.NewFile.FilePath;

      XmlAttribute newFilelversion = _doc.CreateAttribute("NewVersion");
      newFilelversion.Value = detail.NewFile.Version;

      XmlAttribute newFileStatus = _doc.CreateAttribute("NewFileStatus");
      newFileStatus.Value = Enum.GetName(typeof(AvcaFileStatus), detail.NewFile.FileStatus);

      XmlAttribute newFileLastModified = _doc.CreateAttribute("NewFileLastModified");
      newFileLastModified.Value = detail.NewLastModified;

      XmlAttribute newFileCreationDate = _doc.CreateAttribute("NewFileCreationDate");
      newFileCreationDate.Value = detail.NewCreationDate;

      //ComparisonDetail
      XmlAttribute comparisonStatus = _doc.CreateAttribute("ComparisonStatus");
      comparisonStatus.Value = Enum.GetName(typeof(ComparisonStatus), detail.Status);

      XmlNode baselineFileErrorMessages = _doc.CreateElement("BaselineFileErrorMessages");
      foreach (var message in detail.BaselineFile.ErrorMessages)
      {
        XmlNode node = _doc.CreateElement("ErrorMessage");
        XmlAttribute name = _doc.CreateAttribute("Message");
        name.Value = message;
        node.Attributes.Append(name);
        baselineFileErrorMessages.AppendChild(node);
      }
      XmlNode newFileErrorMessages = _doc.CreateElement("NewFileErrorMessages");
      foreach (var message in detail.NewFile.ErrorMessages)
      {
        XmlNode node = _doc.CreateElement("ErrorMessage");
        XmlAttribute name = _doc.CreateAttribute("Message");
        name.Value = message;
        node.Attributes.Append(name);
        newFileErrorMessages.AppendChild(node);
      }

      detailNode.AppendChild(baselineFileErrorMessages);
      detailNode.AppendChild(newFileErrorMessages);
      detailNode.Attributes.Append(isSelected);

      detailNode.Attributes.Append(baselineFilelvPath);
      detailNode.Attributes.Append(baselineFilelversion);
      detailNode.Attributes.Append(baselineFileStatus);
      detailNode.Attributes.Append(baselineFileCreationDate);
      detailNode.Attributes.Append(baselineFileLastModified);

      detailNode.Attributes.Append(newFilelvPath);
      detailNode.Attributes.Append(newFilelversion);
      detailNode.Attributes.Append(newFileStatus);
      detailNode.Attributes.Append(newFileCreationDate);
      detailNode.Attributes.Append(newFileLastModified);

      detailNode.Attributes.Append(comparisonStatus);

      // Appending to DocumentElement needs a root, so ReadXmlDataFromFile or GenerateXmlDoc must
      // have run first.
      _doc.DocumentElement.AppendChild(detailNode);
      return detailNode;
    }
  }
}
