using System;
using System.Collections;

namespace BelneLia.ASWXL {
  public class ValueComparer : IComparer {
    /// <summary>
    /// Shared stateless instance; Compare is static, so the instance exists only to supply an
    /// IComparer.
    /// </summary>
    private static ValueComparer defaultComparer = new ValueComparer();

    /// <summary>
    /// Returns the default type converter class
    /// </summary>
    public static ValueComparer Default {
      get { return defaultComparer; }
    }

    #region IComparer implementation
    int IComparer.Compare( object x, object y ) {
      return Compare( x, y );
    }
    #endregion

    /// <summary>
    /// Null, DBNull and the empty string all count as empty and sort before every non-empty value.
    /// </summary>
    private static bool IsEmpty( object obj ) {
      return ( (obj == null) || obj == DBNull.Value || (obj is String && ( (string) obj ).Length == 0) );
    }

    /// <summary>
    /// Parses with the current culture, so decimal separators depend on the thread's culture
    /// settings.
    /// </summary>
    private static bool isDecimal( string value ) {
      try {
        decimal.Parse( value );
        return true;
      } catch {
        return false;
      }
    }

    public static int Compare( object x, object y ) {
      // Handle empty cases
      bool empty1 = IsEmpty( x ), empty2 = IsEmpty( y );
      if( empty1 ) {
        if( !empty2 )
          return -1;
        else
          return 0;                                 // both are empty
      } else {
        if( empty2 )
          return 1;
      }
      try {
        Type t1 = x.GetType(), t2 = y.GetType();
        // If both items are from the same type
        if( t1 == t2 && x is IComparable ) {
          return ( (IComparable) x ).CompareTo( y );
        } else if( x is IComparable && y is string ) {
          object obj;
          if( !isDecimal( y.ToString() ) ) {
            obj = Convert.ChangeType( y, t1 );
            if( obj != null )
              return ( (IComparable) x ).CompareTo( obj );
          } else {
            decimal dVal;
            if( decimal.TryParse( y.ToString(), out dVal ) ) {
              obj = Convert.ChangeType( dVal, t1 );
              if( obj != null )
                return ( (IComparable) x ).CompareTo( obj );
            }
          }
        } else if( y is IComparable && x is string ) {
          object obj;
          if( !isDecimal( x.ToString() ) ) {
            obj = Convert.ChangeType( x, t2 );
            if( obj != null ) {
              if( x is IComparable ) {
                return ( (IComparable) obj ).CompareTo( y );
              } else {
                return -1 * ( (IComparable) y ).CompareTo( obj );
              }
            }
          } else {
            decimal dVal;
            if( decimal.TryParse( x.ToString(), out dVal ) ) {
              obj = Convert.ChangeType( dVal, t2 );
              if( obj != null ) {
                if( x is IComparable ) {
                  return ( (IComparable) obj ).CompareTo( y );
                } else {
                  return -1 * ( (IComparable) y ).CompareTo( obj );
                }
              }
            }
          }
        }
        // Primitives of different types, for example int 3 and double 3.5, are compared after
        // converting the second to the first type, so 3.5 as int rounds to 4.
        if( t1.IsPrimitive && t2.IsPrimitive ) {
          if( x is IComparable && y is IConvertible ) {
            object obj = Convert.ChangeType( y, t1 );
            if( obj != null ) {
              return ( (IComparable) x ).CompareTo( obj );
            }
          } else if( y is IComparable && x is IConvertible ) {
            object obj = Convert.ChangeType( x, t2 );
            if( obj != null )
              if( x is IComparable ) {
                return ( (IComparable) obj ).CompareTo( y );
              } else {
                return -1 * ( (IComparable) y ).CompareTo( obj );
              }
          }
        }
      } catch {
        // eat it as we have no conversions left, so just do a default.
      }
      try {
        // last, but not least if they haven't been handled
        return Comparer.Default.Compare( x, y );
      } catch {
        // Values the default comparer cannot order report -1, so such pairs have no consistent
        // order.
        return -1;
      }
    }

