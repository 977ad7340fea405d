/*
 * Builds a tab page whose view model type is fixed in the constructor and whose grid is assembled
 * in code once the page has loaded. The Loaded handler creates a scroll area bound to the grid
 * data property of the page's view model. It adds seven columns in display order, each bound to
 * its own property path and given a localized label. It then places the area in fraStuff and sizes
 * it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    [ProgId("MMRegress.MMRegress_Inp_Setup")]
    public partial class MMRegress_Inp_Setup : MMControls.MMTabPage
    {
        public MMRegress_Inp_Setup() : base()
        {
            // The view model type is assigned before InitializeComponent; keep this order so the
            // type is set before any markup initialization runs.
            InitializeViewModel();
            // This call is required by the designer.
            InitializeComponent();
        }

        private void InitializeViewModel()
        {
            ViewModelType = typeof(MMRegress_Inp_Setup_ViewModel);
            // The grid is built on Loaded rather than in the constructor, so the ViewModel it
            // binds to is read at load time. WPF can raise Loaded more than once, and each time a
            // new scroll area replaces fraStuff's content.
            this.Loaded += new System.Windows.RoutedEventHandler(MMRegress_Inp_Setup_Loaded);
        }
        private void MMRegress_Inp_Setup_Loaded(object sender, RoutedEventArgs e)
        {
            var scrollArea = new MMControls.MMScrollAreaMS
            {
                Uid="MMScrollArea_1",
                DataProperty = "grdStuff_GridData",
                Name = "grdStuff",
                DataContext = this.ViewModel
            };

            // Columns appear in the order they are added, and only this first combo field sets a
            // VariableDataMember.
            scrollArea.MMFields.Add(new MMScrollAreaComboValueField  
            {
                VariableDataMember = "Value",
                PropertyPath = "cboDSID_var1",
                Width = Convert.ToDouble(156.0),
                Label = TormedorResources.MMRegress_Inp_Setup_MMFLabel0
                 
            });
            scrollArea.MMFields.Add(new MMScrollAreaValueField  
            {
                PropertyPath = "txtWeight_var1",
                Label = TormedorResources.MMRegress_Inp_Setup_MMFLabel1 
            });
            scrollArea.MMFields.Add(new MMScrollAreaCheckBoxField  
            {
                PropertyPath = "chkPerformTest_var1",
                MinWidth = Convert.ToDouble(112.0),
                Label = TormedorResources.MMRegress_Inp_Setup_MMFLabel2   
            });
            scrollArea.MMFields.Add(new MMScrollAreaCheckBoxField  
            {
                PropertyPath = "chkReject_var1",
                MinWidth = Convert.ToDouble(0.0),
                Label = TormedorResources.MMRegress_Inp_Setup_MMFLabel3       
            });
            scrollArea.MMFields.Add(new MMScrollAreaComboValueField  
            {
                PropertyPath = "cboTestMethod_MultiMap",
                Width = Convert.ToDouble(110.0),
                Label = TormedorResources.MMRegress_Inp_Setup_MMFLabel4       
            });
            scrollArea.MMFields.Add(new MMScrollAreaValueField  
            {
                PropertyPath = "txtAreaTolerance_var1",
                Width = Convert.ToDouble(130.0),
                Label = TormedorResources.MMRegress_Inp_Setup_MMFLabel5       
            });
            scrollArea.MMFields.Add(new MMScrollAreaValueField  
            {
                PropertyPath = "txtPointTolerance_var1",
                Width = Convert.ToDouble(130.0),
                Label = TormedorResources.MMRegress_Inp_Setup_MMFLabel6
            });

            // The width is zeroed before the area goes into fraStuff, and the 832 width and
            // minimum width are applied only afterwards; keep this order when changing the layout.
            scrollArea.Width = Convert.ToDouble(0.0);
            this.fraStuff.Content = scrollArea;
            scrollArea.Width = Convert.ToDouble(832.0);
            scrollArea.MinWidth = Convert.ToDouble(832.0);
        }
    }
}
