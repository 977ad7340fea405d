/*
 * Shows the cylinders input summary on a fixed page sized from its first child. Both on-screen
 * visibility and printing depend on the app scalar "HdReType". When it equals "7", fraTeaISHdRe is
 * collapsed and left out of the printout. Every resize reruns LoadPage, which also reapplies that
 * visibility check.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;


namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for InpSum2CylindersView.xaml
    /// </summary>
    public partial class InpSum2CylindersView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Application object passed in by the caller, read for the "HdReType" scalar value.
        /// </summary>
        private readonly IATVApp _App;

        public InpSum2CylindersView(IATVApp App)
        {
            _App = App;

            InitializeComponent();
            SizeChanged += Resize;
        }

        public void LoadPage()
        {
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if (this.fixedPage.Width != double.NaN)
            {
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }
            // Runs after sizing on every LoadPage call, so the group box state is re-checked on
            // each resize.
            CheckGroupBoxEnable();
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var groupboxes = new List<FrameworkElement>();
            // fraTeaISHdFr is always printed, paired with the empty description added below it.
            groupboxes.Add(fraTeaISHdFr);

            var description = new List<string>();
            description.Add(string.Empty);
            // Elements and descriptions are added in pairs so the two lists stay the same length
            // for PrintHelper.
            if (_App.Scalars["HdReType"].szValue != "7")
            {
                groupboxes.Add(fraTeaISHdRe);
                description.Add("");
            }
            PrintHelper.PrintElements(groupboxes, description, "Cylinders", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void CheckGroupBoxEnable()
        {
            // This only collapses the box; no code here sets it back to Visible if the value later
            // changes.
            if (_App.Scalars["HdReType"].szValue == "7")
            {
                fraTeaISHdRe.Visibility = Visibility.Collapsed;
            }          
        }
    }
}