    /// <summary>
    /// This will compare and use a tolerance such that two values may be equal within the tolerance so they are considered equal
    /// </summary>
    /// <param name="x">The first item to compare</param>
    /// <param name="y">The second item to compare</param>
    /// <param name="tolerance">The tolerance to apply when primitives are the item types.  Currently, double, float, Int32, UInt32, and decimal are possible tolerance objects.</param>
    /// <returns></returns>
    public static int Compare( object x, object y, object tolerance ) {
      if( tolerance == null )
        return Compare( x, y );
      // Handle empty cases
      bool empty1 = IsEmpty( x ), empty2 = IsEmpty( y );
      if( empty1 ) {
        if( !empty2 )
          return -1;
        else
          return 0;                                 // both are empty
      } else {
        if( empty2 )
          return 1;
      }
      try {
        Type t1 = x.GetType(), t2 = y.GetType(), tolT = tolerance.GetType();
        // Tolerance only applies when at least one value already has the tolerance's type;
        // otherwise the plain comparison is used.
        if( t1 == tolT || t2 == tolT ) {
          if( tolT == typeof( double ) ) {
            double d1 = (t1 == tolT) ? (double) x : (double) System.Convert.ChangeType( x, tolT );
            double d2 = (t2 == tolT) ? (double) y : (double) System.Convert.ChangeType( y, tolT );
            double tol = (double) tolerance;
            double delta = d1 - d2;
            // When d1 + d2 is zero but delta is not, the division gives infinity and the values
            // are never treated as equal.
            if( delta == 0 || Math.Abs( delta / ( ( d1 + d2 ) / 2 ) ) < tol )
              return 0;
            return delta < 0 ? -1 : 1;
          } else if( tolT == typeof( Int32 ) ) {
            int d1 = (t1 == tolT) ? (int) x : (int) System.Convert.ChangeType( x, tolT );
            int d2 = (t2 == tolT) ? (int) y : (int) System.Convert.ChangeType( y, tolT );
            int tol = (int) tolerance;
            // Integer division truncates, so with int tolerance the ratio is almost always 0 and
            // any nonzero tolerance makes most close values equal; a zero mean here throws and
            // falls to the default comparer.
            int delta = d1 - d2;
            if( delta == 0 || Math.Abs( delta / ( ( d1 + d2 ) / 2 ) ) < tol )
              return 0;
            return delta < 0 ? -1 : 1;
          } else if( tolT == typeof( decimal ) ) {
            decimal d1 = (t1 == tolT) ? (decimal) x : (decimal) System.Convert.ChangeType( x, tolT );
            decimal d2 = (t2 == tolT) ? (decimal) y : (decimal) System.Convert.ChangeType( y, tolT );
            decimal tol = (decimal) tolerance;
            decimal delta = d1 - d2;
            // Decimal division by a zero mean throws, which is caught and handled by the default
            // comparer below.
            if( delta == 0 || Math.Abs( delta / ( ( d1 + d2 ) / 2 ) ) < tol )
              return 0;
            return delta < 0 ? -1 : 1;
          } else if( tolT == typeof( float ) ) {
            float d1 = (t1 == tolT) ? (float) x : (float) System.Convert.ChangeType( x, tolT );
            float d2 = (t2 == tolT) ? (float) y : (float) System.Convert.ChangeType( y, tolT );
            float tol = (float) tolerance;
            float delta = d1 - d2;
            if( delta == 0 || Math.Abs( delta / ( ( d1 + d2 ) / 2 ) ) < tol )
              return 0;
            return delta < 0 ? -1 : 1;
          } else if( tolT == typeof( uint ) ) {
            uint d1 = (t1 == tolT) ? (uint) x : (uint) System.Convert.ChangeType( x, tolT );
            uint d2 = (t2 == tolT) ? (uint) y : (uint) System.Convert.ChangeType( y, tolT );
            uint tol = (uint) tolerance;
            // The unsigned difference is taken as a magnitude, so the sign comes from comparing d1
            // and d2 directly below.
            uint delta = d1 >= d2 ? d1 - d2 : d2 - d1;
            if( delta == 0 || Math.Abs ((double)(delta / ( ( d1 + d2 ) / 2 ))) < tol )
              return 0;
            return d1 < d2 ? -1 : 1;
          } else {
            return Compare( x, y );
          }
        } else {
          return Compare( x, y );
        }
      } catch {
        // eat it as we have no conversions left, so just do a default.
      }
      try {
        // last, but not least if they haven't been handled
        return Comparer.Default.Compare( x, y );
      } catch {
        return -1;
      }
    }
  }

  /// <summary>
  /// Orders descending; if only x is comparable its result is negated, and two non-comparable
  /// unequal values give -1.
  /// </summary>
  public class ReverseComparer : IComparer {
    int IComparer.Compare( object x, object y ) {
      IComparable c = y as IComparable;
      if( c != null ) {
        return c.CompareTo( x );
      } else {
        c = x as IComparable;
        if( c != null ) {
          return -c.CompareTo( y );
        } else {
          if( y.Equals( x ) )
            return 0;
          else
            return -1;
        }
      }
    }
  }
}
