/*
 * Builds the TEMA input tab. It hosts a setting-plan drawing package in settingPlanGrid and shows,
 * hides or moves labels according to scalar values of the app. Each Loaded event disposes the
 * previous drawing package, creates a new one bound to the stored app, and swaps it into the grid
 * inside a UserControl wrapper. UpdateView runs when the DataContext becomes a
 * FormTabViewModelBase, on every RequestViewUpdate from that model, and from InitView. The drawing
 * takes its app only from InitView, while the labels take theirs from the property bag.
 */
using ATVDrawingPackage;
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVSTDrawings;

namespace BelneLia.EDR.Modules.TascViews
{
    public partial class TemaInputView : EDRTabPage, IFormTabView
    {

        /// <summary>
        /// This field is set only by InitView; if Loaded fires before InitView, InitDrawing passes
        /// null to SetApp.
        /// </summary>
        private IATVApp mApp;

        #region ctor

        public TemaInputView()
        {
            try
            {
                InitializeComponent();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            //Binding Data
            this.DataContextChanged += TemaInputView_DataContextChanged;
            this.Loaded += TemaInputView_Loaded;
        }

        /// <summary>
        /// Unhooking from the old model first stops a replaced view model from continuing to
        /// refresh this view.
        /// </summary>
        private void TemaInputView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is FormTabViewModelBase)
                (e.OldValue as FormTabViewModelBase).RequestViewUpdate -= UpdateView;
            if (this.DataContext is FormTabViewModelBase)
            {
                var vm = this.DataContext as FormTabViewModelBase;
                var bag = new EDRPropertyBag();
                bag.WriteProperty("App", vm.App);
                vm.RequestViewUpdate += UpdateView;
                UpdateView(bag);
            }
        }

        /// <summary>
        /// Disposal comes before InitDrawing because InitDrawing overwrites the property, after
        /// which the old package could no longer be reached to dispose it.
        /// </summary>
        void TemaInputView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DestroyView();

