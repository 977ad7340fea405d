/*
 * Turns TPSAR type and host enum values into their display names and back again. It also answers
 * whether the state last set by TPSARMod is a TPSAR at all, clears collections, and looks up IDs
 * in arrays. TPSARVar keeps one XML variable name together with its name under each column host,
 * and GetVarName chooses among them by host enum. ObjectCopyWrapper is the COM-visible entry
 * point. Initialize either runs TPSARMod.GetTPSARInfo or resets the shared static host and type,
 * and the wrapper's properties read that shared state back. Every wrapper instance therefore sees
 * whatever the most recent Initialize call left there.
 */
using System;
using System.Xml.XPath;
using Microsoft.VisualBasic;

namespace BelneLia.Utilities.ObjectCopy
{
  internal sealed class ObjectCopyUtilsMod
  {
    /// <summary>
    /// Enum values with no case give "". The CAOption, CASection and NotTPSAR names contain no
    /// spaces.
    /// </summary>
    public static string GetTPSARTypeName(TPSARCls.TPSARTypeEnum iTPSARType)
    {
      string ret = "";
      switch (iTPSARType)
      {
        case TPSARCls.TPSARTypeEnum.PackRating:
          {
            ret = "Pack Rating";
            break;
          }

        case TPSARCls.TPSARTypeEnum.PackSizing:
          {
            ret = "Pack Sizing";
            break;
          }

        case TPSARCls.TPSARTypeEnum.TrayRating:
          {
            ret = "Tray Rating";
            break;
          }

        case TPSARCls.TPSARTypeEnum.TraySizing:
          {
            ret = "Tray Sizing";
            break;
          }

        case TPSARCls.TPSARTypeEnum.CAOption:
          {
            ret = "CAOption";
            break;
          }

        case TPSARCls.TPSARTypeEnum.CASection:
          {
            ret = "CASection";
            break;
          }

        case TPSARCls.TPSARTypeEnum.NotTPSAR:
          {
            ret = "NotTPSAR";
            break;
          }
      }

      return ret;
    }

    /// <summary>
    /// Example: TrayRating gives "Tray Rating", which becomes "TrayRating". GetTPSARTypeFromName
    /// accepts that form, so the name makes a round trip back to the enum value.
    /// </summary>
    public static string GetTPSARTypeNameWOBlank(TPSARCls.TPSARTypeEnum iTPSARType)
    {
      string ret = GetTPSARTypeName(iTPSARType);
      ret = Strings.Replace(ret, " ", "");
      return ret;
    }

    /// <summary>
    /// Matching is exact and case-sensitive, and it accepts both the spaced and unspaced forms. Any
    /// other string, including null, gives NotTPSAR.
    /// </summary>
    public static TPSARCls.TPSARTypeEnum GetTPSARTypeFromName(string sTPSARType)
    {
      TPSARCls.TPSARTypeEnum ret = TPSARCls.TPSARTypeEnum.NotTPSAR;
      switch (sTPSARType)
      {
        case "TrayRating":
        case "Tray Rating":
          {
            ret = TPSARCls.TPSARTypeEnum.TrayRating;
            break;
          }

        case "PackRating":
        case "Pack Rating":
          {
            ret = TPSARCls.TPSARTypeEnum.PackRating;
            break;
          }

        case "TraySizing":
        case "Tray Sizing":
          {
            ret = TPSARCls.TPSARTypeEnum.TraySizing;
            break;
          }

        case "PackSizing":
        case "Pack Sizing":
          {
            ret = TPSARCls.TPSARTypeEnum.PackSizing;
            break;
          }

        case "CAOption":
        case "Column Internal":
          {
            ret = TPSARCls.TPSARTypeEnum.CAOption;
            break;
          }

        case "CASection":
        case "Sections":
          {
            ret = TPSARCls.TPSARTypeEnum.CASection;
            break;
          }

        case "NotTPSAR":
          {
            ret = TPSARCls.TPSARTypeEnum.NotTPSAR;
            break;
          }

        default:
          {
            break;
          }
      }

      return ret;
    }

