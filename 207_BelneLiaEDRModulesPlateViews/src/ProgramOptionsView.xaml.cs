/*
 * Program options tab page whose only added behaviour is printing. It sends grpDesOpts,
 * grpTherOpts and grpGeneral to PrintHelper under the title "Program Options". It implements
 * IEDRPrintContent but not IEDRPrintable, and it does no resize handling.
 */
using System.Windows;
using System.Windows.Documents;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for ProgramOptionsView.xaml
    /// </summary>
    public partial class ProgramOptionsView : EDRTabPage, IEDRPrintContent
    {
        public ProgramOptionsView()
        {
            this.InitializeComponent();
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementList = new List<FrameworkElement>();
            elementList.Add(this.grpDesOpts);
            elementList.Add(this.grpTherOpts);
            elementList.Add(this.grpGeneral);
            List<string> headersList = new List<string>();
            // There is one empty header per group in matching order, so the element and header
            // lists line up by position.
            headersList.Add(string.Empty);
            headersList.Add(string.Empty);
            headersList.Add(string.Empty);

            // paperSize, printableArea and margin are handed on unchanged, together with the
            // title.
            PrintHelper.PrintElements(elementList, headersList, "Program Options", fixedDocument, paperSize, printableArea, margin);
        }

    }
}
