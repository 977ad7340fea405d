/*
 * Works out, from a node in the Happ tree, which column host and which kind of TPSAR object the
 * node belongs to, and keeps the answer in static fields of TPSARMod. Other code reads those
 * fields later, so GetTPSARInfo must run before they mean anything. TPSARMod also checks whether
 * the clipboard holds a TPSAR XML document, and decides which tray and weir variables may be
 * copied. TPSARSection is a plain record for one section: a number and name on the XML side, a new
 * number and name, and conflict and ignore flags. TPSARSectionCol keeps such records in a VB
 * Collection under string keys.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.Utilities.ObjectCopy
{
  internal sealed class TPSARMod
  {
    public static TPSARCls.TPSARHostEnum m_TPSARHost;
    public static TPSARCls.TPSARTypeEnum m_TPSARType;
    public static string m_StripperName;
    public static Collection m_TPSARVNames;
    public static TPSARSectionCol m_XMLTPSARSections;
    public static bool m_CancelPaste;
    public static string m_HelpFilePathName;

    /// <summary>
    /// Returns null (the string default) on success, or the error description if any lookup throws.
    /// A null iHMain also ends up as a caught error. The result is left in m_TPSARHost and
    /// m_TPSARType. For a PetroFrac stripper it is also left in m_StripperName.
    /// </summary>
    public static string GetTPSARInfo(ref BelneLia.LanroVex.Happ.IHNode iHMain)
    {
      string ret = default;
      Information.Err().Clear();
      try
      {
        // Reset first, so a throw or an unmatched name leaves Unknown and NotTPSAR rather than the
        // previous node's values.
        m_TPSARHost = TPSARCls.TPSARHostEnum.Unknown;
        m_TPSARType = TPSARCls.TPSARTypeEnum.NotTPSAR;
        string sNodeType = Conversions.ToString(iHMain.get_AttributeValue((short)BelneLia.LanroVex.Happ.IHNodeAttributeId.HAPP_ATT_NODE_TYPE));
        // The host block is normally two levels up. A "Sections" node sits deeper, so its host is
        // found five levels up instead.
        BelneLia.LanroVex.Happ.IHNode iHParent = iHMain.FindNode("..\\..");
        if (sNodeType == "Sections")
          iHParent = iHMain.FindNode("..\\..\\..\\..\\..");
        string sHostName = Conversions.ToString(iHParent.get_AttributeValue((short)BelneLia.LanroVex.Happ.IHNodeAttributeId.HAPP_ATT_NODE_NAME));
        string stype = Conversions.ToString(iHParent.get_AttributeValue(6));
        switch (stype)
        {
          case "RadFrac":
            {
              m_TPSARHost = TPSARCls.TPSARHostEnum.RadFracTPSAR;
              break;
            }

          case "PetroFrac":
            {
              m_TPSARHost = TPSARCls.TPSARHostEnum.PetroFracMainTPSAR;
              break;
            }

          case "MultiFrac":
            {
              m_TPSARHost = TPSARCls.TPSARHostEnum.MultiFracTPSAR;
              break;
            }

          case "BatchSep":
            {
              m_TPSARHost = TPSARCls.TPSARHostEnum.BatchSepTPSAR;
              break;
            }

          default:
            {
              // A host with an empty type counts as a PetroFrac stripper only when its own parent
              // is a "Strippers" node. In that case the host's name is kept as the stripper name.
              // Any other empty or unknown type leaves the host as Unknown.
              if (stype == "")
              {
                BelneLia.LanroVex.Happ.IHNode NodeMaster = iHParent.FindNode("..");
                string sMasterNodeType = Conversions.ToString(NodeMaster.get_AttributeValue((short)BelneLia.LanroVex.Happ.IHNodeAttributeId.HAPP_ATT_NODE_TYPE));
                if ((sMasterNodeType ?? "") == "Strippers")
                {
                  m_TPSARHost = TPSARCls.TPSARHostEnum.PetroFracStripperTPSAR;
                  m_StripperName = sHostName;
                }
              }

              break;
            }
        }

        // Node types that do not match leave NotTPSAR, which IsTPSAR reports as false.
        switch (sNodeType)
        {
          case "Tray Rating":
            {
              m_TPSARType = TPSARCls.TPSARTypeEnum.TrayRating;
              break;
            }

          case "Pack Rating":
            {
              m_TPSARType = TPSARCls.TPSARTypeEnum.PackRating;
              break;
            }

          case "Tray Sizing":
            {
              m_TPSARType = TPSARCls.TPSARTypeEnum.TraySizing;
              break;
            }

          case "Pack Sizing":
            {
              m_TPSARType = TPSARCls.TPSARTypeEnum.PackSizing;
              break;
            }

          case "Column Internals":
            {
              m_TPSARType = TPSARCls.TPSARTypeEnum.CAOption;
              break;
            }

          case "Sections":
            {
              m_TPSARType = TPSARCls.TPSARTypeEnum.CASection;
              break;
            }

          default:
            {
              break;
            }
        }
      }

      catch (Exception exc)
      {
        // The exception goes into the VB Err object so its description can be returned. Err is
        // then cleared so that later Err checks in callers do not see it.
        ProjectData.SetProjectError(exc);
        ret = Information.Err().Description;
        Information.Err().Clear();
      }

      return ret;
    }

    /// <summary>
    /// Returns true only when the clipboard holds text that parses as XML whose root element is
    /// named "APlusTPSAR". Text that is not XML throws inside LoadXml, is caught, and gives false.
    /// </summary>
    public static bool CanPasteTPSARSections()
    {
      bool ret = default;
      Information.Err().Clear();
      try
      {
        ret = false;
        if (!My.MyProject.Computer.Clipboard.ContainsText())
          return ret;
        string sClip = My.MyProject.Computer.Clipboard.GetText();

        // get the root node of the xml document
        var data = new XmlDocument();
        // With no resolver, LoadXml does not fetch external DTDs or entities named in the
        // clipboard text.
        data.XmlResolver = null;
        data.LoadXml(sClip);
        var XMLRoot = data.DocumentElement;
        if (XMLRoot is null)
          return ret;
        if ((XMLRoot.Name ?? "") != "APlusTPSAR")
          return ret;
        ret = true;
      }

      catch (Exception exc)
      {
        ProjectData.SetProjectError(exc);
        Information.Err().Clear();
      }

      return ret;
    }

    /// <summary>
    /// Returns 1 when sVarName should be copied for this pass count and weir type, otherwise 0. A
    /// node with a null value always gives 0. The tests are separate ifs, so any single match gives
    /// 1. Example: "CA_PIC_CTR" with npass 2 and swType "PKWEIR" gives 1, but with npass 3 it gives
    /// 0.
    /// </summary>
    public static int CanCopyTrayVariables(BelneLia.LanroVex.Happ.IHNode xNode, string sVarName, int npass, string swType)
    {
      int ret = default;
      if (xNode.get_Value() is null)
        return ret;
      if (sVarName == "CA_NPASS")
        ret = 1;
      if (sVarName == "CA_DC_WTOP_S")
        ret = 1;
      if (npass == 2 | npass == 4)
      {
        // multipass
        if (sVarName == "CA_DC_WTOP_C")
          ret = 1;
      }

      // This covers npass 3, 4 and higher. With npass 4, both this block and the multipass block
      // above apply.
      if (npass >= 3)
      {
        // these weir values apply for all trays
        if (sVarName == "CA_DC_WTOP_O")
          ret = 1;
        if (sVarName == "CA_DC_OFC_LC")
          ret = 1;
      }

      if (swType == "PKWEIR")
      {
        // Pi weir top width
        if (sVarName == "CA_PIC_SIDE")
          ret = 1;
        if (npass == 2 | npass == 4)
        {
          // multipass
          if (sVarName == "CA_PIC_CTR")
            ret = 1;
        }

        if (npass >= 3)
        {
          // these Pi weir top widths apply for all trays
          if (sVarName == "CA_PIC_OFCIN")
            ret = 1;
          if (sVarName == "CA_PIC_OFCOU")
            ret = 1;
        }
      }

      // Weir types other than "PKWEIR" and "SBWEIR" only reach the general checks above.
      if (swType == "SBWEIR")
      {

        // Sv weir parameters
        if (sVarName == "CA_SW_S")
          ret = 1;
        if (sVarName == "CA_SW_A")
          ret = 1;
        if (sVarName == "CA_SW_B")
          ret = 1;
        if (sVarName == "CA_SW_SF")
          ret = 1;
        if (sVarName == "CA_SW_WF")
          ret = 1;
      }

      return ret;
    }
  }

  /// <summary>
  /// Holds data only; none of its members has any logic beyond storing the value. The two names
  /// start as null, because the initializer does not set them.
  /// </summary>
  internal class TPSARSection
  {
    private int m_XMLSectionNumber;
    private int m_NewSectionNumber;
    private bool m_HasConflict;
    private bool m_Ignore;
    private string m_XMLSectionName;
    private string m_NewSectionName;

    private void Class_Initialize_Renamed()
    {
      m_XMLSectionNumber = 0;
      m_NewSectionNumber = 0;
      m_HasConflict = false;
      m_Ignore = false;
    }

    public TPSARSection() => Class_Initialize_Renamed();
    public int XMLSectionNumber
    {
      get
      {
        return m_XMLSectionNumber;
      }

      set
      {
        m_XMLSectionNumber = value;
      }
    }

    public int NewSectionNumber
    {
      get
      {
        return m_NewSectionNumber;
      }

      set
      {
        m_NewSectionNumber = value;
      }
    }

    public bool HasConflict
    {
      get
      {
        return m_HasConflict;
      }

      set
      {
        m_HasConflict = value;
      }
    }

    /// <summary>
    /// Typed as object: the setter turns any value into a bool through Conversions.ToBoolean. So
    /// "True" or a nonzero number gives true, and a value that cannot be converted throws
    /// InvalidCastException.
    /// </summary>
    public object Ignore
    {
      set
      {
        m_Ignore = Conversions.ToBoolean(value);
      }

      get
      {
        return m_Ignore;
      }
    }

    public string XMLSectionName
    {
      get
      {
        return m_XMLSectionName;
      }

      set
      {
        m_XMLSectionName = value;
      }
    }

    public string NewSectionName
    {
      get
      {
        return m_NewSectionName;
      }

      set
      {
        m_NewSectionName = value;
      }
    }
  }

  internal class TPSARSectionCol
  {
    private void Class_Initialize_Renamed()
    {
      Clear();
    }

    /// <summary>
    /// The constructor calls Clear so the inner Collection exists before count, GetItem or AddItem
    /// are used.
    /// </summary>
    public TPSARSectionCol() => Class_Initialize_Renamed();

    private Collection m_TPSARSections;
    private int m_Count;

    /// <summary>
    /// Replaces the inner collection with an empty one. Errors are swallowed after being recorded
    /// in Err.
    /// </summary>
    public void Clear()
    {
      Information.Err().Clear();
      try
      {
        ObjectCopyUtilsMod.NullMyCol(ref m_TPSARSections);
        m_TPSARSections = new Collection();
      }

      catch (Exception exc)
      {
        ProjectData.SetProjectError(exc);
        string ret = Information.Err().Description;
        Information.Err().Clear();
      }
    }

    private void Class_Terminate_Renamed()
    {
      Clear();
      m_TPSARSections = null;
    }

    public int count
    {
      get
      {
        return m_TPSARSections.Count;
      }
    }

    /// <summary>
    /// Microsoft.VisualBasic.Collection is 1-based, so GetItem(1) is the first section. An index
    /// outside 1..count throws.
    /// </summary>
    public TPSARSection GetItem(int iIndex)
    {
      return (TPSARSection)m_TPSARSections[iIndex];
    }

    /// <summary>
    /// Adding a second item under a key that already exists throws ArgumentException.
    /// </summary>
    public void AddItem(string sKey, ref TPSARSection xItem)
    {
      m_TPSARSections.Add(xItem, sKey);
    }
  }
}
