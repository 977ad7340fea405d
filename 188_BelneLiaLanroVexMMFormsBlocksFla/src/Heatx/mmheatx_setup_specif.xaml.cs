/*
 * Ties an option group on a setup tab to its view model. When the user picks an option, the view
 * model's ModeSelection turns the choice into a string, and a non-empty result is written back
 * into the same option group. The write-back is queued on the dispatcher and runs with the change
 * handler detached, so it does not trigger OptionChanged again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using EventAggregator = Microsoft.Practices.Composite.Events.EventAggregator;
using Microsoft.Practices.Composite;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// MMHeatx_setup_specif.xaml 的交互逻辑
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_setup_specif")]
    public partial class MMHeatx_setup_specif : MMTabPage
    {
        public MMHeatx_setup_specif()
        {
            this.ViewModelType = typeof(MMHeatx_setup_specif_ViewModel);
            InitializeComponent();
            MMOptionGroup2.OptionValueChanged += new RoutedPropertyChangedEventHandler<object>(OptionChanged);
        }

        private void OptionChanged(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as MMHeatx_setup_specif_ViewModel;
            // This is the newly picked value. A null value skips ModeSelection and leaves op
            // empty, so nothing is written back.
            var modeSelection = ((RoutedPropertyChangedEventArgs<object>)e).NewValue;
            string op = "";
            if (modeSelection != null)
            {
                op = viewModel.ModeSelection(modeSelection as string);
            }
            UpdateOptionValue(op);
        }

        public void UpdateOptionValue(string sValue)
        {
            if (!string.IsNullOrEmpty(sValue))
            {
                // The handler is detached here and reattached only after the queued update has
                // run, so the programmatic change is not handled as a user choice. Until the
                // dispatcher runs the update, changes in the group go unhandled.
                MMOptionGroup2.OptionValueChanged -= new RoutedPropertyChangedEventHandler<object>(OptionChanged);
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    MMOptionGroup2.UpdateOptionValue(sValue);
                    MMOptionGroup2.OptionValueChanged += new RoutedPropertyChangedEventHandler<object>(OptionChanged);
                }));
            }
        }
    }
}
