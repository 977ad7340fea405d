/*
 * Printable tab page that sizes its fixed page to fit the first child on every size change. For
 * printing, it passes the dome material and coupling material frames to PrintHelper under the
 * title "Dome/Coupling Materials".
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for DomeCouplingMaterialsView.xaml
    /// </summary>
    public partial class DomeCouplingMaterialsView : EDRTabPage, IEDRPrintable
    {
        public DomeCouplingMaterialsView()
        {
            InitializeComponent();

            // Any resize re-runs LoadPage so the fixed page matches its content's measured size.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // Height copies the first child's desired height; width is only raised, never reduced.
            // A page 500 wide whose child wants 620 becomes 620 wide.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != Double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea,
            Thickness? margin, bool landscape)
        {
            List<FrameworkElement> fes = new List<FrameworkElement>();
            fes.Add(fraTeaISDomeMat);
            fes.Add(fraTeaISCouplMat);

            // There are two headers, one for each frame, in the same order as the frames.
            List<string> headers = new List<string>();
            headers.Add(string.Empty);
            headers.Add(string.Empty);

            // The landscape argument is not forwarded to PrintHelper.
            PrintHelper.PrintElements(fes, headers, "Dome/Coupling Materials", fixedDocument,
                    paperSize, printableArea, margin: margin);
        }

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
