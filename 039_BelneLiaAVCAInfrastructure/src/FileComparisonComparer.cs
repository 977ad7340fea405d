/*
 * Sorts arrays of ComparisonDetail rows for display and can replay a per-application list of
 * earlier sorts. Compare ranks rows first by FileSortCategory, then by the value the sort member
 * selects, and breaks ties with each row's SortOrder, so the outcome of an earlier sort carries
 * into the next one. Constructing with save set records the member and direction in static history
 * shared by all instances. SortByHistory re-applies that history in recorded order and renumbers
 * SortOrder after every pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelneLia.AVCA.Infrastructure
{
  public class FileComparisonComparer : IComparer
  {
    /// <summary>
    /// Keyed by application name; entries at the same index in this map and in ascendingHistory
    /// describe one sort step.
    /// </summary>
    protected static Dictionary<string, List<string>> sortHistory = new Dictionary<string, List<string>>();
    protected static Dictionary<string, List<bool>> ascendingHistory = new Dictionary<string, List<bool>>();
    private readonly bool _ascending;
    private readonly string _sortMember;

    public FileComparisonComparer(string appName, bool ascending, string sortMember, bool save = false)
    {
      _ascending = ascending;
      _sortMember = sortMember;
      if (save)
      {
        // A path sort starts a fresh history for the application. A non-path member can only be
        // saved once a path sort has created the lists; before that the indexer throws
        // KeyNotFoundException.
        if (sortMember.EndsWith("DisplayFilePath"))
        {
          sortHistory[appName] = new List<string>();
          ascendingHistory[appName] = new List<bool>();
        }
        sortHistory[appName].Add(sortMember);
        ascendingHistory[appName].Add(ascending);
      }
    }

    public static void SortByHistory(string appName, ComparisonDetail[] files)
    {
      // appName must already have history. Each pass breaks ties with the SortOrder written by the
      // pass before it, so earlier sorts only decide among rows the later ones leave equal.
      for (int ii = 0; ii < sortHistory[appName].Count; ii++)
      {
        FileComparisonComparer compare = new FileComparisonComparer(appName, ascendingHistory[appName][ii], sortHistory[appName][ii]);
        Array.Sort(files, compare);
        int sortOrder = 0;
        foreach (ComparisonDetail detail in files)
        {
          detail.SortOrder = sortOrder++;
        }
      }
    }

    /// <summary>
    /// Returns 0 for "?", for empty text or for text that fails to parse. A leading "V" is dropped
    /// and every dot after the first is removed, so "V12.1.3" becomes "12.13" and parses as 12.13.
    /// </summary>
    private double ParseVersion(string version)
    {
      double result = 0;
      if (!version.Equals("?") && !version.Equals(""))
      {
        try
        {
          if (version.StartsWith("V"))
          {
            version = version.Substring(1, (version.Length - 1));
          }
          if (version.Count(x => x == '.') > 1)
          {
            int first = version.IndexOf(".");
            version = version.Substring(0, first + 1) + version.Substring(first + 1).Replace(".", "");
          }
          result = Double.Parse(version, CultureInfo.InvariantCulture);
        }
        catch (Exception) { }
      }
      return result;
    }

    /// <summary>
    /// Any exception, such as a cast failure, is swallowed and the pair is reported equal; a null
    /// file when sorting by version counts as version 0.
    /// </summary>
    public int Compare(object xx, object yy)
    {
      int result = 0;
      try
      {
        ComparisonDetail x = (ComparisonDetail)xx;
        ComparisonDetail y = (ComparisonDetail)yy;

        // The category is compared before the chosen value and ignores the direction, so a lower
        // category always sorts first.
        int xsort = x.FileSortCategory;
        int ysort = y.FileSortCategory;

        IComparable xvc = null;
        IComparable yvc = null;

        if (_sortMember.Equals("BaselineFile.DisplayFilePath"))
        {
          xvc = x.BaselineFile == null ? "" : x.BaselineFile.DisplayFilePath;
          yvc = y.BaselineFile == null ? "" : y.BaselineFile.DisplayFilePath;
        }
        else if (_sortMember.Equals("NewFile.DisplayFilePath"))
        {
          xvc = x.NewFile == null ? "" : x.NewFile.DisplayFilePath;
          yvc = y.NewFile == null ? "" : y.NewFile.DisplayFilePath;
        }
        else if (_sortMember.Equals("BaselineFile.Version"))
        {
          xvc = x.BaselineFile == null ? 0.0 : ParseVersion(x.BaselineFile.Version);
          yvc = y.BaselineFile == null ? 0.0 : ParseVersion(y.BaselineFile.Version);
        }
        else if (_sortMember.Equals("NewFile.Version"))
        {
          xvc = x.NewFile == null ? 0.0 : ParseVersion(x.NewFile.Version);
          yvc = y.NewFile == null ? 0.0 : ParseVersion(y.NewFile.Version);
        }
        else if (_sortMember.Equals("Status"))
        {
          xvc = x.Status;
          yvc = y.Status;
        }
        else if (_sortMember.Equals("IsSelected"))
        {
          xvc = x.IsSelected;
          yvc = y.IsSelected;
        }

        if (xsort < ysort)
        {
          result = -1;
        }
        else if (xsort > ysort)
        {
          result = 1;
        }
        else if (xsort == ysort)
        {
          // An unrecognised member leaves xvc null; a null value counts as the smallest, and two
          // nulls tie like equal values.
          if (xvc == null)
          {
            result = yvc != null ? (_ascending ? 1 : -1) : (_ascending ? y.SortOrder - x.SortOrder : x.SortOrder - y.SortOrder);
          }
          else if (xvc.CompareTo(yvc) < 0)
          {
            // With _ascending true a smaller value returns 1 and is placed after the larger one;
            // with it false the smaller value comes first.
            result = _ascending ? 1 : -1;
          }
          else if (xvc.CompareTo(yvc) > 0)
          {
            result = _ascending ? -1 : 1;
          }
          else
          {
            // Equal values keep or flip the previous order. With SortOrder 2 for x and 5 for y,
            // ascending gives 3 and puts x after y, while descending gives -3 and keeps x first.
            result = _ascending ? y.SortOrder - x.SortOrder : x.SortOrder - y.SortOrder;
          }
        }
      }
      catch (Exception) { }
      return result;
    }
  }
}
