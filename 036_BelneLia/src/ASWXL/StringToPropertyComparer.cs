using System;
using System.Reflection;
using System.Collections;

namespace BelneLia.ASWXL
{

  /// <summary>
  /// This comparer is used to compare an Object with strings.   It compares a string
  /// with a string property of an object, whichever side of the comparison the string is on.
  /// </summary>
  internal class StringToPropertyComparer : IComparer
  {
    /// <summary>
    /// Private variable to hole the property information
    /// </summary>
    private PropertyInfo _pi;
    
    /// <summary>
    /// Constructor is also used by the constructor below
    /// </summary>
    /// <param name="pi">This is the propertyinfo to compare with the strings below</param>
    public StringToPropertyComparer( PropertyInfo pi ) {
      if( pi == null ) {
        throw new ArgumentNullException( "pi" );
      }
      _pi = pi;
    }
    
    /// <summary>
    /// This is a string to property Ccmparer
    /// </summary>
    /// <param name="t">This is the Type of object to be compared to list of strings </param>
    /// <param name="name">This is the property on the type object to compare</param>
    public StringToPropertyComparer( Type t, string name ) : this( t.GetProperty( name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance|BindingFlags.GetProperty ) ) {
    }

    /// <summary>
    /// This is the function that the sort routine or sort routines call
    /// </summary>
    /// <remarks>Which object Type is x or y is determined during a pre-run before calling
    /// the actual compare function</remarks>
    /// <param name="x">the first object to compare </param>
    /// <param name="y">the second object to compare </param>
    /// <returns>-1 if x is less than y or 0 if x is equal y or 1 if x is greater than y</returns>
    int IComparer.Compare(object x, object y) {
      object[] args = new object[0];
      string x1, y1;
      // Whichever argument is a string is compared with the property value of the other; if both
      // are strings the property is read from the string y.
      if( x is string ) {
        x1 = x as string;
        y1 = _pi.GetValue( y, args ) as string;
      } else {
        x1 = _pi.GetValue( x, args ) as string;
        y1 = y as string;
      }
      // A null property value or a non-string property makes x1 or y1 null; a null sorts before any string.
      return string.Compare( x1, y1 );
    }
  }
}