    /// <summary>
    /// Reads the shared static type left by the last GetTPSARInfo call or wrapper Initialize. Every
    /// type except NotTPSAR counts as a TPSAR.
    /// </summary>
    public static bool IsTPSAR()
    {
      bool ret = default;
      if (TPSARMod.m_TPSARType == TPSARCls.TPSARTypeEnum.NotTPSAR) ret = false; else 
        ret = true;
      return ret;
    }

    /// <summary>
    /// Enum values with no case give "".
    /// </summary>
    public static string GetTPSARHostName(TPSARCls.TPSARHostEnum iTPSARHost)
    {
      string ret = "";
      switch (iTPSARHost)
      {
        case TPSARCls.TPSARHostEnum.MultiFracTPSAR:
          {
            ret = "MultiFrac";
            break;
          }

        case TPSARCls.TPSARHostEnum.PetroFracMainTPSAR:
          {
            ret = "PetroFracMain";
            break;
          }

        case TPSARCls.TPSARHostEnum.PetroFracStripperTPSAR:
          {
            ret = "PetroFracStripper";
            break;
          }

        case TPSARCls.TPSARHostEnum.RadFracTPSAR:
          {
            ret = "RadFrac";
            break;
          }

        case TPSARCls.TPSARHostEnum.BatchSepTPSAR:
          {
            ret = "BatchSep";
            break;
          }

        case TPSARCls.TPSARHostEnum.Unknown:
          {
            ret = "Unknown";
            break;
          }
      }

      return ret;
    }

    /// <summary>
    /// Empties the collection and lets go of it; the caller makes a new one when it needs it.
    /// </summary>
    public static void NullMyCol(ref Collection col)
    {
      if (col != null)
        col.Clear();
      col = null;
    }

    /// <summary>
    /// Scans the first nItems entries of the array in order and stops at the first match. A zero or
    /// negative nItems gives false without reading the array, and an nItems larger than the array
    /// length throws. Example: with arrSecID {3,5,7}, iSecID 5 and nItems 2 match at i=1 and give
    /// true, while nItems 1 gives false.
    /// </summary>
    public static bool IDExists(int iSecID, int nItems, ref int[] arrSecID)
    {
      bool ret = false;
      if (nItems == 0)
        return ret;
      int i;
      var loopTo = checked(nItems - 1);
      for (i = 0; i <= loopTo; i++)
      {
        if (iSecID == arrSecID[i])
        {
          ret = true;
          break;
        }
      }

      return ret;
    }
  }

  /// <summary>
  /// Keeps one XML variable name plus its name under each host: RadFrac, MultiFrac, PetroFrac main
  /// and PetroFrac stripper.
  /// </summary>
  internal class TPSARVar
  {
    private string m_XMLName;
    private string m_RName;
    private string m_MName;
    private string m_PMName;
    private string m_PSName;
    // node value type (string, double, integer, boolean)
    private short m_ValueType;

    public string XMLName
    {
      get
      {
        return m_XMLName;
      }

      set
      {
        m_XMLName = value;
      }
    }

    public string RName
    {
      get
      {
        return m_RName;
      }

      set
      {
        m_RName = value;
      }
    }

    public string MName
    {
      get
      {
        return m_MName;
      }

      set
      {
        m_MName = value;
      }
    }

    public string PMName
    {
      get
      {
        return m_PMName;
      }

      set
      {
        m_PMName = value;
      }
    }

    public string PSName
    {
      get
      {
        return m_PSName;
      }

      set
      {
        m_PSName = value;
      }
    }

    public short ValueType
    {
      get
      {
        return m_ValueType;
      }

      set
      {
        m_ValueType = value;
      }
    }

    /// <summary>
    /// Every name starts as "", so GetVarName returns "" for any host whose name was never set.
    /// ValueType starts at 0.
    /// </summary>
    private void Class_Initialize_Renamed()
    {
      m_XMLName = "";
      m_RName = "";
      m_MName = "";
      m_PMName = "";
      m_PSName = "";
    }

    public TPSARVar() => Class_Initialize_Renamed();

    // set all lanrovex names to the same. Used by TPSAR (even though RadFrac name
    // is mandatory)
    public void SetVarName(string sXMLName, string sRPMName, string sStripperName)
    {
      m_XMLName = sXMLName;
      m_RName = sRPMName;
      m_MName = sRPMName;
      m_PMName = sRPMName;
      m_PSName = sStripperName;
    }

