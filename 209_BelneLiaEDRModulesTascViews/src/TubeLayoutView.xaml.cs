/*
 * Hosts a tube layout control inside grd1. The control is created when the view loads, when its
 * data context changes or when it becomes enabled, and it is disposed when the view is disabled.
 * Each creation first removes any existing instance, so grd1 holds at most one layout created
 * here. The new control receives the app object and the editable flag given to the constructor.
 * Size changes and layout-transform scale values reach the control only while it exists.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Markup;
using ATVTubeLayout;
using ATVSTDrawings;
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure.Utility;
using System.Windows.Resources;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows.Media.Effects;
using System.Printing;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TubeLayoutView.xaml
    /// </summary>
    public partial class TubeLayoutView : EDRTabPage, ILayoutTransformChange
    {
        #region Private
        /// <summary>
        /// Fixed at construction and copied onto each new layout, so a layout can only change
        /// editability by being built with a different view.
        /// </summary>
        private readonly bool _editable;
        private readonly IATVApp mApp;
        private TubeLayout tubeLayout = null;
        #endregion Private

        /// <summary>
        /// Constructor
        /// </summary>
        public TubeLayoutView(IATVApp App, bool editable)
            : base()
        {
            InitializeComponent();
            mApp = App;
            _editable = editable;
            this.DataContextChanged += TubeLayoutView_DataContextChanged;
            this.IsEnabledChanged += TubeLayoutView_IsEnabledChanged;
            this.Loaded += TubeLayoutView_Loaded;
            this.SizeChanged += TubeLayoutView_SizeChanged;
        }

        #region  IProxyable Members

        /// <summary>
        /// Only dX is forwarded, as the layout's scale value. A call made while no layout exists is
        /// ignored.
        /// </summary>
        public void RecordLayoutTransform(double dX, double dY)
        {
            if (tubeLayout != null)
            {
                tubeLayout.SetLayoutScaleValue(dX);
            }
        }

        #endregion
       
        #region Tube sheet Set up Control

        private void TubeLayoutView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AdjustTubeLayoutUI();
        }

        private void AdjustTubeLayoutUI()
        {
            if (tubeLayout != null)
            {
                //when we try to adjust the height in tubelayout control ,we need add a addtional length, There is a annoying visible scrollbar there otherwise. 
                var newActualHeight = ActualHeight > 16 ? (ActualHeight - 16) : ActualHeight;
                tubeLayout.SetNeedAdjustUIFlag(1);//need to adjust TL UI control
                tubeLayout.SetActualHeight(newActualHeight);
            }
        }

        /// <summary>
        /// Loaded both creates the layout and sizes it, because the SizeChanged handler only
        /// adjusts a layout that already exists.
        /// </summary>
        void TubeLayoutView_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsEnabled)
            {
                CreateTubeSheetLayout();
                AdjustTubeLayoutUI();
            }
        }

        #endregion

        #region Provider
        
        private void TubeLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsEnabled)
            {
                CreateTubeSheetLayout();
            }
        }

        /// <summary>
        /// Disabling the view removes and disposes the layout; enabling it again builds a new one
        /// from scratch.
        /// </summary>
        private void TubeLayoutView_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                CreateTubeSheetLayout();
            }
            else if ((bool)e.NewValue == false)
            {
                RemoveTubeSheetLayout();
            }
        }

        private void CreateTubeSheetLayout()
        {
            // Without an app object nothing is created, and any existing layout is left where it
            // is.
            if (mApp == null)
            {
                return;
            }

            // Removing first means repeated triggers, such as Loaded followed by a data context
            // change, replace the layout instead of stacking several in grd1.
            RemoveTubeSheetLayout();

            tubeLayout = new TubeLayout();
            grd1.Children.Add(tubeLayout);

            tubeLayout.DrawingName = "Tasc_TubesheetLayout";
            tubeLayout.ObjectName = "TubeLayout";
            tubeLayout.Editable_Renamed = _editable;
            tubeLayout.SetApp(mApp);
        }

        private void RemoveTubeSheetLayout()
        {
            if (tubeLayout != null)
            {
                grd1.Children.Remove(tubeLayout);
                tubeLayout.Dispose();
                tubeLayout = null;
            }
        }

        #endregion
    }
}
