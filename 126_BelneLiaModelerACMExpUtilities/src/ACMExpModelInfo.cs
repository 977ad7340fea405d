namespace BelneLia.Modeler.ACMExpUtilities
{
  using System;
  using System.Xml;
  using System.Text;
  using System.Globalization;
  using System.IO;
  using BelneLia.CompositeDoc;

  /// <summary>
  /// ACM Expert model info class.
  /// </summary>
  public class ACMExpModelInfo : IACMExpModelInfo
  {
    #region Class Variables
    private string _Display;
    private IACMExpModel _Model;
    private FileStream _fsLock;
    #endregion

    #region Properties
    /// <summary>
    /// Gets the entry type for the model.
    /// </summary>
    public ACMExEntryType ClassType { get; internal set; }

    /// <summary>
    /// Gets the model name.
    /// </summary>
    public string Name { get; internal set; }

    /// <summary>
    /// Gets the model version.
    /// </summary>
    public string Version { get; internal set; }

    /// <summary>
    /// Gets the model revision GUID.
    /// </summary>
    public string RevisionGuid { get; internal set; }

    /// <summary>
    /// Gets the model timestamp.
    /// </summary>
    public string Timestamp { get; internal set; }

    /// <summary>
    /// Gets the model description.
    /// </summary>
    public string Description { get; internal set; }

    /// <summary>
    /// Gets the model package file.
    /// </summary>
    public string PackageFile { get; internal set; }

    /// <summary>
    /// Gets the model category.
    /// </summary>
    public string Category { get; internal set; }

    /// <summary>
    /// Gets a value indicating if the model is shown in the dialog.
    /// </summary>
    public bool Show { get; internal set; }

    /// <summary>
    /// Gets the display string.
    /// </summary>
    public string Display
    {
      get
      {
        // use the model name if there is no display string
        if (String.IsNullOrEmpty(_Display))
        {
          return Name;
        }

        return _Display;
      }

      internal set
      {
        _Display = value;
      }
    }

    /// <summary>
    /// Gets the version as a double.
    /// </summary>
    public double DVersion
    {
      get
      {
        double version = 0.0;

        // return 0 if the version cannot be converted to a double
        double.TryParse(this.Version, NumberStyles.Any, CultureInfo.InvariantCulture, out version);
        return version;
      }
    }

    /// <summary>
    /// Gets or sets the model object.
    /// </summary>
    public IACMExpModel Model
    {
      get
      {
        // return the model if it has already been created
        if (_Model != null)
        {
          return _Model;
        }

        // create the model object
        switch (this.ClassType)
        {
          case ACMExEntryType.ACMBLOCK:
            _Model = new OldACMExpModel(this.Name, this.Version, this.PackageFile);
            break;
          case ACMExEntryType.NEWACMBLOCK:
            _Model = new NewACMExpModel(this.Name, this.Version, this.PackageFile);
            break;
          case ACMExEntryType.NEWACMSTRUCTURE:
            _Model = new NewACMExpModel(this.Name, this.Version, this.PackageFile);
            break;

          case ACMExEntryType.ACMBLOCKBUILTIN:
            _Model = new ACMBuiltIn(this.Name, this.Version, this.PackageFile, this.Category);
            break;

          case ACMExEntryType.ACMREACTION:
            _Model = new OldACMExpReaction(this.Name, this.Version, this.PackageFile);
            break;
          case ACMExEntryType.NEWACMREACTION:
            _Model = new NewACMExpModel(this.Name, this.Version, this.PackageFile);
            break;
        }

        // A ClassType with no case here leaves the model null, and each read tries again to create
        // it.
        if (_Model != null)
        {
          _Model.Show = this.Show;
        }

        return _Model;
      }

      internal set
      {
        _Model = value;
      }
    }

    /// <summary>
    /// Gets a value indicating if the model hierarchy file has been locked.
    /// </summary>
    public bool Locked
    {
      get
      {
        // DVersion: an unparseable or null Version yields 0.0, because TryParse sets the out value
        // to zero on failure, so callers comparing versions see such models as the lowest.
        return (_fsLock != null);
      }

      internal set
      {
        if (this.ClassType == ACMExEntryType.NEWACMBLOCK)
        {
          if (value && _fsLock == null)
          {
            // obtain a lock
            NewACMExpModel model = this.Model as NewACMExpModel;
            // The lock only applies to NEWACMBLOCK entries; for other types setting Locked does
            // nothing and it stays false. FileShare.Read lets other readers open the installed
            // file while blocking writers and deleters until the lock is released.
            _fsLock = File.Open(model.installedLocation, FileMode.Open, FileAccess.Read, FileShare.Read);
          }

          // Releasing disposes the stream and clears the field, so Locked reads false again and a
          // later true takes a fresh lock. Setting the same value twice has no effect.
          if (!value && _fsLock != null)
          {
            // release a lock
            _fsLock.Dispose();
            _fsLock = null;
          }
        }
      }
    }
    #endregion

    /// <summary>
    /// Initializes a new instance of the ACMExpModelInfo class.
    /// </summary>
    /// <param name="type">The model type.</param>
    public ACMExpModelInfo(ACMExEntryType type)
    {
      this.ClassType = type;
      // New entries are shown by default; Show is copied onto the model when it is created.
      this.Show = true;
    }

    #region Methods
    /// <summary>
    /// Initializes from an XML node.
    /// </summary>
    /// <param name="node">The XML node.</param>
    /// <returns>True if successful.</returns>
    public bool InitFromNode(XmlNode node)
    {
      XmlNode name = node.Attributes.GetNamedItem("Id");

      if (name == null)
      {
        return false;
      }

      this.Name = name.Value;

      // Name is already assigned when a later check fails, so a false result can leave this object
      // partly filled.
      XmlNode version = node.Attributes.GetNamedItem("Version");
      if (version == null)
      {
        return false;
      }

      this.Version = version.Value;

      decimal testVersion;
      testVersion = 0.0M;

      // A Version that is not numeric is kept as a string and is not compared against the
      // minimum version.
      bool isNumericVersion = decimal.TryParse(this.Version, NumberStyles.Any, CultureInfo.InvariantCulture, out testVersion);

      // This is required to filter pre-2004.1 results and allow #not available# as a string.
      if (isNumericVersion && testVersion < 21.0M)
      {
        return false;
      }

      XmlNode dllName = node.Attributes.GetNamedItem("DLLName");

      if (dllName == null)
      {
        return false;
      }

      this.PackageFile = dllName.Value;

      return true;
    }

    /// <summary>
    /// Initializes the object from a Package file by reading all Meta data from the Package Header.
    /// </summary>
    /// <param name="sPkgFile">Full Path of the Package File to initialise from.</param>
    /// <returns>True if successful.</returns>
    public bool InitFromPackage(string sPkgFile)
    {
      bool bSuccess = false;
      // PackageFile is set before the try block, so it keeps the given path even when reading
      // fails.
      this.PackageFile = sPkgFile;

      try
      {
        //Open the file as a package so that a potential lock on the file is detected properly
        AspenPackage aPkg = new AspenPackage();
        aPkg.Open(sPkgFile, FileMode.Open);

        //Get and Copy all root data from the package to an ASCII encoded byte array
        byte[] bAry = aPkg.GetRootPart().SaveToData();
        // The package is closed before parsing so its handle is released even if the XML turns out
        // to be invalid; an exception before this line skips the close.
        aPkg.Close();
        // The root data is decoded as ASCII, so any byte above 127 becomes '?' in the parsed text.
        string sContent = Encoding.ASCII.GetString(bAry);

        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(sContent);

        //Get the ATMLZ Root node
        XmlNode xRoot = xmlDoc.SelectSingleNode("/ATMLZ");

        //Extracting the metadata
        this.Name = xRoot.Attributes["Name"].Value;
        this.Version = xRoot.Attributes["Version"].Value;
        this.RevisionGuid = xRoot.Attributes["GUID"].Value;
        this.Timestamp = xRoot.Attributes["Timestamp"].Value;
        this.Category = xRoot.Attributes["LibraryCategory"].Value;
        this.Description = xRoot.Attributes["Description"].Value;

        //Take the entry type from the class id if it is one of the new model types
        string ClassID = xRoot.Attributes["Class"].Value;
        int asInt = 0;
        // ClassType changes only when Class parses to one of the three new entry types; any other
        // value, or text that is not an integer, keeps the type given to the constructor.
        if (int.TryParse(ClassID, out asInt))
        {
          ACMExEntryType type = (ACMExEntryType)asInt;
          switch (type)
          {
            case ACMExEntryType.NEWACMBLOCK:
            case ACMExEntryType.NEWACMREACTION:
            case ACMExEntryType.NEWACMSTRUCTURE:
              this.ClassType = type;
              break;
          }
        }

        bSuccess = true;
      }
      catch
      {
      }

      return bSuccess;
    }
    #endregion
  }
}
