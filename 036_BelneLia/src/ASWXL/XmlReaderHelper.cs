using System;
using System.Collections;
using System.Xml;

namespace BelneLia.ASWXL
{

  /// <summary>
  /// Helper functions for reading xml
  /// </summary>
  internal class XmlReaderHelper
  {

    /// <summary>
    ///  Consume all the way until the end element
    /// </summary>
    public static void ReadToMatchingEndElement( XmlReader reader )
    {
      // An empty element has no end tag, so the reader is already at its end.
      if( reader.IsEmptyElement ) return;
      int topDepth = reader.Depth;
      // Depth keeps nested children with the same name from ending the scan; a document that ends
      // early loops forever because Read's result is ignored.
      while( reader.NodeType != XmlNodeType.EndElement || reader.Depth != topDepth )
      {
        reader.Read();
      }  
    }

    /// <summary>
    /// Read a string element
    /// </summary>
    /// <remarks>reads the text in an element to return. Assumes there are no child nodes of the
    /// element</remarks>
    /// <param name="reader">xml reader</param>
    /// <returns>string read from xml element</returns>
    public static string ReadStringElement(XmlReader reader)
    {
      // Empty elements read as empty strings, so numeric and enum readers then fail to parse them.
      if( reader.IsEmptyElement ) 
        return string.Empty;

      reader.Read();
      if (reader.NodeType == XmlNodeType.EndElement)
        return string.Empty;
      // Comments, CDATA or child elements inside the element are rejected.
      if (reader.NodeType != XmlNodeType.Text)
        throw new ApplicationException("Element is not a simple element");
      
      string result = reader.Value;
      // Leaves the reader on the element's end tag, which the caller's loop then sees.
      reader.Read();
      if (reader.NodeType != XmlNodeType.EndElement)
        throw new ApplicationException("End element expected");

      return result;
    }
    
    /// <summary>
    /// Read a string attribute
    /// </summary>
    /// <remarks>moves to the named attribute of the current element and returns its value</remarks>
    /// <param name="reader">xml reader</param>
    /// <returns>string read from xml attribute</returns>
    public static string ReadStringAttribute(XmlReader reader, string attribute)
    {
      // With no attributes at all the empty string is returned, so enum parsing of it throws.
      if (!reader.HasAttributes)
        return string.Empty;

      reader.MoveToAttribute(attribute);
      string result = reader.Value;
      // MoveToAttribute leaves the reader on the element when the attribute is missing, which this
      // check catches.
      if (reader.NodeType != XmlNodeType.Attribute)
        throw new ApplicationException(attribute + " Attribute is not exists");
     
      return result;
    }
    /// <summary>
    /// Read a boolean element
    /// </summary>
    /// <remarks>reads the text in an element to return. Assumes there are no child nodes of the
    /// element</remarks>
    /// <param name="reader"></param>
    /// <returns></returns>
    public static bool ReadBooleanElement( XmlReader reader ) {
      return bool.Parse( ReadStringElement( reader ) );
    }
    
    /// <summary>
    /// Read an integer element
    /// </summary>
    /// <remarks>reads the text in an element to return. Assumes there are no child nodes of the
    /// element</remarks>
    /// <param name="reader"></param>
    /// <returns></returns>
    public static int ReadInt32Element( XmlReader reader )
    {
      // Invariant culture keeps XML numbers independent of the user's regional settings.
      return int.Parse( ReadStringElement( reader ), System.Globalization.CultureInfo.InvariantCulture );
    }
    /// <summary>
    /// Read a double element
    /// </summary>
    /// <remarks>reads the text in an element to return. Assumes there are no child nodes of the
    /// element</remarks>
    /// <param name="reader"></param>
    /// <returns></returns>
    public static double ReadDoubleElement( XmlReader reader ) {
      return double.Parse( ReadStringElement( reader ), System.Globalization.CultureInfo.InvariantCulture );
    }
    /// <summary>
    /// Read an Enum element
    /// </summary>
    /// <remarks>reads the text in an element to return. Assumes there are no child nodes of the
    /// element</remarks>
    /// <param name="reader"></param>
    /// <returns></returns>
    public static T ReadEnumElement<T>(XmlReader reader)
    {
      // Enum names match without regard to case; numeric text is accepted as well.
      return (T)Enum.Parse(typeof(T), ReadStringElement( reader ), true);
    }
    public static T ReadEnumAttribute<T>(XmlReader reader, string attribute)
    {
      return (T)Enum.Parse(typeof(T), ReadStringAttribute(reader,attribute), true);
    }
    /// <summary>
    /// Read X (ChildElementName) objects from XML where XXX(ChildElementName) implements ILoadFromXmlReader
    /// </summary>
    /// <remarks>
    /// <example>
    /// AddChildElementsToArray&lt;CommandBarControl&gt;(reader,"CommandBarControl",Controls);
    ///
    /// reads multiple CommandBarControl objects.
    /// </example>
    /// </remarks>
    /// <typeparam name="T">the type of IloadFromXMLReader object to read</typeparam>
    /// <param name="reader">xml reader</param>
    /// <param name="ChildElementName">the child element name</param>
    /// <param name="array">the array or object that implements IList</param>
    public static void AddChildElementsToArray<T>(XmlReader reader, string ChildElementName, ArrayList array) where T:ILoadFromXmlReader, new ()
    {
      // The container element's own name marks where reading stops; every child must be
      // ChildElementName or loading fails.
      string ElementName = reader.Name;
      if (reader.IsEmptyElement) return;
      while (reader.Read() )
      {
        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == ElementName)
          break;
        
        if (reader.NodeType == XmlNodeType.Element) 
        {
          if (reader.Name == ChildElementName) 
          {
            T val = new T();
            val.LoadFromXmlReader( reader );
            array.Add( val );
          } else {
            throw new ApplicationException(string.Format("Found unexpected element {0} while looking for {1}",reader.Name,ChildElementName));
          }
        }
      }
    }
  }
}
