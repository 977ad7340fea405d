//-- System Namespaces
using System.Collections.Generic; // for printing
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure; // Print Helper
using BelneLia.EDR.Infrastructure.CommonControls; // Custom Controls
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class OutStiffeningRingsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public OutStiffeningRingsView()
        {
            InitializeComponent();

            SizeChanged += Resize;

            // Each ring box sets its own group's visibility once it has loaded, so empty results
            // stay hidden on screen.
            ValStiffRingThk.Loaded += OnLoaded1;
            ValStiffRingThk2.Loaded += OnLoaded2;
            ValStiffRingThk3.Loaded += OnLoaded3;
        }

        /// <summary>
        ///     Loads the Page.
        /// </summary>
        public void LoadPage()
        {
            //-- Set the height of the page to the height of its visual content (stops the black page from 
            //-- appearing below the content on the white page)
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            // Any comparison with NaN is false, so the first test always passes; a NaN width then
            // fails the second test and is left as it is.
            if (fixedPage.Width != double.NaN && fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
            {
                //-- Set the width of the page to the width of its visual content
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }
        }

        /// <summary>
        ///     Unloads the Page from memory.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        ///     Response to event indicating time to print.
        ///     Note: Primarily used by IEDRPrintable implementations,
        ///     but, technically, IEDRPrintContent implementations can also rely on this method
        ///     to handle printing of the current page.
        /// </summary>
        /// <param name="fixedDocument">Received from PrintHelper.Print.  To be used for defining to-be-printed pages and contents.</param>
        /// <param name="paperSize">Size of the paper being printed on, in terms of pixels.</param>
        /// <param name="printableArea">Area of the paper that is printable (user-defined), in terms of pixels.</param>
        /// <param name="margin">Triple margin object that indicates the borders of the printed paper</param>
        /// <param name="landscape">Boolean to print drawings on different pages if a drawing is not square.</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // When all three boxes are empty, no page is added to the document.
            if (ValStiffRingThk.Text.Equals("") && ValStiffRingThk2.Text.Equals("") && ValStiffRingThk3.Text.Equals(""))
            {
                return;
            }

            List<FrameworkElement> frameworkElementList = new List<FrameworkElement>();
            List<string> headerList = new List<string>();

            if (ValStiffRingThk.Text.Equals("") == false)
            {
                frameworkElementList.Add(fraTeaOutStiffRings);
                // The group boxes print in screen order, and each gets an empty header string so
                // the two lists stay the same length.
                headerList.Add("");
            }
            if (ValStiffRingThk2.Text.Equals("") == false)
            {
                frameworkElementList.Add(fraTeaOutStiffRings2);
                headerList.Add("");
            }
            if (ValStiffRingThk3.Text.Equals("") == false)
            {
                frameworkElementList.Add(fraTeaOutStiffRings3);
                headerList.Add("");
            }

            //-- Print the data grids in this page
            PrintHelper.PrintElements(frameworkElementList, headerList, "Stiffening Rings", fixedDocument, paperSize, printableArea, margin);
        }

        /// <summary>
        ///     Responses to signal that the Printer's Page Size has changed, 
        ///     as well as the page switching between Landscape and Portrait's.
        /// </summary>
        /// <param name="sender">Object that sent out the event</param>
        /// <param name="e">Arguments that this event caused</param>
        private void Resize(object sender, System.EventArgs e)
        {
            //-- Redraw Page
            LoadPage();
        }

        /// <summary>
        ///     Responses to signal that a printable control has loaded its content.
        /// </summary>
        /// <param name="sender">Object that sent out the event</param>
        /// <param name="e">Arguments that this event caused</param>
        private void OnLoaded1(object sender, System.EventArgs e)
        {
            // The Text property is compared with Equals on the instance, so a null Text would
            // throw here.
            if (ValStiffRingThk.Text.Equals(""))
            {
                fraTeaOutStiffRings.Visibility = Visibility.Collapsed;
            }
            else
            {
                fraTeaOutStiffRings.Visibility = Visibility.Visible;
            }
        }

        private void OnLoaded2(object sender, System.EventArgs e)
        {
            if (ValStiffRingThk2.Text.Equals(""))
            {
                fraTeaOutStiffRings2.Visibility = Visibility.Collapsed;
            }
            else
            {
                fraTeaOutStiffRings2.Visibility = Visibility.Visible;
            }
        }

        private void OnLoaded3(object sender, System.EventArgs e)
        {
            // When there is no third ring the second group is labelled as the kettle cylinder;
            // when there is one, the second and third groups are the large and small diameter
            // cylinders.
            if (ValStiffRingThk3.Text.Equals(""))
            {
                fraTeaOutStiffRings3.Visibility = Visibility.Collapsed;
                fraTeaOutStiffRings2Header.Text = BelneLia.EDR.Resources.Localization.TeamsViews.txtb_KettleCylinder;
            }
            else
            {
                fraTeaOutStiffRings3.Visibility = Visibility.Visible;
                fraTeaOutStiffRings3Header.Text = BelneLia.EDR.Resources.Localization.TeamsViews.txtb_SmallDiameterCylinder;
                fraTeaOutStiffRings2Header.Text = BelneLia.EDR.Resources.Localization.TeamsViews.txtb_LargeDiameterCylinder;
            }
        }
    }
}
