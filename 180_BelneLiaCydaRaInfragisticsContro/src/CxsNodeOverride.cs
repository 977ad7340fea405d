/*
 * Holds the settings for one named property: nullable Browsable and ReadOnly flags, Hidden and
 * Unbound flags, and a TypeCode from which PropertyType derives a runtime Type. Every member is a
 * plain get/set with no checks, so any mix of values can be stored.
 */
using System;
using System.ComponentModel;

namespace BelneLia.CydaRa.InfragisticsControls {
  public class CxsNodeOverride {
    private string _Name = string.Empty;

    /// <summary>
    /// Nullable, so null can be stored as a third state beside true and false. It starts as true.
    /// </summary>
    private Nullable<bool> _Browsable = true;
    private bool _Hidden = false;

    private bool _Unbound = false;

    /// <summary>
    /// Defaults to true, so a new override is read-only until it is set to false or null.
    /// </summary>
    private Nullable<bool> _ReadOnly = true;

    /// <summary>
    /// Left unassigned, this is TypeCode.Empty, the enum's zero value, which PropertyType maps to
    /// null.
    /// </summary>
    private TypeCode _TypeCode;

    [
    Description( "Name of the property" )
    ]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }

    [
    Description( "Set to false to hide the property" )
    ]
    public Nullable<bool> Browsable {
      get { return _Browsable; }
      set { _Browsable = value; }
    }

    public bool Hidden {
      get { return _Hidden; }
      set { _Hidden = value; }
    }

    [
    Description( "If true use event to get/set value" )
    ]
    public bool Unbound {
      get { return _Unbound; }
      set { _Unbound = value; }
    }

    public Nullable<bool> ReadOnly {
      get { return _ReadOnly; }
      set { _ReadOnly = value; }
    }

    public TypeCode TypeCode {
      get { return _TypeCode; }
      set { _TypeCode = value; }
    }

    /// <summary>
    /// Maps the stored TypeCode to the matching System type, for example Int32 to typeof(Int32).
    /// Empty gives null, and so does any value outside the listed cases. The mapping is redone on
    /// every read, so it always follows the current TypeCode.
    /// </summary>
    public Type PropertyType {
      get {
        Type type = null;

        switch ( _TypeCode ) {
          case TypeCode.Boolean:
          type = typeof( System.Boolean);
          break;

          case TypeCode.Byte:
          type = typeof( System.Byte);
          break;

          case TypeCode.Char:
          type = typeof( System.Char);
          break;

          case TypeCode.DateTime:
          type = typeof( System.DateTime);
          break;

          case TypeCode.DBNull:
          type = typeof( System.DBNull);
          break;

          case TypeCode.Decimal:
          type = typeof( System.Decimal);
          break;

          case TypeCode.Double:
          type = typeof( System.Double);
          break;

          case TypeCode.Empty:
          type = null;
          break;

          case TypeCode.Int16:
          type = typeof( System.Int16);
          break;

          case TypeCode.Int32:
          type = typeof( System.Int32);
          break;

          case TypeCode.Int64:
          type = typeof( System.Int64);
          break;

          // Object maps to System.Object itself, not to any more specific type.
          case TypeCode.Object:
          type = typeof( System.Object);
          break;

          case TypeCode.SByte:
          type = typeof( System.SByte);
          break;

          case TypeCode.Single:
          type = typeof( System.Single);
          break;

          case TypeCode.String:
          type = typeof( System.String);
          break;

          case TypeCode.UInt16:
          type = typeof( System.UInt16);
          break;

          case TypeCode.UInt32:
          type = typeof( System.UInt32);
          break;

          case TypeCode.UInt64:
          type = typeof( System.UInt64);
          break;
        }

        return type;
      }
    }
  }
}
