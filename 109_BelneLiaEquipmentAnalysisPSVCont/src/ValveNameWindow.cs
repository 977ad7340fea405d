/*
 * Shows a PRD rename view, fetched from the case by control ID and model key, in a fixed-size
 * dialog centred on its owner. Initialize must run before showing; it either shows an error
 * control or hooks the view to this window. Closing notifies the optional Severities owner, and
 * loading focuses the view's main grid.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class ValveNameWindow : System.Windows.Window
    {
        ValveNameView ctrl;
        /// <summary>
        /// Gets PRDNameChanged when the window closes; stays null if no owner was passed.
        /// </summary>
        Severities myOwner;
        public ValveNameWindow()
        {
            this.Closed += ValveNameWindow_Closed;
            this.Loaded += Control_Loaded;
        }
        public void Initialize(string nodeKey, ref BelneLia.EquipmentAnalysis.Infrastructure.IPsvCase PSVCase, BelneLia.EquipmentAnalysis.Infrastructure.PsvKey modelKey, Severities owner = null)
        {
            SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            ResizeMode = System.Windows.ResizeMode.NoResize;
            this.MaxWidth = 650;
            this.MaxHeight = 650;
            Title = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_PRDRename;
            Infrastructure.IBaseUserControl myCtrl = PSVCase.GetUserControl(BelneLia.EquipmentAnalysis.Infrastructure.PSVctrlIDs.PSVctrlIDs_PRDName, modelKey);
            // With an error control, ctrl and myOwner stay null, so closing notifies nobody and
            // loading sets no focus.
            if (myCtrl is ErrorMessageControl) { this.Content = myCtrl; return; }
            ctrl = myCtrl as ValveNameView;
            ctrl.NodeKey = nodeKey;
            ctrl.Initialize();
            ctrl.MyWindow = this;
            this.Content = ctrl;
            myOwner = owner;
        }

        private void ValveNameWindow_Closed(object sender, EventArgs e)
        {
            if (!(myOwner == null))
            {
                (myOwner as Severities).PRDNameChanged();
            }
        }

        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(ctrl == null))
            {
                ctrl.maingrid.Focus();
            }
        }
    }
}