            this.InitDrawing();
            SPCheck(this, null);
        }
        #endregion

        #region public IFormTabView members

        /// <summary>
        /// This disposes the current drawing but does not build a new one; the next Loaded event
        /// does that. A null app returns after disposal without updating the labels.
        /// </summary>
        public void InitView(IATVApp pApp)
        {
            DestroyView();

            mApp = pApp;
            if (mApp == null)
                return;
            var bag = new EDRPropertyBag();
            bag.WriteProperty("App", mApp);
            UpdateView(bag);

        }

        /// <summary>
        /// The property still points at the disposed package, and its wrapper stays in the grid
        /// until SPCheck replaces it.
        /// </summary>
        public void DestroyView()
        {
            if (DrawingPackage1 != null)
                DrawingPackage1.Dispose();
        }
        #endregion

        #region public properties

        public DrawingPackage DrawingPackage1
        {
            get;
            set;
        }
        #endregion

        private void InitDrawing()
        {
            DrawingPackage1 = new DrawingPackage();
            if (DrawingPackage1 != null)
            {
                DrawingPackage1.RemoveBorderThickness();
                DrawingPackage1.DrawingName = "Tasc_Outline";
                DrawingPackage1.IsEnabled = false;
                // FindName looks up the named element inside the package; the scroll bar is turned
                // off only when that element is found and is an STDrawings.
                STDrawings stDrawings = DrawingPackage1.FindName("STDrawings1") as STDrawings;
                if (stDrawings != null)
                    stDrawings.EnableScrollBar = false;
                DrawingPackage1.SetApp(mApp);
            }
        }

        /// <summary>
        /// Only the first direct child that is a DrawingPackage, or a UserControl wrapping one, is
        /// removed, and the loop breaks at once because changing Children ends the enumeration.
        /// PlaceDrawingInGrid adds a UserControl wrapper, so earlier wrappers are matched by this
        /// check.
        /// </summary>
        private void SPCheck(object sender, RoutedEventArgs e)
        {
            if (this.DrawingPackage1 != null)
            {
                //no exception is expected here, since call is between controls
                //clean up the "Settmgplan" grid if necessary, to make sure no other control exist in it, then insert new one
                foreach (UIElement element in this.settingPlanGrid.Children)
                {
                    // The exact-type test matches a bare DrawingPackage but not a subclass, while
                    // wrappers are matched through their Content using is.
                    if (element.GetType().Equals(typeof(DrawingPackage))
                        || (element is UserControl && (element as UserControl).Content is DrawingPackage))
                    {
                        this.settingPlanGrid.Children.Remove(element);
                        break;
                    }
                }
                this.PlaceDrawingInGrid();
            }
        }

        private void PlaceDrawingInGrid()
        {
            if (this.DrawingPackage1 != null)
            {
                // The wrapper has no Row or Column set, so it sits in row 0, column 0 of
                // settingPlanGrid.
                UserControl tmpUC = new UserControl();
                tmpUC.Content = this.DrawingPackage1;
                this.settingPlanGrid.Children.Add(tmpUC);
                Grid.SetRow(this.DrawingPackage1, 0);
                Grid.SetColumn(this.DrawingPackage1, 0);
            }
        }

        private void UpdateView(EDRPropertyBag bag)
        {
            var pApp = bag.ReadProperty<IATVApp>("App");

            if (pApp != null)
            {
                // Only "6" shows KShelss; any other text, including an empty value, shows
                // NonKShelss.
                if (pApp.Scalars["ShlType"].szValue != "6")
                {
                    KShelss.Visibility = Visibility.Collapsed;
                    NonKShelss.Visibility = Visibility.Visible;
                }
                else
                {
                    NonKShelss.Visibility = Visibility.Collapsed;
                    KShelss.Visibility = Visibility.Visible;
                }

                // "7" shows the U-bend tube number and UNumber; any other value shows the plain
                // tube number and hides UNumber.
                if (pApp.Scalars["HdReType"].szValue == "7")
                {
                    TubeNumberUbend.Visibility = Visibility.Visible;
                    TubeNumber.Visibility = Visibility.Collapsed;

                    UNumber.Visibility = Visibility.Visible;
                }
                else
                {
                    TubeNumberUbend.Visibility = Visibility.Collapsed;
                    TubeNumber.Visibility = Visibility.Visible;

                    UNumber.Visibility = Visibility.Collapsed;
                }

                // A flag of "1" on either side is enough to show the vapor outlet label instead of
                // the intermediate one.
                if (pApp.Scalars["NozSepLVOutCS"].szValue == "1" || pApp.Scalars["NozSepLVOutHS"].szValue == "1")
                {
                    //Intermediate Vapor Outlet Nozzle
                    VaporOutletNozzleLabel.Visibility = Visibility.Visible;
                    IntermediateNozzleLabel.Visibility = Visibility.Collapsed;
                }
                else
                {
                    VaporOutletNozzleLabel.Visibility = Visibility.Collapsed;
                    IntermediateNozzleLabel.Visibility = Visibility.Visible;
                }

                if (pApp.Scalars["TubeType"].szValue == "2")
                {
                    tbkwfin.Visibility = Visibility.Visible;
                    tbk.Visibility = Visibility.Collapsed;
                }
                else
                {
                    tbkwfin.Visibility = Visibility.Collapsed;
                    tbk.Visibility = Visibility.Visible;
                }
                // The LocFluidHS blocks act only on "1" and "2". For any other value they change
                // nothing, so the labels and columns keep whatever state the XAML or an earlier
                // update left.
                if (pApp.Scalars["LocFluidHS"].szValue == "1")
                {
                    shellmtlhot.Visibility = Visibility.Visible;
                    shellmtlcold.Visibility = Visibility.Collapsed;
                }
                else if (pApp.Scalars["LocFluidHS"].szValue == "2")
                {
                    shellmtlhot.Visibility = Visibility.Collapsed;
                    shellmtlcold.Visibility = Visibility.Visible;
                }
                if (pApp.Scalars["LocFluidHS"].szValue == "1")
                {
                    channelmtlshlhot.Visibility = Visibility.Visible;
                    channelmtlshlcold.Visibility = Visibility.Collapsed;
                }
                else if (pApp.Scalars["LocFluidHS"].szValue == "2")
                {
                    channelmtlshlhot.Visibility = Visibility.Collapsed;
                    channelmtlshlcold.Visibility = Visibility.Visible;
                }
                // The hot and cold construction entries trade columns 2 and 3. With "1", hot is in
                // column 2 and cold in column 3; with "2", the reverse. Both keep a row span of 5
                // either way.
                if (pApp.Scalars["LocFluidHS"].szValue == "1")
                {
                    Grid.SetColumn(constructshellhot, 2);
                    Grid.SetRowSpan(constructshellhot, 5);
                    Grid.SetColumn(constructshellcold, 3);
                    Grid.SetRowSpan(constructshellcold, 5);
                }
                else if (pApp.Scalars["LocFluidHS"].szValue == "2")
                {
                    Grid.SetColumn(constructshellhot, 3);
                    Grid.SetRowSpan(constructshellhot, 5);
                    Grid.SetColumn(constructshellcold, 2);
                    Grid.SetRowSpan(constructshellcold, 5);
                }
                // The perforation entries swap between columns 1 and 2 the same way: hot takes
                // column 1 when the value is "1".
                if (pApp.Scalars["LocFluidHS"].szValue == "1")
                {
                    Grid.SetColumn(perforshellhot, 1);
                    Grid.SetColumn(perforshellcold, 2);

                }
                else if (pApp.Scalars["LocFluidHS"].szValue == "2")
                {
                    Grid.SetColumn(perforshellhot, 2);
                    Grid.SetColumn(perforshellcold, 1);
                }
                // The fluid entries swap between columns 1 and 2 and keep a row span of 3 in both
                // cases.
                if (pApp.Scalars["LocFluidHS"].szValue == "1")
                {
                    Grid.SetColumn(fluidshellhot, 1);
                    Grid.SetRowSpan(fluidshellhot, 3);
                    Grid.SetColumn(fluidshellcold, 2);
                    Grid.SetRowSpan(fluidshellcold, 3);
                }
                else if (pApp.Scalars["LocFluidHS"].szValue == "2")
                {
                    Grid.SetColumn(fluidshellhot, 2);
                    Grid.SetRowSpan(fluidshellhot, 3);
                    Grid.SetColumn(fluidshellcold, 1);
                    Grid.SetRowSpan(fluidshellcold, 3);
                }
                // The gasket entries swap between columns 1 and 3, leaving column 2 between them
                // untouched.
                if (pApp.Scalars["LocFluidHS"].szValue == "1")
                {
                    Grid.SetColumn(gaskh, 1);
                    Grid.SetColumn(gaskc, 3);
                }
                else if (pApp.Scalars["LocFluidHS"].szValue == "2")
                {
                    Grid.SetColumn(gaskh, 3);
                    Grid.SetColumn(gaskc, 1);
                }
            }
        }
    }
}
