using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for SpecialOptionsView.xaml
    /// </summary>
    public partial class SpecialOptionsView : EDRTabPage, IEDRPrintable
    {
        #region Constructor

        /// <summary>
        /// This page has no resize handler, so the grid keeps the size set in its XAML.
        /// </summary>
        public SpecialOptionsView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region IEDRPrintable implementation
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// create printable elements and send them to the print helper for formatting and printing
        /// </summary>
        /// <param name="fixedDocument">the FixedDocument that will own the elements</param>
        /// <param name="paperSize">the size of the page we are printing on</param>
        /// <param name="printableArea">the area within the page fixed size we can actually write to</param>
        /// <param name="margin">the margins that should be used for the document</param>
        /// <param name="landscape">landscape mode (true)</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument,
                                    System.Windows.Size paperSize,
                                    System.Windows.Rect printableArea,
                                    Thickness? margin,
                                    bool landscape)
        {
            // Prints the one options grid under the title "Special Options". Names and extra info
            // hold one entry per element.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> names = new List<string>();
            elements.Add(this.grdSolutionOverview3);
            names.Add("");

            List<DataGridExtraInfo> info = new List<DataGridExtraInfo>();
            DataGridExtraInfo frozen = new DataGridExtraInfo();
            // A FrozenInfo with nothing set is linked to the grid through its name.
            frozen.Frozen = new FrozenInfo();
            frozen.DataGridName = grdSolutionOverview3.Name;
            frozen.Label = "";
            info.Add(frozen);
            PrintHelper.PrintElements(elements, names, "Special Options", fixedDocument, paperSize, printableArea, margin, info);
        }
        #endregion
    }
}
