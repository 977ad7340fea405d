using System;
using System.Reflection;
using System.Collections;

namespace BelneLia.ASWXL {

  /// <summary>
  ///  FieldComparer uses a field to define its value for comparison.  
  /// </summary>
  public class FieldComparer : IComparer
  {
    /// <summary>
    /// Private field to store the type
    /// </summary>
    private Type _t;
    /// <summary>
    /// Private field to store the fieldinfo object
    /// </summary>

    private FieldInfo _fi;
    /// <summary>
    /// Private field to sign which direction to sort
    /// </summary>
    private bool _reverse;
    /// <summary>
    /// Method to create a  compare class.
    /// </summary>
    /// <param name="fi"></param>
    /// <param name="reverse"></param>
    public FieldComparer( FieldInfo fi, bool reverse ) {
      if( fi == null ) {
        throw new ArgumentNullException( "fi" );
      }
      _t = fi.DeclaringType;
      _fi = fi;
      _reverse = reverse;
    }
    
    /// <summary>
    /// Create a new FieldComparer
    /// </summary>
    /// <param name="t"></param>
    /// <param name="name"></param>
    /// <param name="reverse"></param>
    public FieldComparer( Type t, string name, bool reverse ) : this( t.GetField( name,  BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance|BindingFlags.GetField|BindingFlags.SetField), reverse ) {
    }
    
    /// <summary>
    /// override the compare method using two objects. 
    /// </summary>
    /// <remarks>The fields must have IComparable or else two objects will be compared as if they are equal</remarks>
    /// <param name="x">An exmaple of the class to sort</param>
    /// <param name="y">An example of the class to sort</param>
    /// <returns></returns>
    int IComparer.Compare(object x, object y) {
      // Objects of the declaring type (or a subtype) are reduced to their field value; anything
      // else is compared as is, so raw values can be compared against objects.
      object x1 = _t.IsAssignableFrom(x.GetType()) ? _fi.GetValue(x) : x;
      object y1 = _t.IsAssignableFrom(y.GetType()) ? _fi.GetValue(y) : y;
      IComparable c1, c2;
      if (x1 == null || y1 == null)
        return x1 == y1 ? 0 : ((x1 == null) != _reverse ? -1 : 1);
      if (_reverse) {
        c1 = y1 as IComparable;
        if (c1 != null)
          return c1.CompareTo(x1);
        // Values that are not IComparable are compared as if they are equal.
        return 0;
      }
      else {
        c1 = x1 as IComparable;
        if (c1 != null)
          return c1.CompareTo(y1);
        return 0;
      }
    }
  }
}
