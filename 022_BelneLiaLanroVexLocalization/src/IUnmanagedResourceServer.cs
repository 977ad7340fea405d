  /*
   * Declares a dual COM interface through which unmanaged callers fetch resource strings by
   * identifier from several named groups, plus string constants naming resource kinds.
   */
  using System;
  using System.Runtime.InteropServices;

  namespace BelneLia.LanroVex.Localization
  {
      /// <summary>
      /// Corresponding COM interface for the Unmanaged resource server
      /// </summary>
      [Guid("FD937A95-5F4B-45E9-AEC5-DC22630489CC")]
      [ComVisibleAttribute(true)]
      [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
      public interface IUnmanagedResourceServer
      {
          /// <summary>
          /// Each method returns the string through the out parameter alongside an int result; COM
          /// clients bind to methods by position, so reordering or inserting members breaks
          /// existing unmanaged callers.
          /// </summary>
          int GetPFSCtrlResourceString(String sResourceId, out String sResource);
          int GetPFSPlotResourceString(String sResourceId, out String sResource);
          int GetHappResourceString(String sResourceId, out String sResource);
          int GetSorResourceString(String sResourceId, out String sResource);
          int GetHMSResourceString(String sResourceId, out String sResource);
          int GetStringsResourceString(String sResourceId, out String sResource);
          int GetEnavmengResourceString(String sResourceId, out String sResource);
          int GetPackPropResourceString(String sResourceId, out String sResource);
          int GetPromptResourceString(String sResourceId, out String sResource);
          int GetPFSIconResourceString(String sResourceId, out String sResource);
      }      

      public static class ResourceType
      {
          /// <summary>
          /// These are const, so referencing assemblies copy the values at compile time and must be
          /// rebuilt if any value changes.
          /// </summary>
          public const string ComboItem = "ComboItem";
          public const string ComboItemPrompt = "ComboItemPrompt";
          public const string AdvOption = "AdvOption";
          public const string Default = "Default";
      }
  }
