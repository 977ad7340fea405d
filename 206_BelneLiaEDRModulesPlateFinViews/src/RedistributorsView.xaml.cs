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
    public partial class RedistributorsView : EDRTabPage, IEDRPrintable
    {
        #region Constructor
        /// <summary>
        /// The resize handler below is never hooked up here, so the grid width does not follow the
        /// page.
        /// </summary>
        public RedistributorsView()
        {
            InitializeComponent();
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

            // Prints the one redistributors grid. Names and extra info hold one entry per element,
            // in the same order.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> names = new List<string>();
            elements.Add(this.grdRedistributors);
            names.Add("");

            List<DataGridExtraInfo> info = new List<DataGridExtraInfo>();
            // The print helper finds this entry through the grid's name. The FrozenInfo is left at
            // its defaults.
            DataGridExtraInfo frozen = new DataGridExtraInfo();
            frozen.Frozen = new FrozenInfo();
            frozen.DataGridName = grdRedistributors.Name;
            frozen.Label = "";
            info.Add(frozen);

            PrintHelper.PrintElements(elements, names, "Redistributors", fixedDocument, paperSize, printableArea, margin, info);
        }

        #endregion
        #region Private methods
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Above 500 wide the grid is held to the page width less 20. At 500 or below the limit
            // is set very high, so the grid keeps its natural width.
            if (e.NewSize.Width > 500)
            {
                this.grdRedistributors.MaxWidth = (e.NewSize.Width - 20);
            }
            else
            {
                this.grdRedistributors.MaxWidth = 500000;
            }
        }

        #endregion
    }
}
