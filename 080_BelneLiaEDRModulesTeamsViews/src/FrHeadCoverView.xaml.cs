/*
 * Shows a front head cover page: a detail frame plus one of three shape frames, chosen by the code
 * in the HdFrCovType scalar. On every size change LoadPage fits the fixed page to its first
 * child's desired size and then calls CheckDataWidth. CheckDataWidth dims the detail frame while
 * none of five detail scalars has text, and shows only the shape frame matching the current type.
 * Printing uses the same type-to-frame mapping to choose what follows the detail frame.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for FrHeadCoverView.xaml
    /// </summary>
    public partial class FrHeadCoverView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Supplies the scalar values read by the type switch and the detail-input check.
        /// </summary>
        readonly IATVApp _App;

        #region "Constructors"

        public FrHeadCoverView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            SizeChanged += Resize;
        }

        #endregion

        #region IEDRPrintable

        /// <summary>
        /// Height always tracks the first child's desired height. Width is only ever increased, and
        /// only when it was set explicitly, because NaN means automatic width.
        /// </summary>
        public void LoadPage()
        {
            // since we know the desired size after load, we adjust the height fixed page
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (!double.IsNaN(fixedPage.Width))
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }

            CheckDataWidth();
        }

        public void UnloadPage()
        {
        }


        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var elementList = new List<FrameworkElement>();

            elementList.Add(fraTeaISHdFrCovDet);
            var titleList = new List<string> {string.Empty};
            // "3" maps to the ellipse frame, "6" and "7" to the cone frame, and "4", "11" and "12"
            // to the toris frame; any other value prints only the detail frame.
            switch (_App.Scalars["HdFrCovType"].szValue)
            {
                case "3":
                    elementList.Add(fraTeaISHdFrEll);
                    titleList.Add(string.Empty);
                    break;
                case "6":
                case "7":
                    elementList.Add(fraTeaISHdFrCone);
                    titleList.Add(string.Empty);
                    break;
                case "4":
                case "11":
                case "12":
                    elementList.Add(fraTeaISHdFrToris);
                    titleList.Add(string.Empty);
                    break;
            }

            PrintHelper.PrintElements(elementList, titleList, "Fr.Head Cover", fixedDocument, paperSize, printableArea, margin, null);
        }


        #endregion

        #region "Events"

        /// <summary>
        /// Reruns the page fit and frame visibility each time the size changes.
        /// </summary>
        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        void CheckDataWidth()
        {
            bool hasInput = false;

            var strList = new List<string>
            {
                _App.Scalars["HdFrCovOD"].szValue,
                _App.Scalars["HdFrCovID"].szValue,
                _App.Scalars["HdFrCovThk"].szValue,
                _App.Scalars["HdFrCovJE"].szValue,
                _App.Scalars["HdFrCovFormTol"].szValue
            };

            // The loop does not break, but any single non-empty value is enough to set hasInput.
            foreach (string str in strList)
            {
                if (str.Length > 0)
                {
                    hasInput = true;
            }
            }


            // Opacity is lowered while no detail has input and set back to 1 once one has.
            if (!hasInput)
            {
                fraTeaISHdFrCovDet.Opacity = 0.5;
            }
            else
            {
                fraTeaISHdFrCovDet.Opacity = 1.0;
            }


            // All three frames are collapsed before the switch so a previously shown frame hides
            // when the type changes; an unmatched type leaves all three hidden.
            fraTeaISHdFrEll.Visibility = Visibility.Collapsed;
            fraTeaISHdFrCone.Visibility = Visibility.Collapsed;
            fraTeaISHdFrToris.Visibility = Visibility.Collapsed;

            switch (_App.Scalars["HdFrCovType"].szValue)
            {
                case "3":
                    {
                        fraTeaISHdFrEll.Visibility = Visibility.Visible;
                        break;
                    }
                case "6":
                case "7":
                    {
                        fraTeaISHdFrCone.Visibility = Visibility.Visible;
                        break;
                    }
                case "4":
                case "11":
                case "12":
                    {
                        fraTeaISHdFrToris.Visibility = Visibility.Visible;
                        break;
                    }
            }
        }

        #endregion
    }
}
