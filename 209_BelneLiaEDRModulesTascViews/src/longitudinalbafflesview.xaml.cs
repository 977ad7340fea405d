/*
 * Shows a baffle diagram whose image, rotation and visibility follow values held by the tab view
 * model's app. When the data context becomes a FormTabViewModelBase, the view resolves a
 * BafflesView from that view model's Unity container and draws once. It then redraws whenever the
 * view model raises RequestViewUpdate. The resolved BafflesView serves only as the source of the
 * diagram image.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///  code behind for LongitudinalBafflesView.xaml
    /// </summary>
    public partial class LongitudinalBafflesView : EDRTabPage
    {
        #region Private Fields
        /// <summary>
        /// Resolved again on each data context change; UpdateView copies its diagram image, so it
        /// must be set before any draw.
        /// </summary>
        BafflesView baffle;
        #endregion Private Fields

        /// <summary>
        /// constructor
        /// </summary>
        public LongitudinalBafflesView()
        {
            InitializeComponent();
            DataContextChanged += LongitudinalBafflesView_DataContextChanged;
        }
        #region PontEvent
        void LongitudinalBafflesView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detach from the previous view model so it no longer drives this view after the
            // context moves on.
            if (e.OldValue is FormTabViewModelBase)
            {
                var oldTabViewModel = (FormTabViewModelBase)e.OldValue;
                oldTabViewModel.RequestViewUpdate -= UpdateView;
            }
            if (DataContext is FormTabViewModelBase)
            {
                FormTabViewModelBase TabViewModel;
                TabViewModel = (FormTabViewModelBase)DataContext;
                var bag = new EDRPropertyBag();
                bag.WriteProperty("App", TabViewModel.App);
                TabViewModel.RequestViewUpdate += UpdateView;
                IUnityContainer container;
                container = TabViewModel.UnitContainer;
                // Resolved before the first UpdateView call, because UpdateView reads baffle's
                // diagram.
                baffle = container.Resolve<BafflesView>();
                // The first draw gets a bag carrying only the app under the key "App", the key
                // UpdateView reads on every request.
                UpdateView(bag);             
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// UpdateView
        /// </summary>
        private void UpdateView(EDRPropertyBag bag)
        {
            IATVApp atvApp = bag.ReadProperty<IATVApp>("App");     
            // In vertical position the diagram turns 90 degrees when LocFrHd is "At top" and 270
            // otherwise, both about the point (200,150); any other position clears the transform.
            if (atvApp.Scalars["ExchPosi"].Text == "Vertical")
            {               
                if (atvApp.Scalars["LocFrHd"].Text == "At top")
                {
                    RotateTransform rt = new RotateTransform(90);
                    rt.CenterX = 200;
                    rt.CenterY = 150;
                    this.unbafflediagram.RenderTransform = rt;
                }
                else
                {
                    RotateTransform rt = new RotateTransform(270);
                    rt.CenterX = 200;
                    rt.CenterY = 150;
                    this.unbafflediagram.RenderTransform = rt;
                }                
            }
            else
            {
                this.unbafflediagram.RenderTransform = null;
            }
            // The diagram shows only when ShlType's value is "2", "3" or "4"; for example "1"
            // collapses it.
            if (atvApp.Scalars["ShlType"].Value.Equals("2") || atvApp.Scalars["ShlType"].Value.Equals("3") || atvApp.Scalars["ShlType"].Value.Equals("4"))
            {
                this.unbafflediagram.Visibility = Visibility.Visible;
            }
            else
            {
                this.unbafflediagram.Visibility = Visibility.Collapsed;
            }
            unbafflediagram.Source = baffle.bafflediagram.Source;
        }    
        #endregion
    }
}
