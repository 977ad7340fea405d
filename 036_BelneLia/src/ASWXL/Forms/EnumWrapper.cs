/*
 * Pairs an enum value with a display name, looked up through Global.GetString and falling back to
 * the description text. Ordering, equality and hashing all defer to the wrapped value, so a
 * wrapper equals a raw enum or another wrapper of the same value.
 */
using System;

namespace BelneLia.ASWXL.Forms {
  // wraps an enumeration value and provides its description for a nicer
  // presentation
  internal class EnumWrapper : IComparable {
    Enum _value;
    string _desc, _displayName;

    public EnumWrapper(Enum value, string description) {
      _value = value;
      // A null description falls back to the enum member's name.
      _desc = description != null ? description : value.ToString();

      // The lookup key drops spaces, so "Very High" is looked up as "VeryHigh".
      string spaceLess = _desc.Replace(" ", "");
      string resType = Global.GetString(spaceLess, Global.TgtResStr.varCaption, "EnumWrapper");
      _displayName = String.IsNullOrEmpty(resType) ? _desc : resType;
    }

    public string Name {
      get { return _desc; }
    }

    public Enum Value {
      get { return _value; }
    }
    
    public string DisplayName {
      get {
        return _displayName;
      }
    }

    #region IComparable Members

    public int CompareTo(object obj) {
      if (obj is EnumWrapper) {
        return _value.CompareTo(((EnumWrapper)obj)._value);
      }
      return _value.CompareTo(obj);
    }

    #endregion

    #region Object Members

    public override bool Equals(object obj) {
      if (obj is EnumWrapper) {
        return _value.Equals(((EnumWrapper)obj)._value);
      }
      return _value.Equals(obj);
    }

    public override int GetHashCode() {
      return _value.GetHashCode();
    }

    public override string ToString() {
      // Returns the enum name, not DisplayName.
      return _value.ToString();
    }
    #endregion

  }
}
