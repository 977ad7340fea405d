/*
 * Orders objects by their ToString text so that runs of digits compare by numeric value rather
 * than character by character. Compare swaps the arguments when reverse is set, then natsrt first
 * tries to read both whole strings as numbers. Otherwise natsrt walks both strings in step: digit
 * runs are measured by natsrt_get and ranked by natsrt_cmp, and other characters are compared by
 * code. The CompareOptions flags turn on symbol skipping, case folding and punctuation-first
 * ordering.
 */
using System;
using System.Collections;
using System.Globalization;

namespace BelneLia.ASWXL {
    /// <summary>
    /// The natural string comparer trys to compare strings using natural order, so 100 > 14 while in a normal sort 100 < 14
    /// </summary>

  public class NaturalStringComparer : System.Collections.IComparer
  {
    private bool reverse = false;
    private CompareOptions options;

    /// <summary>
    /// Constructor
    /// </summary>
    public NaturalStringComparer()
    {
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="options"></param>
    public NaturalStringComparer(CompareOptions options)
    {
      this.options = options;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="options"></param>
    /// <param name="reverse"></param>
    public NaturalStringComparer(CompareOptions options, bool reverse)
    {
      this.options = options;
      this.reverse = reverse;
    }

    /// <summary>
    /// IComparer implementation
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public int Compare(object x, object y)
    {
      string str1 = x != null ? x.ToString() : null;
      string str2 = y != null ? y.ToString() : null;
      // Reversal swaps the arguments rather than negating the result.
      return !reverse ? natsrt(str1, str2, options) : natsrt(str2, str1, options);
    }

    private static int natsrt_get(string str, int n, ref int idx, out int length)
    {
      int num1 = idx, num2 = 0, num3 = 0;
      while (num1 < n)
      {
        char ch = str[num1];
        if (!char.IsNumber(ch)) break;
        // Subtracting 48, the code of '0', turns a digit character into its value.
        num3 = (num3 * 10) + ((int)ch - 48);
        ++num1;
        ++num2;
      }
      idx = num1;
      length = num2;
      return num3;
    }

    /// <summary>
    /// Strips leading zeros but keeps at least one digit, then ranks the longer run as larger, and
    /// runs of equal length digit by digit: "007" against "12" becomes "7" against "12", length 1
    /// against 2, so the result is -1.
    /// </summary>
    private static int natsrt_cmp(string str1, int start1, int len1, string str2, int start2, int len2)
    {
      while (len1 > 1 && str1[start1] == '0') { start1++; len1--; }
      while (len2 > 1 && str2[start2] == '0') { start2++; len2--; }
      if (len1 != len2) return len1 - len2;
      for (int i = 0; i < len1; i++)
      {
        int d = ((int)str1[start1 + i] - 48) - ((int)str2[start2 + i] - 48);
        if (d != 0) return d;
      }
      return 0;
    }

    protected static int natsrt(string str1, string str2, CompareOptions options)
    {
      double dub1, dub2;
      // With the current culture and NumberStyles.Any, "1e3" against "999" compares as 1000
      // against 999. A null string fails the parse and goes on to the character walk.
      if (double.TryParse(str1, NumberStyles.Any, null, out dub1)
      && double.TryParse(str2, NumberStyles.Any, null, out dub2))
        return (dub1.CompareTo(dub2));
      int idx1 = 0, idx2 = 0;
      // Null counts as an empty string, so null and "" compare equal.
      int n1 = str1 == null ? 0 : str1.Length;
      int n2 = str2 == null ? 0 : str2.Length;
      while (true)
      {
        if (idx1 >= n1)
        {
          return idx2 >= n2 ? 0 : 1;
        }
        if (idx2 >= n2)
        {
          return -1;
        }
        char ch1 = str1[idx1];
        char ch2 = str2[idx2];
        // Symbols such as math or currency signs are skipped on each side independently, and the
        // loop restarts. Punctuation is not skipped.
        if ((options & CompareOptions.IgnoreSymbols) != 0)
        {
          bool num = false;
          if (char.IsSymbol(ch1))
          {
            idx1++;
            num = true;
          }
          if (char.IsSymbol(ch2))
          {
            idx2++;
            num = true;
          }
          if (num)
            continue;
        }
        if ((options & CompareOptions.IgnoreCase) != 0)
        {
          ch1 = char.ToLower(ch1);
          ch2 = char.ToLower(ch2);
        }
        if (char.IsNumber(ch1) && char.IsNumber(ch2))
        {
          int subidx1;
          int start1 = idx1, start2 = idx2;
          // Equal digit runs compare by value, for example "14" against "100" gives a
          // negative result.
          natsrt_get(str1, n1, ref idx1, out subidx1);
          natsrt_get(str2, n2, ref idx2, out int subidx2);
          int num1 = natsrt_cmp(str1, start1, subidx1, str2, start2, subidx2);
          if (num1 != 0) return (num1);
          // When the values match, the run with more leading zeros sorts first: "007" against "7"
          // gives 1 - 3 = -2.
          num1 = subidx2 - subidx1;
          if (num1 != 0)
          {
            return (num1);
          }
          continue;
        }
        int i1 = ch1 - ch2;
        if (i1 != 0)
        {
          // With StringSort, when the differing characters are one punctuation and one not, the
          // punctuation ranks lower: '-' against 'a' returns -1.
          if ((options & CompareOptions.StringSort) != 0)
          {
            bool b1 = char.IsPunctuation(ch1);
            bool b2 = char.IsPunctuation(ch2);
            if (!b1 == !b2) return (i1);
            else if (b1 && !b2) return (-1);
            else if (!b1 && b2) return (1);
          }
          return (i1);
        }
        // Equal characters advance both positions together.
        idx1++;
        idx2++;
      }
    }
  }
}
