/*
 * Declares a dual COM interface, pinned by its GUID, for copying and pasting sections of a node
 * that is handed to Initialize; CanPaste reports its answer through the ref bool rather than a
 * return value.
 */
using BelneLia.LanroVex.Happ;
using System.Runtime.InteropServices;

namespace BelneLia.Utilities.ObjectCopy
{
    [Guid("DEA178CC-68D5-4923-AFD3-31A5817A48B5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectCopyWrapper
    {
        void Initialize(string nodeType, ref IHNode node);
        void ReleasePointers();
        TPSARCls.TPSARHostEnum TPSARHost { get; }
        TPSARCls.TPSARTypeEnum TPSARType { get; }

        void Copy(ref short[] sectionIds);
        void Paste(short afterSection);
        void PasteToExisting(ref string sectionName);
        void CanPaste(string sentenceType, ref bool returnValue);
    }
}
