using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace BelneLia.ASWXL
{

  /// <summary>
  /// PropertyComparer used a property to do comparision
  /// </summary>
  public class PropertyDescriptorComparer : IComparer
  {
    /// <summary>
    /// PropertyInfo private instance data
    /// </summary>
    private PropertyDescriptor[] _pd;
    /// <summary>
    /// One comparer per descriptor, matched by position; a null entry falls back to
    /// Comparer.Default for that property.
    /// </summary>
    private IComparer[] _comparers;
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="fi"></param>
    /// <param name="comparer"></param>
    public PropertyDescriptorComparer( PropertyDescriptor fi, IComparer comparer ) {
      if( fi == null ) {
        throw new ArgumentNullException( "fi" );
      }

      _pd = new PropertyDescriptor[1] { fi };
      _comparers = new IComparer[1] { comparer };
    }

    public PropertyDescriptorComparer( PropertyDescriptor[] fi, IComparer[] comparers ) {
      if( fi == null ) {
        throw new ArgumentNullException( "fi" );
      }
      _pd = ( PropertyDescriptor[] ) fi.Clone();
      // The comparers array is not checked against the descriptors array length; a shorter array
      // throws during Compare.
      _comparers = ( IComparer[] ) comparers.Clone();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="t"></param>
    /// <param name="name"></param>
    /// <param name="comparer"></param>
    public PropertyDescriptorComparer( Type t, string name, IComparer comparer ) {
      PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties( t );
      _pd = new PropertyDescriptor[] { pdc.Find( name, false ) };
      if( _pd[0] == null )
        throw new ArgumentException( "Property name not found on Type", "name" );
      _comparers = new IComparer[1] { comparer };
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="t">Type of object to compare</param>
    /// <param name="names">List of names in the object</param>
    public PropertyDescriptorComparer( Type t, string[] names ) {
      if( names.Length == 0 ) throw new ArgumentException( "Array must have one or more names", "names" );
      PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties( t );
      // This overload leaves every comparer null, so each property uses Comparer.Default.
      _comparers = new IComparer[names.Length];
      _pd = new PropertyDescriptor[names.Length];
      for( int i = 0; i < names.Length; i++ ) {
        _pd[i] = pdc.Find( names[i], false );
        if( _pd[i] == null )
          throw new ArgumentException( "Property name not found on Type", "names" );
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="t">Type of object to compare</param>
    /// <param name="names">List of properties</param>
    /// <param name="comparer">accompany each property name to a comparer.</param>
    public PropertyDescriptorComparer( Type t, string[] names, IComparer[] comparer ) {
      if( names.Length == 0 ) throw new ArgumentException( "Array must have one or more names", "names" );
      if( names.Length != comparer.Length ) throw new ArgumentException( "Names must match comparer", "names" );
      PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties( t );
      _pd = new PropertyDescriptor[names.Length];
      for( int i = 0; i < names.Length; i++ ) {
        _pd[i] = pdc.Find( names[i], false );
        if( _pd[i] == null )
          throw new ArgumentException( "Property name not found on Type", "names" );
      }
      _comparers = ( IComparer[] ) comparer.Clone();
    }

    /// <summary>
    /// Compare method
    /// </summary>
    /// <param name="x">One object</param>
    /// <param name="y">Another object</param>
    /// <returns></returns>
    int IComparer.Compare( object x, object y ) {
      object xx, yy;
      if( x is ICustomTypeDescriptor )
        xx = x as ICustomTypeDescriptor;
      else
        xx = x;
      if( y is ICustomTypeDescriptor )
        yy = y as ICustomTypeDescriptor;
      else
        yy = y;
      object[] args = new object[0];
      int res = 0;
      for( int i = 0; i < _pd.Length; i++ ) {
        PropertyDescriptor pd = _pd[i];
        object x1 = pd.GetValue( xx );
        object y1 = pd.GetValue( yy );
        if( _comparers[i] != null )
          res = _comparers[i].Compare( x1, y1 );
        else
          res = Comparer.Default.Compare( x1, y1 );
        if( res != 0 )
          return res;
      }
      return res;
    }
  }

  /// <summary>
  /// This comparer is used to compare a primitive value with a property of an object.
  /// The primitive value may be on either side of the comparison.
  /// </summary>
  public class PrimitiveToPropertyComparer : IComparer
  {
    /// <summary>
    /// Private variable to hole the property information
    /// </summary>
    private PropertyDescriptor _pi;
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="pi">This is the property to compare with the primitive values</param>
    public PrimitiveToPropertyComparer( PropertyDescriptor pi ) {
      if( pi == null ) {
        throw new ArgumentNullException( "pi" );
      }
      _pi = pi;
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
      // The primitive may sit on either side; the other argument is read through the property
      // descriptor.
      if( x.GetType().IsPrimitive ) {
        IComparable x1 = ( x as IComparable );
        object y1 = _pi.GetValue( y );
        return x1.CompareTo( y1 );
      } else if( y.GetType().IsPrimitive ) { // Don't think we need this last part but it does handled reversed conditions
        IComparable y1 = ( _pi.GetValue( x ) as IComparable );
        if( y1 != null )
          return y1.CompareTo( y );
        else
          return -1;

      } else {
        return Comparer.Default.Compare( x, y );
      }
    }
  }

}
