/*
 * Pairs a log4net Level with a caption looked up through Global.GetString, falling back to the
 * level name when the lookup returns null or empty. Ordering, equality and hashing defer to the
 * Level, so wrappers sort by the level's own ordering.
 */
using System;
using log4net.Core;

namespace BelneLia.ASWXL.Forms {
  internal class LevelWrapper : IComparable {
    private Level _lvl;
    /// <summary>
    /// The constructor always overwrites this initial empty value.
    /// </summary>
    private String _displayName = String.Empty;

    public LevelWrapper(Level lvl) {
      _lvl = lvl;
      string resType = Global.GetString(_lvl.Name, Global.TgtResStr.varCaption, "LevelWrapper");
      _displayName = String.IsNullOrEmpty(resType) ? _lvl.Name : resType;
    }

    public String Name {
      get {
        return _lvl.Name;
      }
    }

    public int Value {
      get {
        return _lvl.Value;
      }
    }
    
    public string DisplayName {
      get {
        return _displayName;
      }
    }
    
    #region IComparable Members

    public int CompareTo(object obj) {
      if (obj is LevelWrapper) {
        return _lvl.CompareTo(((LevelWrapper)obj)._lvl);
      }
      // A non-wrapper argument is handed directly to Level.CompareTo.
      return _lvl.CompareTo(obj);
    }

    #endregion

    #region Object Members

    public override bool Equals(object obj) {
      if (obj is LevelWrapper) {
        return _lvl.Equals(((LevelWrapper)obj)._lvl);
      }
      return _lvl.Equals(obj);
    }

    public override int GetHashCode() {
      return _lvl.GetHashCode();
    }

    public override string ToString() {
      // Gives the level's own text, not DisplayName.
      return _lvl.ToString();
    }
    #endregion
  }
}
