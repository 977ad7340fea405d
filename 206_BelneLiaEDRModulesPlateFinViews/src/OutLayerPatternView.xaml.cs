using System.Windows;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    using System.Windows.Controls;
    using System.Windows.Documents;

    using Microsoft.Practices.Unity;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure;

    /// <summary>
    /// Interaction logic for OutLayerPatternView.xaml
    /// </summary>
    public partial class OutLayerPatternView : IEDRPrintable, IEDRPrintContent
    {
        public OutLayerPatternView()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Called when view is activated
        /// </summary>
        public void LoadPage()
        {
        }


        /// <summary>
        /// called when view is deactivated.
        /// </summary>
        public void UnloadPage()
        {

        }

        /// <summary>
        /// If user wants to print this page, this function will be called.
        /// This function does already implement the printing screens,
        /// so module developers only need to keep their classes consequently
        /// for printing interface purposes.
        /// </summary>
        /// <param name="fixedDocument">to be printed fds</param>
        /// <param name="paperSize">paper size</param>
        /// <param name="printableArea">printable area size</param>
        /// <param name="margin">margin</param>
        /// <param name="landscape">portrait or landscape</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Printing reads the diagram text from the view model, so without the expected
            // DataContext nothing is added to the document.
            OutLayerPatternViewModel nsvm = this.DataContext as OutLayerPatternViewModel;
            if (nsvm == null)
                return;

            // The layer pattern prints as message text from the first page of the pattern lines
            // rather than as a grid.
            PrintHelper.PrintMessagePage(nsvm.Exch_PatternLines.GetPage1TextList(), "Exchanger Diagram - Layer Pattern",
                            fixedDocument, paperSize, printableArea, margin);
           
        }
    }
}
