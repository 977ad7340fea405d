using System;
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
    public partial class SavedWallTemperaturesView : EDRTabPage, IEDRPrintable
    {
        #region Constructor
        public SavedWallTemperaturesView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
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
            // Prints the one saved wall temperatures grid. Names and extra info hold one entry per
            // element, in the same order.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> names = new List<string>();
            elements.Add(this.grdbSavedWallTemperatures);
            names.Add("");

            List<DataGridExtraInfo> info = new List<DataGridExtraInfo>();
            DataGridExtraInfo frozen = new DataGridExtraInfo();
            frozen.Frozen = new FrozenInfo();
            // No rows are frozen. The first column is frozen, so it is kept when the table is
            // split across printed pages.
            frozen.Frozen.FrozenRows = 0;
            frozen.Frozen.FrozenColumns=1;
            frozen.DataGridName = grdbSavedWallTemperatures.Name;
            // The label's text becomes the print label. A null Content gives an empty label
            // instead of an exception.
            frozen.Label = (label1.Content == null ? "" : label1.Content.ToString());
            info.Add(frozen);

            PrintHelper.PrintElements(elements, names, "Saved Wall Temperatures", fixedDocument, paperSize, printableArea, margin, info);
        }

        #endregion
        #region Private methods
        /// <summary>
        /// The 50 unit height margin leaves room for the label above the grid. Example: a page 800
        /// by 600 gives the grid a limit of 770 by 550.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
		{
            // Neither limit goes below zero on a very small page.
            this.grdbSavedWallTemperatures.MaxHeight = Math.Max(0.0, e.NewSize.Height - 50);
            this.grdbSavedWallTemperatures.MaxWidth = Math.Max(0.0, e.NewSize.Width - 30);
		}
		#endregion
	}
}
