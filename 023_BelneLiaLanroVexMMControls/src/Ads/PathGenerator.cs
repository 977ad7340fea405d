using BelneLia.Adb.AdsAccessor;
using BelneLia.Adb.Interfaces;
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.MMControls.Ads
{
  /// <summary>
  /// Class to provide functionality for translating Cxs/CDM paths to Ads/Adb paths
  /// </summary>
  public static class PathGenerator
  {
    /// <summary>
    /// This method gets an Ads path used for retrieving an Ads indexer
    /// from an indexer string. //eg @main => Flowsheet.Blocks.BLOCK01.SubFlowsheets.Simulation
    /// </summary>
    /// <param name="top"></param>
    /// <param name="vm"></param>
    /// <param name="indexer"></param>
    /// <returns></returns>
    public static string GetAdsIndexerPath(IAdbTop top, CxvViewModel vm,
      string indexer)
    {
      if (top == null)
      {
        throw new System.ArgumentNullException("top");
      }
      if (vm == null)
      {
        throw new System.ArgumentNullException("vm");
      }
      if (string.IsNullOrEmpty(indexer))
      {
        throw new System.ArgumentException("value cannot be null or empty.",
          "indexer");
      }

      string adsPath = PathGenerator.convertCXSToADSPath(vm.ExpandDataPath(indexer));
      return adsPath;
    }

    /// <summary>
    /// This method returns the path to the block that contains the CVM.
    /// </summary>
    /// <param name="vm"></param>
    /// <returns></returns>
    public static string GetBlockPath(CxvViewModel vm)
    {
      if (vm == null)
      {
        throw new System.ArgumentNullException("vm");
      }

      string blockPath = string.Empty;
      string mainPath = vm.ExpandDataPath("@main");
      if (mainPath != null)
      {
        // The last ".Subobjects." and everything after it are removed first, so the result points
        // at the block and not at a sub-object.
        int subObjectIndex = mainPath.LastIndexOf(".Subobjects.");
        if (subObjectIndex >= 0)
        {
          mainPath = mainPath.Substring(0, subObjectIndex);
        }
        int blockIndex = mainPath.IndexOf(".Blocks.");
        // If ".Blocks." is missing, IndexOf gives -1 and the whole main path is returned.
        blockPath = mainPath.Substring(blockIndex + 1);
      }

      return blockPath;
    }
    /// <summary>
    /// This defines the path conversion between Cxs and ADS.
    /// </summary>
    /// <param name="cxsPath"></param>
    /// <returns></returns>
    public static string convertCXSToADSPath(string cxsPath)
    {
      if (string.IsNullOrEmpty(cxsPath))
      {
        return null;
      }

      //eg   Top.AppModelv8.blocks.DEAID111.Data.Blocks.CAUSTIC.Subobjects.ENSP.Output.WATER => Flowsheet.Blocks.DEAID111.SubFlowsheets.Simulation.Blocks.CAUSTIC.Subobjects.ENSP.Output.WATER
      if (cxsPath.StartsWith("Top.AppModelv8.blocks.",
        StringComparison.InvariantCultureIgnoreCase))
      {
        // The replacements run in order. ".SharedData." is removed before the ".Data.Blocks." and
        // ".Data.Controllers." prefixes are expanded, as in the example above.
        return ("Flowsheet.Blocks." +
            cxsPath.Substring("Top.AppModelv8.blocks.".Length)).
            // RadFrac -> SharedData
            Replace(".SharedData.", ".").

            // Blocks -> SubFlowsheets.Simulation.Blocks
            Replace(".Data.Blocks.", ".SubFlowsheets.Simulation.Blocks.").
            Replace(".Data.Controllers.", ".SubFlowsheets.Simulation.Controllers.");
      }

      if (cxsPath.StartsWith("Top.AppModelv8.Controllers.",
        StringComparison.InvariantCultureIgnoreCase))
      {
        return ("Flowsheet.Controllers." +
            cxsPath.Substring("Top.AppModelv8.Controllers.".Length)).
            // RadFrac -> SharedData
            Replace(".SharedData.", ".").
            // Controllers -> SubFlowsheets.Simulation.Controllers
            Replace(".Data.Controllers.", ".SubFlowsheets.Simulation.Controllers.");
      }

      // The SharedData case has to come before the general V8 prefix, which would otherwise remove
      // only "Top.appModelV8.".
      if (cxsPath.StartsWith("Top.appModelV8.SharedData.",
        StringComparison.InvariantCultureIgnoreCase))
      {
        return cxsPath.Substring("Top.appModelV8.SharedData.".Length);
      }
      if (cxsPath.StartsWith("Top.appModelV8.", StringComparison.InvariantCultureIgnoreCase))
      {
        return cxsPath.
          Substring("Top.appModelV8.".Length).
          Replace(".SharedData.", ".");
      }
      return cxsPath;
    }

    public static IEnumerable<string> ConvertAdsCxsPathCollection(IEnumerable<string> sAdsCollection)
    {
      foreach (var value in sAdsCollection)
      {
        var sComponent = ConvertAdsCxsPath2AspenCxs(value);
        yield return sComponent;
      }
    }

    /// <summary>
    /// Convert data path in ADS CXS format to Aspen CXS format.
    /// Only file name is changed.
    /// </summary>
    /// <param name="sAdsCxsPath">Data path in Ads Cxs format.</param>
    /// <returns>Data path in Aspen CXS format.</returns>
    public static string ConvertAdsCxsPath2AspenCxs(string sAdsCxsPath)
    {
      if (string.IsNullOrEmpty(sAdsCxsPath))
      {
        return null;
      }
      // Paths with no SharedData part, of any case, are left unchanged.
      if (!sAdsCxsPath.ToLower().Contains(@".shareddata."))
      {
        return sAdsCxsPath;
      }

      var aspenCxsPath = sAdsCxsPath;
      if (aspenCxsPath.StartsWith(@"appModel.SharedData.Flowsheet.", StringComparison.InvariantCultureIgnoreCase))
      {
        aspenCxsPath = aspenCxsPath.Replace(@"appModel.SharedData.Flowsheet.", @"Top.appModelV8.");
      }
      else if (sAdsCxsPath.StartsWith(@"cxs:Top.appModelV8.SharedData.Flowsheet.", StringComparison.InvariantCultureIgnoreCase))
      {
        aspenCxsPath = aspenCxsPath.Replace(@"cxs:Top.appModelV8.SharedData.Flowsheet.", @"cxs:Top.appModelV8.");
      }
      else if (sAdsCxsPath.StartsWith(@"cxs:Top.appModel.SharedData.Flowsheet.", StringComparison.InvariantCultureIgnoreCase))
      {
        aspenCxsPath = aspenCxsPath.Replace(@"cxs:Top.appModel.SharedData.Flowsheet.", @"cxs:Top.appModel.");
      }
      else if (sAdsCxsPath.StartsWith(@"cxs:appModel.SharedData.Flowsheet.", StringComparison.InvariantCultureIgnoreCase))
      {
        aspenCxsPath = aspenCxsPath.Replace(@"cxs:appModel.SharedData.Flowsheet.", @"cxs:Top.appModelV8.");
      }
      else
      {// If the data path is undetermined, return it as-is.
        return sAdsCxsPath;
      }

      // Every "SubFlowsheets.Simulation." becomes "Data.". Then "SharedData." is inserted after
      // the block name that follows the last ".Blocks.". Example:
      // "...Blocks.B1.Data.Blocks.C.Input.X" becomes "...Blocks.C.SharedData.Input.X".
      aspenCxsPath = aspenCxsPath.Replace(@"SubFlowsheets.Simulation.", @"Data.");
      // Note that we don't need to convert the first ".Blocks." to ".Data.Blocks."
      int i1Blocks = aspenCxsPath.LastIndexOf(@".Blocks.");
      if (i1Blocks != -1)
      {
        string sTemp = aspenCxsPath.Substring(i1Blocks + @".Blocks.".Length);
        int i1Dot = sTemp.IndexOf(@".");
        if (i1Dot != -1)
        {
          sTemp = sTemp.Insert(i1Dot + 1, @"SharedData.");
        }
        aspenCxsPath = aspenCxsPath.Substring(0, i1Blocks + @".Blocks.".Length) + sTemp;
      }
      else if (aspenCxsPath.Contains(@".Sensitivity") && aspenCxsPath.Contains(".rows.")&& aspenCxsPath.Contains("values"))
      {
        aspenCxsPath = aspenCxsPath.Replace(@".Sensitivity.", @".Model Analysis Tools.Sensitivity.").Replace(@".rows.", ".Output.SENSVAR.").Replace(".values.", ".");
      }

      return aspenCxsPath;
    }

    /// <summary>
    /// This function converts the ADB path to a Data based path. ALL Block -> Data changes are NOT done.
    /// </summary>
    /// <param name="adsPath">The Ads path.</param>
    /// <returns>The Data based Cxs path.</returns>
    public static string SimplyConvertAdsPathToCxsPath(string adsPath)
    {
      // Only the front of the path changes. Inner Blocks or SubFlowsheets segments are left as
      // they are.
      if (!string.IsNullOrWhiteSpace(adsPath))
      {
        if (adsPath.StartsWith("appModel.SharedData.Flowsheet.", StringComparison.InvariantCultureIgnoreCase))
        {
          return adsPath.Replace("appModel.SharedData.Flowsheet.", "Top.appModelV8.SharedData.Flowsheet.");
        }
        if (adsPath.StartsWith("cxs:appModel.SharedData.Flowsheet.", StringComparison.InvariantCultureIgnoreCase))
        {
          return adsPath.Replace("cxs:appModel.SharedData.Flowsheet.", "cxs:Top.appModelV8.SharedData.Flowsheet.");
        }
      }
      return adsPath;
    }
  }
}
