using System;

namespace BelneLia.Utilities.ObjectCopy
{
  public partial class ObjectCopyWrapper
  {
    /// <summary>
    /// Only TPSAR sections are recognised: true when the clipboard holds an APlusTPSAR document.
    /// </summary>
    public void CanPaste(string sentenceType, ref bool returnValue)
    {
      returnValue = sentenceType == "TPSAR" && TPSARMod.CanPasteTPSARSections();
    }

    // The section copy and paste of the wrapper are not in this library's sources.
    public void Copy(ref short[] sectionIds)
    {
      throw new NotSupportedException("Copying sections of " + m_nodeType + " is not available.");
    }

    public void Paste(short afterSection)
    {
      throw new NotSupportedException("Pasting sections into " + m_nodeType + " is not available.");
    }

    public void PasteToExisting(ref string sectionName)
    {
      throw new NotSupportedException("Pasting sections into " + m_nodeType + " is not available.");
    }
  }
}
