using System;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{

  /// <summary>
  /// <para>This class represents a Versioning Object. This is used to hold a version number.
  /// This may be used to ensure compatibility between an interface and the underlying repository.</para>
  /// </summary>
  /// 
  [Serializable]
  public class Versioning
  {
    private string _string;
    private int _major;
    private int _minor;
    private int _revision;

    /// <summary>
    /// <para>This is the Default Versioning Constructor in the class.</para>
    /// </summary>
    /// 
    public Versioning()
    {
      _string = "0.0.0";
      _major = 0;
      _minor = 0;
      _revision = 0;
    }

    /// <summary>
    /// <para>This is a convenience constructor that sets the major, minor, and revision fields and
    /// builds the version string from them.</para>
    /// </summary>
    /// 
    /// <param name="major">This represents an existing major version number.</param>
    /// <param name="minor">This represents an existing minor version number.</param>
    /// <param name="revision">This represents an existing revision number.</param>
    /// 
    public Versioning(int major, int minor, int revision)
    {
      // Keeps the string and numeric fields consistent from the start. For example (1, 2, 3) gives
      // "1.2.3".
      _string = major + "." + minor + "." + revision;
      _major = major;
      _minor = minor;
      _revision = revision;
    }

    /// <summary>
    /// <para>This property sets or returns the version.</para>
    /// </summary>
    /// 
    public string VersionString
    {
      get
      {
        return _string;
      }
      set
      {
        // The raw string is always stored, even when parsing fails. VersionString can then
        // disagree with Major, Minor and Revision, which keep their earlier values.
        _string = value;
        // Assume the string is in the form major.minor.revision
        string[] numbers = _string.Split('.');
        if (numbers.Length < 3) return;
        int major;
        int minor;
        int revision;
        // The three numbers are assigned only if all of them parse, so a partly numeric string
        // such as "1.x.3" changes none of them.
        if (Int32.TryParse(numbers[0], out major))
        {
          if (Int32.TryParse(numbers[1], out minor))
          {
            if (Int32.TryParse(numbers[2], out revision))
            {
              // Everything appeared to be ok, so set the Properties now
              _major = major;
              _minor = minor;
              _revision = revision;
            }
          }
        }
      }
    }

    /// <summary>
    /// <para>This property sets or returns the major version.</para>
    /// </summary>
    /// 
    public int Major
    {
      get
      {
        return _major;
      }
      set
      {
        _major = value;
        // Each numeric setter rebuilds the string from all three fields. This overwrites any extra
        // text a VersionString assignment may have stored.
        _string = _major + "." + _minor + "." + _revision;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the minor version.</para>
    /// </summary>
    /// 
    public int Minor
    {
      get
      {
        return _minor;
      }
      set
      {
        _minor = value;
        _string = _major + "." + _minor + "." + _revision;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the revision number.</para>
    /// </summary>
    /// 
    public int Revision
    {
      get
      {
        return _revision;
      }
      set
      {
        _revision = value;
        _string = _major + "." + _minor + "." + _revision;
      }
    }
  }
}
