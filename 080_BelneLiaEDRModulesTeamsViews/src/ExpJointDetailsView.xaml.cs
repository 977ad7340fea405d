/*
 * Shows expansion-joint detail frames on a fixed page, sizes the page to its content, and prints
 * both frames. On each size change the page is re-fitted. Each frame is then dimmed to half
 * opacity when it appears to hold no data: the bell frame by a material scalar, and the strength
 * frame by the widths of its data columns.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for ExpJointDetailsView.xaml
    /// </summary>
    public partial class ExpJointDetailsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        private readonly IATVApp _App;

        public ExpJointDetailsView(IATVApp App)
        {
            this._App = App;
            InitializeComponent();
            this.SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // The height always follows the first child's desired height. The width is only raised
            // to fit that child, never shrunk; for example, a width of 400 with a child 520 wide
            // becomes 520.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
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

        #region IPrintable Members

        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            printElements.Add(fraTeaISExpJntBell);          
            printElements.Add(fraTeaISEJStrMult);
            List<string> headers = new List<string>();
            headers.Add(string.Empty);
            headers.Add(string.Empty);
            PrintHelper.PrintElements(printElements, headers, "Exp Joint Details", fixedDocument, paperSize, printableArea, margin, null);       
        }
    
        #endregion
        private void Resize(object sender, System.EventArgs e)
        {
            this.LoadPage();
        }
        private void CheckDataWidth()
        {
            bool flag = false;
            // Both frames go back to full opacity first, so dimming from an earlier size change is
            // undone once data appears.
            fraTeaISExpJntBell.Opacity = 1;
            fraTeaISEJStrMult.Opacity = 1;
            List<string> RType = new List<string>();
            RType.Add(_App.Scalars["EJBellReinfMtl"].szValue);
           
            foreach (string tp in RType)
            {
                // A value counts as present when it is non-empty and not "0". With "" or "0", flag
                // stays false and the bell frame is dimmed.
                if (tp != "0" && tp.Length > 0)
                {
                    flag = true;
                }
            }
            if (!flag)
            {
                fraTeaISExpJntBell.Opacity = 0.5;
            }
          // Columns narrower than 10 pixels count as empty, and both must be that narrow for the
          // frame to dim.
          if (fraTeaISEJStrMultDataCol1.ActualWidth < 10 && fraTeaISEJStrMultDataCol2.ActualWidth < 10)
            {
                fraTeaISEJStrMult.Opacity = 0.5;
            }                       
        }
    }
}
