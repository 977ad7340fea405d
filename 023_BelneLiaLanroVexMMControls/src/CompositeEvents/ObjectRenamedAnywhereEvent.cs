using System;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
  /// <summary>
  /// Payload of a rename, holding old and new paths with the Top.appModel / Top.appModelV8 prefix
  /// removed and a lone ".Blocks." widened to ".Data.Blocks.". Instances come only from the Create
  /// factories, which return null when the two paths do not describe a single renamed segment.
  /// </summary>
  public class ObjectRenamedAnywhereEventArgs : EventArgs
  {
    ///<summary>Get the absolute path of the renamed object before change. Like Top.appModelV8.Data.X
    ///</summary>
    public string OldPath { get; }
    ///<summary>Get the absolute path of the renamed object after change. Like Top.appModelV8.Data.Y
    ///</summary>
    public string NewPath { get; }
    ///<summary>Get the name of the renamed object before change. Like X
    ///</summary>
    public string OldName { get; }
    ///<summary>Get the name of the renamed object after change. Like Y
    ///</summary>
    public string NewName { get; }

    private ObjectRenamedAnywhereEventArgs(string oldPath, string newPath, string oldName, string newName)
    {
      OldPath = oldPath ?? throw new ArgumentNullException(nameof(oldPath));
      NewPath = newPath ?? throw new ArgumentNullException(nameof(newPath));
      OldName = oldName ?? throw new ArgumentNullException(nameof(oldName));
      NewName = newName ?? throw new ArgumentNullException(nameof(newName));
    }

    public override bool Equals(object obj)
    {
      if (obj is ObjectRenamedAnywhereEventArgs args)
      {
        // Reference equality is checked first so an instance matches itself without comparing four
        // strings.
        if (ReferenceEquals(this, args))
        {
          return true;
        }
        // Value equality lets DispatcherPublish drop a second identical rename queued before the
        // flush runs.
        return OldPath == args.OldPath && NewPath == args.NewPath && OldName == args.OldName && NewName == args.NewName;
      }
      return base.Equals(obj);
    }

    public override int GetHashCode()
    {
      // The constructor rejects nulls, so this branch always runs and the hash stays consistent
      // with Equals.
      if (OldPath != null && NewPath != null && OldName != null && NewName != null)
      {
        return OldPath.GetHashCode() ^ NewPath.GetHashCode() ^ OldName.GetHashCode() ^ NewName.GetHashCode();
      }
      return base.GetHashCode();
    }

    /// <summary>
    /// True when the path, once unified, equals OldPath or lies beneath it, ignoring case. The "."
    /// suffix keeps OldPath "Data.X" from matching a sibling such as "Data.X1".
    /// </summary>
    public bool IsCxsPathImpacted(string testPath)
    {
      if (!string.IsNullOrEmpty(testPath))
      {
        // remove the Top.AppModelV8 etc from the path before test
        var path = UnifyCxsPath(testPath);
        if (!string.IsNullOrEmpty(path))
        {
          // test to see if the path is equal to OldPath or sub child of OldPath
          if (string.Equals(path, OldPath, StringComparison.CurrentCultureIgnoreCase))
          {
            return true;
          }
          if (path.StartsWith(OldPath + ".", StringComparison.CurrentCultureIgnoreCase))
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Rewrites a path that lies at or under OldPath and puts back the Top.appModelV8 or
    /// Top.appModel prefix the caller used. Paths that are not affected are returned unchanged.
    /// Example: OldPath "Data.X", NewPath "Data.Y", "Top.appModelV8.Data.X.Z" becomes
    /// "Top.appModelV8.Data.Y.Z".
    /// </summary>
    public string GetNewPathAfterRenamed(string testPath)
    {
      string MakeNewPath(string originalPath, string newSegment)
      {
        if (originalPath.StartsWith("Top.appModelV8.", StringComparison.CurrentCultureIgnoreCase))
        {
          return "Top.appModelV8." + newSegment;
        }
        if (originalPath.StartsWith("Top.appModel.", StringComparison.CurrentCultureIgnoreCase))
        {
          return "Top.appModel." + newSegment;
        }
        return newSegment;
      }

      if (!string.IsNullOrEmpty(testPath))
      {
        var path = UnifyCxsPath(testPath);
        if (!string.IsNullOrEmpty(path))
        {
          // test to see if the path is equal to OldPath
          if (string.Equals(path, OldPath, StringComparison.CurrentCultureIgnoreCase))
          {
            return MakeNewPath(testPath, NewPath);
          }
          // test to see if the path starts with OldPath
          if (path.StartsWith(OldPath + ".", StringComparison.CurrentCultureIgnoreCase))
          {
            // The text after OldPath, such as ".Z", is kept as it appears in the unified path, so
            // only the renamed prefix changes.
            var newSegment = NewPath + path.Substring(OldPath.Length);
            return MakeNewPath(testPath, newSegment);
          }
        }
      }

      return testPath;
    }

    /// <summary>
    /// Create an ObjectRenamedAnywhereEventArgs by the name of renamed object and its
    /// location-parents.
    /// </summary>
    /// <param name="oldPath">Absolute path of old object. Like "Top.appModelV8.Data.X"</param>
    /// <param name="oldName">Old name of the object. Like "X"</param>
    /// <param name="newName">new name of the object. Like "Y"</param>
    /// <returns>
    /// ObjectRenamedAnywhereEventArgs if the oldName is same with last segment of oldPath, otherwise null.
    /// </returns>
    public static ObjectRenamedAnywhereEventArgs Create(string oldPath, string oldName, string newName)
    {
      if (oldPath == null)
      {
        throw new ArgumentNullException(nameof(oldPath));
      }
      if (oldName == null)
      {
        throw new ArgumentNullException(nameof(oldName));
      }
      if (newName == null)
      {
        throw new ArgumentNullException(nameof(newName));
      }

      // This ordinal, case-sensitive test requires oldName to be the whole last segment. "Data.AX"
      // with "X" fails because the dot must come before it.
      if (oldPath.EndsWith("." + oldName))
      {
        var modifiedOldPath = UnifyCxsPath(oldPath);
        // Only the last segment is swapped. Example: "Data.X" with "X" and "Y" gives "Data.Y".
        var newPath = modifiedOldPath.Substring(0, modifiedOldPath.Length - oldName.Length) + newName;
        return new ObjectRenamedAnywhereEventArgs(modifiedOldPath, newPath, oldName, newName);
      }
      return null;
    }

    /// <summary>
    /// Create an ObjectRenamedAnywhereEventArgs by old path and new path of renamed object.
    /// </summary>
    /// <param name="oldPath">Absolute path of old object. Like "Top.appModelV8.Data.X"</param>
    /// <param name="newPath">Absolute path of new object. Like "Top.appModelV8.Data.Y"</param>
    /// <returns>
    /// ObjectRenamedAnywhereEventArgs if the oldPath is parallel with newPath, otherwise null.
    /// </returns>
    public static ObjectRenamedAnywhereEventArgs Create(string oldPath, string newPath)
    {
      if (oldPath == null)
      {
        throw new ArgumentNullException(nameof(oldPath));
      }
      if (newPath == null)
      {
        throw new ArgumentNullException(nameof(newPath));
      }

      // remove the Top.AppModelv8 etc from the path before test
      var oldVariableNames = UnifyCxsPath(oldPath).Split('.');
      var newVariableNames = UnifyCxsPath(newPath).Split('.');

      // both path must have same length
      if (oldVariableNames.Length == newVariableNames.Length)
      {
        string oldName = null;
        string newName = null;

        var oldParentsPath = new System.Text.StringBuilder();
        var newParentsPath = new System.Text.StringBuilder();

        // Each builder collects the parent segments up to and including the first segment that
        // differs, and the trailing dot is then removed. Example: "A.B.C" and "A.D.C" give "A.B"
        // and "A.D", with names "B" and "D".
        for (var i = 0; i < oldVariableNames.Length; i++)
        {
          var oldSegment = oldVariableNames[i];
          var newSegment = newVariableNames[i];

          if (oldName != null)
          {
            if (!string.Equals(oldSegment, newSegment))
            {
              return null;
            }
            continue;
          }

          oldParentsPath.Append(oldSegment).Append('.');
          newParentsPath.Append(newSegment).Append('.');

          if (!string.Equals(oldSegment, newSegment))
          {
            oldParentsPath.Remove(oldParentsPath.Length - 1, 1);
            newParentsPath.Remove(newParentsPath.Length - 1, 1);
            oldName = oldSegment;
            newName = newSegment;
          }
        }

        // if path segments different at only one place.
        if (!string.IsNullOrWhiteSpace(oldName) && !string.IsNullOrWhiteSpace(newName))
        {
          return new ObjectRenamedAnywhereEventArgs(oldParentsPath.ToString(), newParentsPath.ToString(), oldName, newName);
        }
      }
      return null;
    }

    /// <summary>
    /// Removes one model prefix and maps "X.Blocks." to "X.Data.Blocks." unless ".Data." is already
    /// present. Example: "Top.appModel.B1.Blocks.C" becomes "B1.Data.Blocks.C". The prefix tests
    /// use the original path, so only one of the two prefixes can be removed.
    /// </summary>
    internal static string UnifyCxsPath(string path)
    {
      string s = path;
      if (path.StartsWith("Top.appModel.", StringComparison.CurrentCultureIgnoreCase))
      {
        s = s.Substring("Top.appModel.".Length);
      }
      if (path.StartsWith("Top.appModelV8.", StringComparison.CurrentCultureIgnoreCase))
      {
        s = s.Substring("Top.appModelV8.".Length);
      }
      if (s.Contains(".Data."))
      {
        return s;
      }
      if (s.Contains(".Blocks."))
      {
        return s.Replace(".Blocks.", ".Data.Blocks.");
      }
      return s;
    }
  }

  public class ObjectRenamedAnywhereEvent : DispathcerPublishedRoutedCompositePresentationEvent<ObjectRenamedAnywhereEventArgs>
  {
  }
}
