/*
 * Sizes a fixed page to its first child's measured size and then shows only the frames that match
 * the application's "ShlType" scalar. Both steps run again on every size change, because the
 * SizeChanged handler calls LoadPage. Printing reads the same scalar to pick what goes to the
 * print helper: three frames for "6", one frame for "8", and an empty list for any other value.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for KettleVaporBeltView.xaml
    /// </summary>
    public partial class KettleVaporBeltView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Gives access to the application's scalars, which are read on each load and on each
        /// print.
        /// </summary>
        private readonly IATVApp _App;

        /// <summary>
        /// Initializes a new instance of the KettleVaporBeltView class
        /// </summary>
        /// <param name="App">The application object reference</param>
        public KettleVaporBeltView(IATVApp App)
        {
            _App = App;

            //This call is required by the designer.
            this.InitializeComponent();

            // Sizing and frame selection depend on measured sizes, so they are redone each time
            // the view is resized.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        /// <summary>
        /// Loads UI member.
        /// </summary>
        public void LoadPage()
        {
            // Height follows the first child's DesiredSize from the last measure pass, so it can
            // shrink as well as grow. Width below is only ever raised.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            // For example, a page 200 wide with a child that wants 300 becomes 300 wide, while a
            // page 400 wide stays at 400.
            if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width && fixedPage.Width != Double.NaN)
            {
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }

            // Frame visibility and opacity are set after sizing, so every load or resize refreshes
            // them.
            this.CheckDataWidth();
        }

        /// <summary>
        /// Unloads the page.
        /// </summary>
        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> element = new List<FrameworkElement>();
            List<string> Caption = new List<string>();
            // The scalar is compared as a string. A value other than "6" or "8" leaves both lists
            // empty.
            switch (this._App.Scalars["ShlType"].szValue)
            {
                case "6":
                    element.Add(fraTeaISKettle);
                    element.Add(fraTeaISKtlRed);
                    element.Add(fraTeaISWeir);

                    // Captions are added one per element, in the same order, so both lists keep
                    // the same length.
                    Caption.Add(string.Empty);
                    Caption.Add(string.Empty);
                    Caption.Add(string.Empty);
                    break;
                case "8":
                    element.Add(fraTeaISVaporBelt);

                    Caption.Add(string.Empty);
                    break;
            }
            // The page title passed to the helper is fixed text, not a caption looked up from the
            // application.
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(element, Caption, "Kettle/Vapor Belt", fixedDocument, paperSize, printableArea, margin);
        }

        #region EventHandler
        private void Resize(object sender, EventArgs e)
        {
            // Redoes the sizing and frame selection with the new measurements.
            LoadPage();
        }
        #endregion

        private void CheckDataWidth()
        {
            // Every frame is collapsed first, so a frame chosen for an earlier ShlType does not
            // stay on screen. Collapsed also removes it from layout. For any other ShlType value,
            // all four frames stay hidden.
            this.fraTeaISKettle.Visibility = System.Windows.Visibility.Collapsed;
            this.fraTeaISKtlRed.Visibility = System.Windows.Visibility.Collapsed;
            this.fraTeaISVaporBelt.Visibility = System.Windows.Visibility.Collapsed;
            this.fraTeaISWeir.Visibility = System.Windows.Visibility.Collapsed;

            // "6" shows the kettle, kettle-reduction and weir frames, and "8" shows only the vapor
            // belt frame.
            switch (this._App.Scalars["ShlType"].szValue)
            {
                case "6":
                    this.fraTeaISKettle.Visibility = System.Windows.Visibility.Visible;
                    // A data column narrower than 10 units is treated as holding no data, and its
                    // frame is dimmed to half opacity rather than hidden; a wider one sets it back
                    // to full.
                    this.fraTeaISKettle.Opacity = this.fraTeaISKettleDataCol.ActualWidth < 10 ? 0.5 : 1.0;
                    this.fraTeaISKtlRed.Visibility = System.Windows.Visibility.Visible;
                    this.fraTeaISKtlRed.Opacity = this.fraTeaISKtlRedDataCol.ActualWidth < 10 ? 0.5 : 1.0;
                    this.fraTeaISWeir.Visibility = System.Windows.Visibility.Visible;
                    this.fraTeaISWeir.Opacity = this.fraTeaISWeirDataCol.ActualWidth < 10 ? 0.5 : 1.0;
                    break;
                // The vapor belt frame uses the same 10-unit width test as the frames above.
                case "8":
                    this.fraTeaISVaporBelt.Visibility = System.Windows.Visibility.Visible;
                    this.fraTeaISVaporBelt.Opacity = this.fraTeaISVaporBeltDataCol.ActualWidth < 10 ? 0.5 : 1.0;
                    break;
            }
        }
    }
}
