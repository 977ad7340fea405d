/*
 * Lays out one printed results page. The top holds a logo, two section headings and a page number;
 * form images are stacked in Container; the file path and print time sit at the bottom. PageHeight
 * starts at 50, grows by the vertical dpi in SetMargin and by each form's height in SetForm, so
 * callers can judge how much of the page is used.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace BelneLia.EDR.Components.Print
{
    /// <summary>
    ///     Interaction logic for PrintPreviewPage.xaml
    /// </summary>
    public partial class PrintPreviewPage : UserControl
    {
        private double _pageHeight = 50;

        public PrintPreviewPage()
        {
            InitializeComponent();
        }

        #region Public methods

        public void SetMargin(Size dpi)
        {
            // Half the dpi gives half-inch margins. At 96 by 96 dpi the margins are 48 units and
            // PageHeight rises from 50 to 146; each further call adds to PageHeight again.
            Logo.Margin = new Thickness(dpi.Width/2, dpi.Height/2, 0, 0);
            Section1.Margin = new Thickness(0, dpi.Height/2, 0, 0);
            Section2.Margin = new Thickness(0, dpi.Height/2, 0, 0);
            PageNumber.Margin = new Thickness(0, dpi.Height/2, dpi.Width/2, 0);
            FilePath.Margin = new Thickness(dpi.Width/2, 0, 0, 0);
            PrintedDateTime.Margin = new Thickness(0, 0, dpi.Width/2, 0);
            _pageHeight += dpi.Height;
        }

        public void SetSection1Heading(string text)
        {
            Section1.Text = text;
        }

        public void SetSection2Heading(string text)
        {
            Section2.Text = text;
        }

        public void SetPageNumber(string number)
        {
            PageNumber.Text = "Page: " + number;
        }

        public void SetFilePath(string path)
        {
            FilePath.Text = "File: " + path;
        }

        public void SetPrintedDateTime(bool date, bool time)
        {
            if (date && time)
            {
                // With both flags, the text uses DateTime's default culture format.
                PrintedDateTime.Text = "Printed: " + DateTime.Now;
            }
            else if (date)
            {
                // Date only: month/day/year, without zero padding.
                PrintedDateTime.Text = "Printed: " + DateTime.Now.Month + "/" + DateTime.Now.Day + "/" +
                                       DateTime.Now.Year;
            }
            else if (time)
            {
                var hour = DateTime.Now.Hour;
                // Twelve hour clock: hour 13 shows as 1 PM, 12 as 12 PM and 0 as 12 AM. Minutes
                // and seconds are not padded, so 9:05:03 shows as 9:5:3.
                if (hour >= 12)
                {
                    PrintedDateTime.Text = "Printed: " + (hour > 12 ? hour - 12 : hour) + ":" + DateTime.Now.Minute + ":" +
                                           DateTime.Now.Second + " PM";
                }
                else
                {
                    PrintedDateTime.Text = "Printed: " + (hour == 0 ? 12 : hour) + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second +
                                           " AM";
                }
            }
            else
            {
                PrintedDateTime.Text = "";
            }
        }

        public void SetForm(Image form, double width)
        {
            form.HorizontalAlignment = HorizontalAlignment.Center;
            form.Width = width;
            // Only a StackPanel parent is detached before the form is added. The form's Height is
            // added to PageHeight as it stands.
            if (form.Parent != null)
            {
                var s = form.Parent as StackPanel;
                if (s != null)
                {
                    s.Children.Remove(form);
                }
            }
            Container.Children.Add(form);
            _pageHeight += form.Height;
        }

        public void SetLogo(string logoFilePath)
        {
            // The string must be an absolute path or URI for this Uri constructor.
            var b = new BitmapImage(new Uri(logoFilePath));
            Logo.Source = b;
            Logo.Width = 49;
            Logo.Height = 49;
            // Keeps the left and top margin from SetMargin and adds a 5 unit gap on the right.
            // SetMargin must run first, or it resets this gap to 0.
            Logo.Margin = new Thickness(Logo.Margin.Left, Logo.Margin.Top, 5, 0);
        }

        #endregion

        #region Properties

        public double PageHeight
        {
            get { return _pageHeight; }
        }

        public int FormsInPage
        {
            get { return Container.Children.Count; }
        }

        #endregion
    }
}
