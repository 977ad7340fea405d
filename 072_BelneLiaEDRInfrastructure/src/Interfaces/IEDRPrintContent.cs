/*
 * Contracts for content that prints into a FixedDocument given the paper size, printable area,
 * optional margin and orientation, plus an obsolete pair for loading and unloading pages.
 */
using System;
using System.Windows.Documents;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRPrintContent
    {
        void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape);
    }

    [Obsolete]
    public interface IEDRPrintable
    {        
        void LoadPage();
        void UnloadPage();
    }
}
