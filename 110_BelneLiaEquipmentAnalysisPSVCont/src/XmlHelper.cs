namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;
  using System.Xml.XPath;

  /// <summary>
  /// Static class for methods related to Xml operations in PSV
  /// </summary>
  public static class XmlHelper
  {
    /// <summary>
    /// Variable for holding name string
    /// </summary>
    public static string name = "Name";

    /// <summary>
    /// Variable for holding factor string
    /// </summary>
    public static string factor = "Factor";

    /// <summary>
    /// Variable for offset string
    /// </summary>
    public static string offset = "OffSet";

    /// <summary>
    /// Variable for holding CalculationUnit Attribute string
    /// </summary>
    public static string calunit = "CalculationUnit";

    /// <summary>
    /// Variable for holding DisplayUnit Attribute string
    /// </summary>
    public static string disunit = "DisplayUnit";

    /// <summary>
    /// Variable for holding UnitSystem element string
    /// </summary>
    public static string usys = "UnitSystem";

    /// <summary>
    /// Returns attribute value of provided attribute of a element
    /// </summary>
    /// <param name="node">XML element node</param>
    /// <param name="aname">attribute name</param>
    /// <returns>Attribute value</returns>
    public static string GetAttributeValue(XElement node, string aname)
    {
      // Null, rather than empty, marks a missing attribute. ParseUnitsFile depends on this when it
      // tests for the Exclude attribute.
      if (node.Attribute(aname) == null)
      {
        return null;
      }

      return node.Attribute(aname).Value;
    }

    /// <summary>
    /// Get the list of respective elements for given parent element and node name
    /// </summary>
    /// <param name="parent">Parent element</param>
    /// <param name="ename">child element name</param>
    /// <returns>list of child elements</returns>
    public static List<XElement> GetTargetElements(XElement parent, string ename)
    {
      // Only direct children with this exact, case-sensitive name are returned, not deeper
      // descendants.
      return parent.Elements(ename).ToList();
    }

    /// <summary>
    /// Gets the value for the provided element name in a root
    /// </summary>
    /// <param name="root"> Root element</param>
    /// <param name="ename">element name</param>
    /// <returns>element val</returns>
    public static string GetElementValue(XElement root, string ename)
    {
      // Only the first matching child is read, so any duplicate Factor or OffSet elements are
      // ignored.
      XElement ele = root.Elements(ename).FirstOrDefault();

      if (ele != null)
      {
        return ele.Value;
      }

      // An absent element gives an empty string rather than null, and callers treat that as "not
      // set" through string.IsNullOrEmpty.
      return string.Empty;
    }

    /// <summary>
    /// Get the target element using xpath
    /// </summary>
    /// <param name="parent">Parent Element</param>
    /// <param name="path">path</param>
    /// <returns>target element</returns>
    public static XElement GetTargetElement(XElement parent, string path)
    {
      return parent.XPathSelectElement(path);
    }

    /// <summary>
    /// Gets the target node with provided unit name
    /// </summary>
    /// <param name="parent">Parennt node</param>
    /// <param name="unitname">unit name</param>
    /// <returns>Target node</returns>
    public static XElement GetTargetUnitNode(XElement parent, string unitname)
    {
      // The path is relative to the parent and expects Unit elements nested under UnitType
      // children.
      var nodeSet = parent.XPathSelectElements("./UnitType/Unit");

      if (nodeSet.Count() > 0)
      {
        // The name match ignores case, and if several units share a name, the first in document
        // order wins.
        return nodeSet.Where(p => string.Compare(unitname, XmlHelper.GetAttributeValue(p, XmlHelper.name), true) == 0).FirstOrDefault();
      }
      else
      {
        return null;
      }
    }
  }
}
