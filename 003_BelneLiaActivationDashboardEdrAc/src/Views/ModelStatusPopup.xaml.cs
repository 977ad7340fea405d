/*
 * A hover popup shows a view model of an exchanger's model status, and for Tasc and Acol
 * applications it also embeds a drawing form built by a COM factory. The factory is created from a
 * ProgID that includes the exchanger design version. For rigorous exchangers it gets the unit set
 * the application had before the factory was set up. The revert button's text and tooltip depend
 * on the simulator type and application name. The popup closes when the cursor leaves the drawing
 * area. The factory is disposed when the control unloads.
 */
using BelneLia.ActivationDashboard.EdrActivation.Properties;
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.EDR.Integration;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using IEDRFormFactory = BelneLia.EDR.Integration.IEDRFormFactory;
using Point = System.Drawing.Point;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for ModelStatusPopup.xaml
    /// </summary>
    public partial class ModelStatusPopup : UserControl
    {
        private ModelStatusViewModel viewModel;
        private IUnityContainer _drawingContainer;
        private IEDRActivatedExchanger exchanger = null;
        private IEDRFormFactory _factory;

        public ModelStatusPopup(string name, IEDRActivatedExchanger exch, IUnityContainer container)
        {
            // Reads the unit set before anything else here, because the factory setup below can
            // change it and it is written back for rigorous exchangers.
            var uomset = exch.EDRApp.UomSet;

            InitializeComponent();

            var _sim = container.Resolve<IEdrActivationAgent>().SimulatorType;
            exchanger = exch;

            viewModel = new ModelStatusViewModel(name, exch, container);
            this.DataContext = this.viewModel;

            #region For TASC and ACOL, exchanger would show its drawing
            var _app = exch.EDRApp;
            if (_app.Name == "Tasc" || _app.Name == "Acol")
            {
                try
                {
                    _drawingContainer = container;
                    var version = _drawingContainer.Resolve<Belnelia.ExchangerDesign.Infrastructure.IExchangerDesignProvider>().CompatibleExchangerVersionString;
                    // The ProgID is "IntegratedEDR" plus the compatible version string, and the
                    // COM factory is created from it.
                    var factoryType = Type.GetTypeFromProgID("IntegratedEDR" + version);
                    _factory = (IEDRFormFactory)Activator.CreateInstance(factoryType);
                    _factory.Container = _drawingContainer;
                    _factory.EDRApp = _app;
                    if (exch.IsRigorous)
                    {
                        _factory.EDRApp.UomSet = uomset;
                    }
                }
                catch (Exception e)
                {
                    _drawingContainer.Resolve<ILoggerFacade>().Log(e.Message, Category.Exception, Priority.High);
                    // Returning here also skips the button labels and the MouseLeave subscription
                    // below, so after a failure the popup does not close itself on mouse leave.
                    return;  // has an error, not show diagram
                }

                // The "SettingPlan" form is fixed at 240 by 180 and anchored top-left in the
                // drawing host. A null form leaves the host empty, but the labels are still set.
                var formControl = _factory.GetForm("SettingPlan");
                if (formControl != null)
                {
                    formControl.Width = 240;
                    formControl.Height = 180;
                    formControl.HorizontalAlignment = HorizontalAlignment.Left;
                    formControl.VerticalAlignment = VerticalAlignment.Top;
                    this.drawing.Content = formControl;
                }
                
                // DYNSIM with Tasc and DYNSIM with Acol each get their own label. Every other
                // simulator with these two applications gets the generic revert text.
                if (_sim == Simulator.DYNSIM && _app.Name == "Tasc")
                {
                    this.btnRevert.Content = Resource.Button_Revert_EndPoint;
                    this.btnRevert.ToolTip = Resource.ModelStatusPopup_Revert_Tooltip;
                }
                else if (_sim == Simulator.DYNSIM && _app.Name == "Acol")
                {
                    this.btnRevert.Content = Resource.Button_Revert_SimpelDesign;
                    this.btnRevert.ToolTip = Resource.EDR_RevertTooltip_AirCooler;
                }
                else
                {
                    this.btnRevert.Content = Resource.Button_Revert;
                    this.btnRevert.ToolTip = Resource.EDR_RevertTooltip_Other;
                }
            }
            #endregion
            #region For Aple
            else if (_sim == Simulator.DYNSIM && _app.Name == "Aple")
            {
                // Aple has no drawing, so the border is collapsed, which makes any MouseLeave
                // close the popup.
                border.Visibility = Visibility.Collapsed;

                btnRevert.Content = Resource.Button_Revert_EndPoint; 
                btnRevert.ToolTip = Resource.ModelStatusPopup_Revert_Tooltip;
            }
            #endregion
            #region For Others
            else
            {
                border.Visibility = Visibility.Collapsed;
                btnRevert.Content = Properties.Resources.ModelStatusPopup_Revert;
                btnRevert.ToolTip = Resource.EDR_RevertTooltip_Other;
                
            }
            #endregion

            MouseLeave += ModelStatusPopup_MouseLeave;
        }
        
        private void ModelStatusPopup_MouseLeave(object sender, MouseEventArgs e)
        {
            var popup = (this.Parent as Popup);
            if (popup != null)
            {
                Point p = System.Windows.Forms.Cursor.Position;
                // The first point is the border's offset inside this control, and the second is
                // the border's top-left corner on screen.
                System.Windows.Point point = border.TranslatePoint(new System.Windows.Point(), this);
                System.Windows.Point point2 = border.PointToScreen(new System.Windows.Point());
                // The popup stays open only while the cursor is inside a box running from this
                // control's top-left corner to the border's bottom-right corner. For example, with
                // the border at (10,20) inside the control, at screen (510,320) and 240 by 180 in
                // size, that box is x 500 to 750 and y 300 to 500.
                if (this.border.Visibility == Visibility.Collapsed || p.Y > point2.Y + this.border.ActualHeight || p.Y < point2.Y - point.Y || p.X < point2.X - point.X || p.X > point2.X + this.border.ActualWidth)
                {
                        popup.IsOpen = false;
                }
            }
        }

        private void ModelStatus_Loaded(object sender, RoutedEventArgs e)
        {
            // The view model loads its data only once the control is in the visual tree.
            viewModel.Load();
        }

        private void ModelStatus_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_factory != null)
            {
                // The factory is nulled after it is disposed, so a later Unloaded does not dispose
                // it again.
                _factory.Dispose(false);
                _factory = null;
            }
        }

        private void btnRevert_Click(object sender, RoutedEventArgs e)
        {
            if (this.exchanger !=null)
            {
               // Reverts the exchanger through Convert with the combined options, which include
               // closing the drawing and asking to commit.
               this.exchanger.Convert(EDRConvertOptions.None | EDRConvertOptions.CloseDrawing | EDRConvertOptions.ResetEquipmentInUpload | EDRConvertOptions.AskForcommit);
            }
        }
    }
}
