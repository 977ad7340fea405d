/*
 * Passes drag-and-drop requests from managed callers to native Module1 functions. For string
 * arguments, each method converts the string with a CHysStringToChar instance into an sbyte
 * pointer, then calls the native routine with that pointer. The converter is declared with using,
 * so it is disposed only when the method returns, after the native call. The component-list
 * methods first filter on the two view handles. The text-returning methods copy native character
 * data into a managed string.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace SyroVia
{
  /// <summary>
  /// Helper function for drag drop
  /// </summary>
  public class CDragDropHelper
  {
    /// <summary>
    /// Converts the variable description and hands it to native code together with the case study
    /// and viewable handles.
    /// </summary>
    public static unsafe void DropToCaseStudy(long iCaseStudy,long iViewableHandle,string strVarDesc)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strVarDesc);
      Module1.DragDropToCaseStudy(iCaseStudy,iViewableHandle,host);
    }

    /// <summary>
    /// drag drop to spread sheet
    /// </summary>
    /// <param name="iSpreadSheet">spread sheet handle</param>
    /// <param name="SpMoniker">spread sheet moniker,only used for HYSYS</param>
    /// <param name="iViewableHandle">dragdroped viewable object handle</param>
    /// <param name="strVarDesc">dragdroped viewable var description</param>
    public static unsafe void DropToSpreadSheet(long iSpreadSheet, string SpMoniker, long iViewableHandle, string strVarDesc)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      // Each string gets its own converter, so both pointers stay live until the native call below
      // has returned.
      sbyte* host = hos.GetCharData(SpMoniker);
      using CHysStringToChar hosts = new CHysStringToChar();
      sbyte* hosts_Cast = hosts.GetCharData(strVarDesc);
      Module1.DragDropToSpreadSheet(iSpreadSheet, host, iViewableHandle, hosts_Cast);
    }

    /// <summary>
    /// Proceeds only when the destination handle is nonzero and equal to the source handle;
    /// otherwise it returns silently. For example, dest 5 and source 5 reach the native call, while
    /// dest 5 and source 7, or dest 0, do nothing.
    /// </summary>
    public static unsafe void DropToComponentListFromPure(long iDestCLViewHandle, long iSourceCLViewHandle, string strDesc, int DestCLLocation)
    {
      //drag drop from pure to hypo is not allowed
      if (iDestCLViewHandle == 0)
        return;

      //drag drop from pure to pure
      if (iDestCLViewHandle != iSourceCLViewHandle)
        return;

      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strDesc);
      Module1.DragDropToComponentListFromPure(iDestCLViewHandle, iSourceCLViewHandle, host, DestCLLocation);
    }

    /// <summary>
    /// Uses the same gate as the pure variant: only a nonzero destination equal to the source
    /// reaches native code.
    /// </summary>
    public static unsafe void DropToComponentListFromHypos(long iDestCLViewHandle, long iSourceCLViewHandle, string strDesc, int DestCLLocation)
    {
      //drag drop from hypo to none pure is not allowed
      if (iDestCLViewHandle == 0)
        return;

      //drag drop from one hypo to another hypo
      if (iDestCLViewHandle != iSourceCLViewHandle)
        return;

      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strDesc);
      Module1.DragDropToComponentListFromHypos(iDestCLViewHandle, iSourceCLViewHandle, host, DestCLLocation);
    }

    /// <summary>
    /// Checks the source handle for zero rather than the destination. Because the next check also
    /// requires equal handles, the outcome matches the other component-list methods: both handles
    /// must be the same nonzero value.
    /// </summary>
    public static unsafe void DropToComponentListIthPosition(long iDestCLViewHandle, long iSourceCLViewHandle, string strDesc, int IthPosition)
    {
      //drag drop from another components list is not allowed
      if (iSourceCLViewHandle == 0)
        return;

      //drag drop from one  another same components list
      if (iDestCLViewHandle != iSourceCLViewHandle)
        return;

      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strDesc);
      Module1.DragDropComponentsToIthPosition(iDestCLViewHandle, iSourceCLViewHandle, host, IthPosition);
    }

    /// <summary>
    /// Takes a case study handle but forwards it to the native data fit drop routine.
    /// </summary>
    public static unsafe void DropToDataFit(long iCaseStudy, long iViewableHandle, string strVarDesc)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strVarDesc);
      Module1.DragDropToDataFit(iCaseStudy, iViewableHandle, host);
    }

    public static unsafe void DropToDataFitParam(long iDataFit, long iViewableHandle, string strVarDesc)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strVarDesc);
      Module1.DragDropToDataFitParam(iDataFit, iViewableHandle, host);
    }

    /// <summary>
    /// iTypeofVarToAdd is forwarded unchanged; any meaning of its values is defined by the native
    /// side.
    /// </summary>
    public static unsafe void DropToUtilityPIMSSprt(long iUtilityPIMSSprt, long iViewableHandle, string strVarDesc, int iTypeofVarToAdd)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strVarDesc);
      Module1.DragDropToUtilityPIMSSprt(iUtilityPIMSSprt, iViewableHandle, host, iTypeofVarToAdd);
    }

    /// <summary>
    /// Converts the description and the grid id separately, then passes both with the target row
    /// and column to the native grid drop.
    /// </summary>
    public static unsafe void DropToEO(long iEOObject,long iViewableHandle,string strVarDesc,string strGridID,int rowNo,int colNo)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strVarDesc);
      using CHysStringToChar hosts = new CHysStringToChar();
      sbyte* hosts_Cast = hosts.GetCharData(strGridID);
      Module1.DragDropToEOGrid2(iEOObject,iViewableHandle,host,hosts_Cast,rowNo,colNo);
    }

    /// <summary>
    /// Marshals the bool result as a single byte (U1) rather than the default four-byte form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool CanDropToEO(long iEOObject,long iViewableHandle,string strVarDesc)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strVarDesc);
      return Module1.CanDropToEOGrid(iEOObject,iViewableHandle,host);
    }

    /// <summary>
    /// Answers whether the handle is a viewable object according to native code, with no string
    /// conversion.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool HasDragDropSourceViewableObject(long iViewableHandle)
    {
      return Module1.IsHYSYSViewableObject(iViewableHandle);
    }

    public static unsafe void DropToOnlineConnectivity(long iConnMgr, long iViewableHandle, string strVarDesc)
    {
      using CHysStringToChar hos = new CHysStringToChar();
      sbyte* host = hos.GetCharData(strVarDesc);
      Module1.DragDropToOnlineConnectivity(iConnMgr,iViewableHandle,host);
    }

    /// <summary>
    /// Forwards the row and the variable type alongside the converted description.
    /// </summary>
    public static unsafe void DropToHYPlanUtil(long iHYPlanUtil, long iViewableHandle, string strVarDesc, int row, int iTypeofVarToAdd)
    {
        using CHysStringToChar hos = new CHysStringToChar();
        sbyte* host = hos.GetCharData(strVarDesc);
        Module1.DragDropToHYPlanUtil(iHYPlanUtil, iViewableHandle, host,row, iTypeofVarToAdd);
    }

    /// <summary>
    /// Returns native text as a managed string.
    /// </summary>
    public static unsafe string GetVarsSendToHysys()
    {
        sbyte* host = Module1.GetVarsSendTo();
        String host_Str = CHysStringToChar.GetString((IntPtr)(void*)host);
        // The pointer must be copied into host_Str before this free; reading it afterwards would
        // touch released memory.
        Module1.FreeHysysText(host);
        return host_Str;
    }

    /// <summary>
    /// Returns the native handle for the new object, as a long.
    /// </summary>
    public static long CreateNewDropObj(int iObjType)
    {
        return Module1.CreateNewDragDropObj(iObjType);
    }

    public static void AppendRowsToSpreadSht(long iSpShtHandle, int nNewRow)
    {
        Module1.SpreadShtAppendRows(iSpShtHandle, nNewRow);
    }

    public static void AppendColsToSpreadSht(long iSpShtHandle, int nNewCol)
    {
        Module1.SpreadShtAppendCols(iSpShtHandle, nNewCol);
    }

    /// <summary>
    /// Returns an empty string when the converted moniker pointer is null and skips the native
    /// call. Otherwise it converts the cell value returned by native code.
    /// </summary>
    public static unsafe string GetSpreadShtCellValue(long iSpShtHandle, string strCellMoniker)
    {
        using CHysStringToChar hos = new CHysStringToChar();
        sbyte* hosts = hos.GetCharData(strCellMoniker);
        return hosts == null ? "" : CHysStringToChar.GetString((IntPtr)(void*)Module1.SpreadShtCellValue(iSpShtHandle,hosts));
    }
	}
}
