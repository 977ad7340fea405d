using System;
using System.Collections;

namespace BelneLia.ASWXL {
  /// <summary>
  /// Provides sort routines using IComparer
  /// </summary>
  public class Sort
  {

    /// <summary>
    /// MergeSort an array
    /// </summary>
    /// <param name="array"></param>
    public static void MergeSort( Array array ) {
      // Comparer.Default orders by IComparable and throws when elements do not implement it.
      MergeSort( array, Comparer.Default );
    }

    /// <summary>
    /// MergeSort an Array uses a field for comparison
    /// </summary>
    /// <param name="array">The Array to be sorted</param>
    /// <param name="comparer">The Comparer</param>
    public static void MergeSort( Array array, IComparer comparer ) {
      // This will be our temporary array of objects, we do this once 
      // at the top level of MergeSort to save stack space and time.
      if( array == null ) {
        throw new ArgumentNullException( "array" );
      }
      if( array.Rank != 1 ) {
        throw new NotSupportedException( "Only single dimensional arrays are supprted" );
      }

      int lBound = array.GetLowerBound( 0 ), uBound = array.GetUpperBound( 0 );
      // The clone serves only as scratch space of the same length; its contents are overwritten
      // during merging.
      MergeSortInternal( array, (Array) array.Clone(), lBound, uBound, comparer );
    }

    public static void MergeSort( Array array, int index, int count, IComparer comparer ) {
      // This will be our temporary array of objects, we do this once 
      // at the top level of MergeSort to save stack space and time.
      if( array == null ) {
        throw new ArgumentNullException( "array" );
      }
      if( array.Rank != 1 ) {
        throw new NotSupportedException( "Only single dimensional arrays are supprted" );
      }
      int lBound = array.GetLowerBound( 0 ), uBound = array.GetUpperBound( 0 );
      if( index < lBound && index > uBound )
        throw new ArgumentOutOfRangeException( "index" );
      // The end passed on is index + count - 1, which is the last element in the range, as the sort
      // is inclusive.
      int index1 = index + count - 1;
      if( index1 < lBound && index1 > uBound )
        throw new ArgumentOutOfRangeException( "count" );
      MergeSortInternal( array, (Array) array.Clone(), index, index1, comparer );
    }


    /// <summary>
    /// The IList overloads sort in place through the indexer, so the list must be writable.
    /// </summary>
    public static void MergeSort( IList array ) {
      MergeSort( array, Comparer.Default );
    }
    /// <summary>
    /// MergeSort a IList 
    /// </summary>
    /// <remarks>You can use MergeSort on any IList class such as ArrayList
    /// Optimize sorts when the list is empty or has one item
    /// </remarks>
    /// <param name="array">The list to sort</param>
    /// <param name="comparer">The comparer object to use to compare sort objects</param>
    /// <returns>Nothing</returns>
    public static void MergeSort( IList array, IComparer comparer ) {
      // This will be our temporary array of objects, we do this once 
      // at the top level of MergeSort to save stack space and time.
      if( array == null ) {
        throw new ArgumentNullException( "array" );
      }
      int lBound = 0, uBound = array.Count - 1;
      // The scratch array is zero-based with Count slots, matching the list indices used by the
      // sort.
      Array tmparray = Array.CreateInstance( typeof(object), array.Count);
      array.CopyTo( tmparray, 0 );
      MergeSortInternal( array, tmparray, lBound, uBound, comparer );
    }

    /// <summary>
    /// MergeSort a IList 
    /// </summary>
    /// <remarks>You can use MergeSort on any IList class such as ArrayList
    /// Optimize sorts when the list is empty or has one item
    /// </remarks>
    /// <param name="array">The list to sort</param>
    /// <param name="comparer">The comparer object to use to compare sort objects</param>
    /// <returns>Nothing</returns>
    public static void MergeSort( IList array, int index, int count, IComparer comparer ) {
      // This will be our temporary array of objects, we do this once 
      // at the top level of MergeSort to save stack space and time.
      if( array == null ) {
        throw new ArgumentNullException( "array" );
      }
      int lBound = 0, uBound = array.Count - 1;
      if( index < lBound && index > uBound )
        throw new ArgumentOutOfRangeException( "index" );
      int index1 = index + count - 1;
      if( index1 < lBound && index1 > uBound )
        throw new ArgumentOutOfRangeException( "count" );
      Array tmparray = Array.CreateInstance( typeof( object ), array.Count );
      array.CopyTo( tmparray, 0 );
      MergeSortInternal( array, tmparray, index, index1, comparer );
    }

    /// <summary>
    /// Private routine to Do the mergesort
    /// </summary>
    /// <param name="a"></param>
    /// <param name="tmpArray"></param>
    /// <param name="l"></param>
    /// <param name="r"></param>
    /// <param name="comparer"></param>
    /// <returns></returns>
    private static void MergeSortInternal( IList a, Array tmpArray, int l, int r, IComparer comparer ) {
      int i, j, k;
      int m;
      // l and r are both inclusive bounds; ranges of zero or one element are left untouched.
      if( r > l ) {
        m = (r + l) / 2;
        MergeSortInternal( a, tmpArray, l, m, comparer );
        MergeSortInternal( a, tmpArray, m + 1, r, comparer );
        // The left half is copied ascending and the right half in reverse, so the two halves meet
        // in the middle and the scratch ends act as sentinels; no bounds checks are needed while
        // merging.
        for( i = m + 1; i > l; i-- )
          tmpArray.SetValue( a[i - 1], i - 1 );
        for( j = m; j < r; j++ )
          tmpArray.SetValue( a[j + 1], r + m - j );
        for( k = l; k <= r; k++ ) {
          object objLeft = tmpArray.GetValue( i );
          object objRight = tmpArray.GetValue( j );
          // Only a strictly smaller left value is taken first, so equal elements come from the
          // right half first and the sort is not stable for ties.
          if( comparer.Compare( objLeft, objRight ) < 0 ) {
            a[k] = objLeft;
            i++;
          } else {
            a[k] = objRight;
            j--;
          }
        }
      }
    }
  }
}
