/*
 * Fills a button description from the child elements of the XML element the reader is on. Each
 * recognised child name is parsed by an XmlReaderHelper method into the matching field, and any
 * field whose element is absent keeps its initial value. An unrecognised child stops the load with
 * an exception.
 */
using BelneLia.ASWXL;

namespace BelneLia.ASWXL
{
  using System;
  using System.Xml;
  using Microsoft.Office.Core;

  /// <summary>
  /// Implementing ILoadFromXmlReader with a parameterless constructor lets
  /// XmlReaderHelper.AddChildElementsToArray create buttons with new() and call LoadFromXmlReader
  /// for each matching child element.
  /// </summary>
  public sealed class CommandBarButton : ILoadFromXmlReader
  {
    [CopyProperty(CopyFlags.Always)]
    public int FaceId;

    [CopyProperty(CopyFlags.Never)]
    public string Picture;

    [CopyProperty(CopyFlags.Never)]
    public string Mask;

    [CopyProperty(CopyFlags.Always)]
    public string ShortcutText = string.Empty;

    [CopyProperty(CopyFlags.Always)]
    public MsoButtonState State;

    [CopyProperty(CopyFlags.Always)]
    public MsoButtonStyle Style = MsoButtonStyle.msoButtonIcon;

    [CopyProperty(CopyFlags.Never)]
    public int ActiveFaceId;

    [CopyProperty(CopyFlags.Never)]
    public string ActivePicture;

    [CopyProperty(CopyFlags.Never)]
    public string ActiveMask;

    public string OnClick = string.Empty;

    public void LoadFromXmlReader(XmlReader reader)
    {
      // The element name is captured before any Read so the loop can stop at this element's own
      // end tag.
      string ElementName = reader.Name;
      while (reader.Read())
      {
        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == ElementName)
          break;

        // Text, whitespace and comment nodes between children fall through and are skipped.
        if (reader.NodeType == XmlNodeType.Element)
        {
          switch (reader.Name)
          {
            // Each helper reads through the child's text and leaves the reader on the child's end
            // tag, so the next Read moves past that child. An empty FaceId element yields an empty
            // string, and int.Parse then throws.
            case "FaceId":
              FaceId = XmlReaderHelper.ReadInt32Element(reader);
              break;
            case "Picture":
              Picture = XmlReaderHelper.ReadStringElement(reader);
              break;
            case "Mask":
              Mask = XmlReaderHelper.ReadStringElement(reader);
              break;
            case "ShortcutText":
              ShortcutText = XmlReaderHelper.ReadStringElement(reader);
              break;
            case "State":
              // Enum names are matched ignoring case.
              State = XmlReaderHelper.ReadEnumElement<MsoButtonState>(reader);
              break;
            case "Style":
              Style = XmlReaderHelper.ReadEnumElement<MsoButtonStyle>(reader);
              break;
            case "ActiveFaceId":
              ActiveFaceId = XmlReaderHelper.ReadInt32Element(reader);
              break;
            case "ActivePicture":
              ActivePicture = XmlReaderHelper.ReadStringElement(reader);
              break;
            case "ActiveMask":
              ActiveMask = XmlReaderHelper.ReadStringElement(reader);
              break;
            case "OnClick":
              OnClick = XmlReaderHelper.ReadStringElement(reader);
              break;
            // The message text is looked up through Global.GetString, with the offending element
            // name passed as its argument.
            default:
              throw new System.ApplicationException(Global.GetString("UnexpectedElementInCmdBarBtnXml", Global.TgtResStr.exception,
                "CommandBarButton", new string[] { reader.Name }));
          }
        }
      }
    }
  }
}
