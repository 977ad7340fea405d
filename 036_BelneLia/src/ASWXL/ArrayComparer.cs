/*
 * Decides whether two arrays hold matching values. Both overloads first require equal rank and
 * length. For two-dimensional arrays they also require equal bounds in each dimension, then walk
 * every index pair and stop at the first pair of elements that ValueComparer.Compare does not rank
 * as equal.
 */
using System;

namespace BelneLia.ASWXL {
  /// <summary>
  /// Very primitive class to see if something is equivalent
  /// </summary>
  public class ArrayComparer {
    public static bool Equivalent( Array a1, Array a2, double tolerance ) {
      if( a1.Rank != a2.Rank || a1.Length != a2.Length )
        return false;
      int rank = a1.Rank;
        if( a1.Rank == 2 ) {
          // Bounds are taken from a2 and used for both arrays; arrays whose bounds differ are
          // reported not equivalent.
          int ubound = a2.GetLowerBound( 0 ), lbound = a2.GetUpperBound( 0 );
          int ubound1 = a2.GetLowerBound( 1 ), lbound1 = a2.GetUpperBound( 1 );
          if( a1.GetLowerBound( 0 ) != ubound || a1.GetUpperBound( 0 ) != lbound ||
              a1.GetLowerBound( 1 ) != ubound1 || a1.GetUpperBound( 1 ) != lbound1 )
            return false;
          int[] l = new int[rank];
          for( l[0] = ubound; l[0] <= lbound; l[0]++ ) {
            for( l[1] = ubound1; l[1] <= lbound1; l[1]++ ) {
              // The tolerance arrives boxed as a double, so ValueComparer uses its relative test
              // when either element is a double: 100.0 against 101.0 with tolerance 0.02 gives 1 /
              // 100.5 ≈ 0.00995, which is below 0.02, so the two count as equal.
              if( ValueComparer.Compare( a1.GetValue( l ), a2.GetValue( l ), tolerance ) != 0 )
                return false;
            }
          }
        }
      return true;
    }
    
      public static bool Equivalent( Array a1, Array a2 ) {
      if( a1.Rank != a2.Rank || a1.Length != a2.Length )
        return false;
      int rank = a1.Rank;
        if( a1.Rank == 2 ) {
          int ubound = a2.GetLowerBound( 0 ), lbound = a2.GetUpperBound( 0 );
          int ubound1 = a2.GetLowerBound( 1 ), lbound1 = a2.GetUpperBound( 1 );
          if( a1.GetLowerBound( 0 ) != ubound || a1.GetUpperBound( 0 ) != lbound ||
              a1.GetLowerBound( 1 ) != ubound1 || a1.GetUpperBound( 1 ) != lbound1 )
            return false;
          int[] l = new int[rank];
          for( l[0] = ubound; l[0] <= lbound; l[0]++ ) {
            for( l[1] = ubound1; l[1] <= lbound1; l[1]++ ) {
              // Without a tolerance, null, DBNull and empty strings compare equal to each other,
              // and a string is converted to the other value's type before comparing.
              if( ValueComparer.Compare( a1.GetValue( l ), a2.GetValue( l ) ) != 0 )
                return false;
            }
          }
        }
      return true;
    }
   
  }
}
