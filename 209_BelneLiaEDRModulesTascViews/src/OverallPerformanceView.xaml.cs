/*
 * Shows the overall performance results of an app run and lets the user jump from its links to
 * related result forms in the navigation tree. When the data context changes, the view takes the
 * app and container from the view model, resolves the navigation view if one is registered, and
 * then runs the same refresh as on load. That refresh counts error messages and colours the error
 * text and links from result scalars. Printing and resize both go through `LoadPage`, which sizes
 * the fixed page to its content. Each link handler first finds a target node with
 * `getperformanceform` and then selects one of its relatives.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using ATVInterfacesVB;
    using Microsoft.Practices.Unity;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;

    using BelneLia.EDR.Modules.Navigation.Views;
    using Microsoft.Practices.Composite;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Composite.Presentation.Commands;
    using Microsoft.Practices.Composite.Presentation.Regions;
    using Microsoft.Practices.Composite.Regions;
    using Infragistics.Windows.Ribbon;

    public partial class OverallPerformanceView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// The app supplies the name used for the message variable and the result scalars read on
        /// refresh; it is set only from the data context.
        /// </summary>
        private ATVInterfacesVB.IATVApp mApp;
        IUnityContainer unityContainer;

        /// <summary>
        /// Stays null unless the container has a navigation view registered, which disables all
        /// link navigation.
        /// </summary>
        private EDRNavigationView navigationview;
        /// <summary>
        /// The tree node found by `getperformanceform`, used as the anchor for the link handlers;
        /// it keeps its last value between clicks.
        /// </summary>
        private TreeItemPresenter performance;

        public OverallPerformanceView()
        {
            this.InitializeComponent();

            this.SizeChanged += new SizeChangedEventHandler(this.Resize);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.OverallPerformanceView_DataContextChanged);
            this.Loaded += new RoutedEventHandler(this.OverallPerformanceView_Loaded);
        }

        private void OverallPerformanceView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext is FormTabViewModelBase)
            {
                FormTabViewModelBase m = this.DataContext as FormTabViewModelBase;
                mApp = m.App;
                unityContainer = m.UnitContainer;

                if (unityContainer.IsRegistered<EDRNavigationView>())
                {
                    navigationview = unityContainer.Resolve<EDRNavigationView>();

                }

                // Refreshes straight away, so a new data context updates the colours without
                // waiting for another `Loaded` event; `mApp` must already be set here.
                OverallPerformanceView_Loaded(null,null);

            }
        }

        private EDRMessageTabsViewModel messagemodel;
        private int errornumber;
        private void OverallPerformanceView_Loaded(object sender, RoutedEventArgs e)
        {
            EDRPropertyBag height = new EDRPropertyBag();
            //Add Tabviewmodel to property bag
            height.WriteProperty("TabViewModel", null);
            
            // The message variable name is the app name with "Msg" appended.
            height.WriteProperty("Variable", mApp.Name + "Msg");
            height.WriteProperty("IsResult", true);
            height.WriteProperty("OneTabOnly", false);
            height.WriteProperty("IsConsole", false);

            this.messagemodel = EDRMessageTabsViewModel.GetEDRMessageTabsViewModel(mApp, height);
            // Any recorded error turns the error text red at the check below.
            this.errornumber = this.messagemodel.RecordsError.Count;

            (this.DataContext as OverallPerformanceViewModel).App_RunFinished();
            
            if(this.errornumber > 0) ErrorText.Foreground = System.Windows.Media.Brushes.Red;
            else ErrorText.Foreground = System.Windows.Media.Brushes.Black;
           
            // Any vibration indication other than "1" marks the link red.
            if (mApp.ResultScalars["VibIndicationTasc"].szValue != "1")
                vibrationlink.Foreground = Brushes.Red;
            else vibrationlink.Foreground = Brushes.Black;
            // A value other than "2" marks the link red, and hides it when the scalar has no text;
            // for example, a value of "0" with empty text gives a collapsed link. A value of "2"
            // always shows it in black.
            if (mApp.ResultScalars["RV2Violation"].szValue != "2")
            { if (mApp.ResultScalars["RV2Violation"].Text == "") rhoV2linktextblock.Visibility = Visibility.Collapsed;
              else rhoV2linktextblock.Visibility = Visibility.Visible;
              RhoV2link.Foreground = Brushes.Red; }
            else
            { rhoV2linktextblock.Visibility = Visibility.Visible;
            RhoV2link.Foreground = Brushes.Black; }

        }

        #region EDRPrintableMembers

        public void LoadPage() 
        {   
            // Height follows the first child's measured height, so the page grows or shrinks with
            // its content.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if(this.fixedPage.Width != Double.NaN)
                if(this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
            
        }

        /// <summary>
        /// There is nothing to release on unload.
        /// </summary>
        public void UnloadPage() {}


         /// <summary>
         /// The element and tab name lists are index-aligned, one empty name per printed element,
         /// and the caption comes from the view model.
         /// </summary>
         public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
         {
            //Get all controls needed to print out
            List<FrameworkElement> frameworkElements = new List<FrameworkElement>();
            List<String> Print_TabName = new List<String>();
           
            frameworkElements.Add(this.fixedPage);
            frameworkElements.Add(this.ResistanceDiagram);

            Print_TabName.Add("");
            Print_TabName.Add("");

            PrintHelper.PrintElements(frameworkElements, Print_TabName, (DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, null);
         }
         
        #endregion

        /// <summary>
        /// Each size change re-fits the fixed page through `LoadPage`.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void Hyperlink_Click_Vibration(object sender, RoutedEventArgs e)
        {
            getperformanceform();
            // Selects the fifth child of the target node's parent.
            if (this.performance != null) (this.performance.Parent.Children[4] as TreeItemPresenter).IsSelected = true;
        }
        private void Hyperlink_Click_FlowAnalysis(object sender, RoutedEventArgs e)
        {
            getperformanceform();
            // Selects the fourth child of the target node's parent.
            if (this.performance != null) (this.performance.Parent.Children[3] as TreeItemPresenter).IsSelected = true;
        }
        private void Hyperlink_Click_Warning(object sender, RoutedEventArgs e)
        {
            getperformanceform();
            // Selects the first child of the second child of the target's grandparent.
            if (this.performance != null) (this.performance.Parent.Parent.Children[1].Children[0] as TreeItemPresenter).IsSelected = true;
        }
        /// <summary>
        /// Maps the navigation tree's current node to a fixed anchor node by walking child indices
        /// from its kind and key. The warnings form is redirected first, and the result is then
        /// checked again by node type. Category nodes branch on their parent's key, type nodes on
        /// their own key, and application nodes on a fixed path. Any other node stays as the
        /// current node.
        /// </summary>
        private void getperformanceform()
        {
            // Without a navigation view, `performance` keeps whatever value it had before.
            if (navigationview == null) return;
            performance =  navigationview.currentnode;
            if (performance.Key == "frmTasOutWarnings")
            { performance =  this.performance.Parent.Parent.Children[2].Children[0] as TreeItemPresenter; }
            if(performance is BelneLia.EDR.Modules.Navigation.Views.FormCategoryNodePresenter)
            {
                if (performance.Parent.KeyReadOnly == "Results")
                { performance = this.performance.Parent.Children[2].Children[0] as TreeItemPresenter; }
                else if (performance.Parent.KeyReadOnly == "Input")
                { performance = this.performance.Parent.Parent.Children[3].Children[2].Children[0] as TreeItemPresenter; }
            }
            else if (performance is BelneLia.EDR.Modules.Navigation.Views.FormTypeNodePresenter)
            {
                if (performance.KeyReadOnly == "Results")
                { performance = this.performance.Children[2].Children[0] as TreeItemPresenter; }
                else if (performance.KeyReadOnly == "Input")
                { performance = this.performance.Parent.Children[3].Children[2].Children[0] as TreeItemPresenter; }
            }
            else if (performance is BelneLia.EDR.Modules.Navigation.Views.ApplicationNodePresenter)
            {
                performance = this.performance.Children[3].Children[2].Children[0] as TreeItemPresenter;
            }
        }
    }
}