    public void SetAllVarName(string sXMLName, string sRName, string sMName, string sPMName, string sPSName)
    {
      m_XMLName = sXMLName;
      m_RName = sRName;
      m_MName = sMName;
      m_PMName = sPMName;
      m_PSName = sPSName;
    }

    /// <summary>
    /// Only the XML name and the RadFrac name change; the names for the other hosts keep their
    /// earlier values.
    /// </summary>
    public void SetRadFracVarName(string sXMLName, string sRName)
    {
      m_XMLName = sXMLName;
      m_RName = sRName;
    }

    /// <summary>
    /// Only the XML name and the MultiFrac name change; the names for the other hosts keep their
    /// earlier values.
    /// </summary>
    public void SetMultiFracVarName(string sXMLName, string sMName)
    {
      m_XMLName = sXMLName;
      m_MName = sMName;
    }

    // pass host enum value to get variable name corresponding to that host
    public string GetVarName(TPSARCls.TPSARHostEnum iTPSARHost)
    {
      string ret = "";
      switch (iTPSARHost)
      {
        case TPSARCls.TPSARHostEnum.MultiFracTPSAR:
          {
            ret = m_MName;
            break;
          }

        case TPSARCls.TPSARHostEnum.PetroFracMainTPSAR:
          {
            ret = m_PMName;
            break;
          }

        case TPSARCls.TPSARHostEnum.PetroFracStripperTPSAR:
          {
            ret = m_PSName;
            break;
          }

        case TPSARCls.TPSARHostEnum.RadFracTPSAR:
        case TPSARCls.TPSARHostEnum.BatchSepTPSAR:
          {
            ret = m_RName;
            break;
          }

        default:
          {
            string sError = "Unexpected TPSAR type encountered.";
            break;
          }
      }

      return ret;
    }
  }

  [System.Runtime.InteropServices.ProgId("BelneLia.TPSAR.Utilities.TPSARWrapper.37.0")]
  [System.Runtime.InteropServices.Guid("41BDA054-F9A1-4C90-BD5A-45AA03D7B444")]
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
  public partial class ObjectCopyWrapper : IObjectCopyWrapper
  {
    /// <summary>
    /// Holds the node passed to Initialize until ReleasePointers drops it. The host and type are
    /// not kept here but in TPSARMod's static fields.
    /// </summary>
    private BelneLia.LanroVex.Happ.IHNode m_currentNode;
    private string m_nodeType;

    public ObjectCopyWrapper()
    {
    }

    /// <summary>
    /// GetTPSARInfo runs only when a node is given and nodeType is exactly "TPSAR". In every other
    /// case the shared host and type are reset to Unknown and NotTPSAR, so an earlier TPSAR result
    /// does not linger.
    /// </summary>
    public void Initialize(string nodeType, ref BelneLia.LanroVex.Happ.IHNode node)
    {
      m_currentNode = node;
      m_nodeType = nodeType;
      if (m_currentNode != null & m_nodeType == "TPSAR")
        TPSARMod.GetTPSARInfo(ref node);
      else
      {
        // initialize global variables for other types
        TPSARMod.m_TPSARHost = TPSARCls.TPSARHostEnum.Unknown;
        TPSARMod.m_TPSARType = TPSARCls.TPSARTypeEnum.NotTPSAR;
      }
    }

    /// <summary>
    /// Drops only the node reference. The shared host and type keep their values.
    /// </summary>
    public void ReleasePointers()
    {
      m_currentNode = null;
    }

    private void Class_Terminate_Renamed()
    {
      m_currentNode = null;
    }

    /// <summary>
    /// Both properties read static state shared by all wrapper instances, not anything stored per
    /// instance.
    /// </summary>
    public TPSARCls.TPSARHostEnum TPSARHost
    {
      get
      {
        return TPSARMod.m_TPSARHost;
      }
    }

    public TPSARCls.TPSARTypeEnum TPSARType
    {
      get
      {
        return TPSARMod.m_TPSARType;
      }
    }
  }
}
