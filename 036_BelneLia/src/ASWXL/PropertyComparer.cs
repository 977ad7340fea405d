using System;
using System.Reflection;
using System.Collections;

namespace BelneLia.ASWXL
{

  /// <summary>
  /// PropertyComparer used a property to do comparision
  /// </summary>
  public class PropertyComparer : IComparer
  {
    /// <summary>
    /// PropertyInfo private instance data
    /// </summary>
    private PropertyInfo[] _fi;
    /// <summary>
    /// bool to signal if the object is reversed should be reversed
    /// </summary>
    private bool[] _reverse;
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="fi"></param>
    /// <param name="reverse"></param>
    public PropertyComparer( PropertyInfo fi, bool reverse ) {
      if( fi == null ) {
        throw new ArgumentNullException( "fi" );
      }

      _fi = new PropertyInfo[1] { fi };
      _reverse = new bool[1] { reverse };
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="t"></param>
    /// <param name="name"></param>
    /// <param name="reverse"></param>
    public PropertyComparer( Type t, string name ) : this( t, name, false ) {
    }

    public PropertyComparer( Type t, string name, bool reverse ) : this( t.GetProperty( name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance|BindingFlags.GetProperty|BindingFlags.SetProperty), reverse ) {
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="t">Type of object to compare</param>
    /// <param name="names">List of names in the object</param>
    public PropertyComparer( Type t, string[] names ) {
      // This overload leaves every reverse flag false, so all properties sort ascending.
      if( names.Length == 0 ) throw new ArgumentException( "Array must have one or more names", "names" );
      _reverse = new bool[names.Length];
      _fi = new PropertyInfo[names.Length];
      for( int i = 0; i < names.Length; i++ )
        _fi[i] = t.GetProperty( names[i], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance|BindingFlags.SetProperty );
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="t">Type of object to compare</param>
    /// <param name="names">List of properties</param>
    /// <param name="reverse">Reverse property array</param>
    public PropertyComparer( Type t, string[] names, bool[] reverse ) {
      if( names.Length == 0 ) throw new ArgumentException( "Array must have one or more names", "names" );
      if( names.Length != reverse.Length ) throw new ArgumentException( "Names must match reverse", "names" );
      // The flags are cloned so later changes to the caller's array do not alter this comparer.
      _reverse = ( bool[] ) reverse.Clone();
      _fi = new PropertyInfo[names.Length];
      for( int i = 0; i < names.Length; i++ )
        _fi[i] = t.GetProperty( names[i], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty );
    }
    
    /// <summary>
    /// Compare method
    /// </summary>
    /// <param name="x">One object</param>
    /// <param name="y">Another object</param>
    /// <returns></returns>
    int IComparer.Compare(object x, object y) {
      // Properties are compared in the given order; the first nonzero result decides, and later
      // properties only break ties.
      object[] args = new object[0];
      int res = 0;
      for( int i = 0; i < _fi.Length; i++ ) {
        PropertyInfo pi = _fi[i];
        object x1 = pi.GetValue( x, args );
        object y1 = pi.GetValue( y, args );
        if( _reverse[i] ) {
          IComparable c1 = y1 as IComparable;
          if( c1 != null ) {
            res = c1.CompareTo( x1 );
          } else {
            // Non-comparable values that differ give -1 in either order, as in FieldComparer.
            res = y1.Equals( x1 ) ? 0 : -1;
          }
        } else {
          IComparable c1 = x1 as IComparable;
          if( c1 != null ) {
            res = c1.CompareTo( y1 );
          } else {
            res = x1.Equals( y1 ) ? 0 : -1;
          }
        }
        if( res != 0 )
          return res;
      }
      return res;
    }
  
  }
}
