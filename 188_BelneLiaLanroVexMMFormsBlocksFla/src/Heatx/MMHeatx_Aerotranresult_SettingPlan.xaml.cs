/*
 * Shows a setting plan from an external exchanger-design result inside a tab page, but only while
 * the watched case data point to a usable result file. On the initial update the view model
 * watches mode, an output value and the input file path, and sets MHetranBrowserVisible if they
 * pass. After that, _watch_ValuesChanged checks them again on each change and creates or disposes
 * the factory control that fills the page. OnViewChanged rebuilds the control for a new view while
 * the flag is Visible, and Unload tears down the watch, the handler and the hosted control.
 * Case_Message forwards selected notifications to OnRefresh on the view's dispatcher, with
 * _released and _afterrun limiting repeats.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Belnelia.ExchangerDesign.Infrastructure;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_Aerotranresult_SettingPlan_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Initial Collapsed differs from the Hidden that a failing change computes, so the first
        /// failure still clears content.
        /// </summary>
        private Visibility _mHetranBrowserVisible = Visibility.Collapsed;
        public Visibility MHetranBrowserVisible
        {
            get { return _mHetranBrowserVisible; }
            // Notifies on every assignment, even when the value is unchanged.
            set
            {
                _mHetranBrowserVisible = value;
                OnPropertyChanged("MHetranBrowserVisible");
            }
        }
        /// <summary>
        /// Becomes true on data sheet or property spec open/close messages and allows one refresh
        /// from a 117 system message.
        /// </summary>
        private bool _afterrun;
        /// <summary>
        /// Blocks repeat refreshes from 109 or DataChanged until a 117 with _afterrun resets it.
        /// </summary>
        private bool _released;
        /// <summary>
        /// Created on the initial update and released in Unload.
        /// </summary>
        private ICxsDataWatch _watch;



        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Only the initial update creates the watch.
            if (this.IsInitialUpdate)
            {
                _watch = this.ResolvedCxsProvider.CreateWatch();

                // values[0], values[1] and values[2] below map to these three paths in this order.
                _watch.AddWatch(this.ExpandDataPath("@main.Input.MODE"), "value");
                _watch.AddWatch(this.ExpandDataPath("@main.Output.EDRBLK.5"), "value");
                _watch.AddWatch(this.ExpandDataPath("@main.Input.INPUT_FILE"), "value");

                object[] values = null;
                // If the read throws, the method returns without subscribing ValuesChanged or
                // Case.Message.
                try
                {
                    values = _watch.Values;
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
                catch (Exception)
                {
                    return;
                }

                // Any early return from here on leaves the flag at Collapsed and Case.Message
                // unsubscribed, so messages cause refreshes only if the result was valid at the
                // first update.
                if ((values == null) || (values.Length < 3))
                {
                    return;
                }

                if (CxsConverter.ValueToString(values[0]) != "ACOL-RIG")
                {
                    return;
                }

                if (CxsConverter.ValueToInt32(values[1]) != 1)
                {
                    return;
                }

                string filename = CxsConverter.ValueToString(values[2]).Trim();
                if (filename == "")
                {
                    return;
                }

                // Case-insensitive suffix check: "plan.Edr" passes and "x.dat" fails; names under
                // four characters fail before Substring could get a negative start.
                if ((filename.Length < 4) || (filename.Substring(filename.Length - 4).ToUpper() != ".EDR"))
                {
                    return;
                }

                // Requires the file to exist now; a later ValuesChanged is the only recheck.
                if (!File.Exists(filename))
                {
                    return;
                }



                // Result is available
                MHetranBrowserVisible = Visibility.Visible;

                // Subscribe Events
                ResolvedCxsProvider.Case.Message += Case_Message;
            }
        }

        /// <summary>
        /// Evaluates the same tests on each change and updates content only when the computed
        /// visibility differs from the current one.
        /// </summary>
        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            // Hidden, not Collapsed, so that moving from the initial state to a failure counts as
            // a change.
            Visibility newMHetranBrowserVisible = Visibility.Hidden;

            object[] values = null;

            try
            {
                values = _watch.Values;
            }
            catch (Exception)
            {
                return;
            }

            // A failed or short read keeps the current state.
            if ((values == null) || (values.Length < 3))
            {
                return;
            }

            if (CxsConverter.ValueToString(values[0]) == "ACOL-RIG")
            {
                if (CxsConverter.ValueToInt32(values[1]) == 1)
                {
                    string filename = CxsConverter.ValueToString(values[2]).Trim();
                    if ((filename != "")
                        && (filename.Length >= 4)
                        && (filename.Substring(filename.Length - 4).ToUpper() == ".EDR")
                        && File.Exists(filename)
                        )
                    {
                        newMHetranBrowserVisible = Visibility.Visible;
                    }
                }
            }

            // For example, Hidden to Visible builds the control, Visible to Hidden disposes it,
            // and an unchanged result does nothing.
            if (newMHetranBrowserVisible != MHetranBrowserVisible)
            {
                MHetranBrowserVisible = newMHetranBrowserVisible;
                // set content of MHETRAN browser
                if (newMHetranBrowserVisible == Visibility.Visible)
                {
                    if (View != null)
                    {
                        try
                        {
                            // A failed Resolve is ignored and leaves the flag Visible with no
                            // control. A failed creation sets Collapsed, so the next passing check
                            // tries again.
                            var factory = this.UnityContainer.Resolve<IExchangerDesignFactory>();
                            if (factory != null)
                            {
                                try
                                {
                                    // Builds the setting-plan control for @main and replaces the
                                    // page's whole content with it.
                                    var xyCont = factory.CreateUserControl("SettingPlan", "Acol", this.ExpandDataPath("@main"), false);
                                    ((View as MMHeatx_Aerotranresult_SettingPlan) as System.Windows.Controls.ContentControl).Content = xyCont;
                                }
                                catch (Exception)
                                {
                                    MHetranBrowserVisible = Visibility.Collapsed;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // Disposes the hosted control if it is IDisposable, then clears Content.
                    if (View != null)
                    {
                        // Kill User Control (if any)
                        IDisposable ud = ((View as MMHeatx_Aerotranresult_SettingPlan) as System.Windows.Controls.ContentControl).Content as IDisposable;
                        if (ud != null)
                        {
                            ud.Dispose();
                        }
                        ((View as MMHeatx_Aerotranresult_SettingPlan) as System.Windows.Controls.ContentControl).Content = null;
                    }
                }
            }
        }

        /// <summary>
        /// Here the watch outlives view changes, so ValuesChanged keeps tracking the data.
        /// </summary>
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            
            if (View != null)
            {
                // Rebuilds the control for the new view only while the flag is Visible.
                if (MHetranBrowserVisible == Visibility.Visible)
                {
                    try
                    {
                        var factory = UnityContainer.Resolve<IExchangerDesignFactory>();
                        if (factory != null)
                        {
                            try
                            {
                                var xyCont = factory.CreateUserControl("SettingPlan", "Acol", this.ExpandDataPath("@main"), false);
                                ((View as MMHeatx_Aerotranresult_SettingPlan) as System.Windows.Controls.ContentControl).Content = xyCont;
                            }
                            catch (Exception)
                            {
                                MHetranBrowserVisible = Visibility.Collapsed;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Detaches and unloads the watch, removes the message handler, disposes the hosted
        /// control, then unloads the base and swallows any exception it throws.
        /// </summary>
        public override void Unload()
        {

            if (_watch != null)
            {
                _watch.ValuesChanged -= _watch_ValuesChanged;
                _watch.Unload();
                _watch = null;
            }

            // Unsubscribe events
            ResolvedCxsProvider.Case.Message -= Case_Message;
            if (View != null)
            {
                // Kill User Control (if any)
                IDisposable ud = ((View as MMHeatx_Aerotranresult_SettingPlan) as System.Windows.Controls.ContentControl).Content as IDisposable;
                if (ud != null)
                {
                    ud.Dispose();
                }
                ((View as MMHeatx_Aerotranresult_SettingPlan) as System.Windows.Controls.ContentControl).Content = null;
            }

            try
            {
                base.Unload();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Processes each message in the batch in order. Refreshes come from system message 1005
        /// with data 109 or 117, or from DataChanged, and the flags gate them.
        /// </summary>
        void Case_Message(object sender, CxsMessageEventArgs e)
        {
            int value = 0;
            foreach (CxsMessage currentMessage in e.Messages)
            {
                if (currentMessage.MessageType == CxsMessageType.System)
                {
                    if (currentMessage.Number == 1005)
                    {
                        // No data gives -1, which matches neither branch.
                        value = currentMessage.MessageData.Count > 0 ? ((int)currentMessage.MessageData[0]) : -1;
                        if (value == 109)
                        {
                            if (!_released)
                            {
                                // Off the view's thread, OnRefresh is queued with BeginInvoke; on
                                // it, the call is direct. This assumes View is an MMTabPage.
                                if (((View as MMTabPage).Dispatcher) != (System.Windows.Threading.Dispatcher.CurrentDispatcher))
                                {
                                    (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(this.OnRefresh), new object[] { value });
                                }
                                else
                                {
                                    this.OnRefresh(value);
                                }
                                _released = true;
                            }
                        }
                        // Trace: PropertySpecOpened sets _afterrun; a later 1005 carrying 117
                        // refreshes with 117 and clears both flags, so 109 or DataChanged can
                        // refresh again.
                        if (value == 117)
                        {
                            if (_afterrun)
                            {
                                if (((View as MMTabPage).Dispatcher) != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                                {
                                    (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(this.OnRefresh), new object[] { value });
                                }
                                else
                                {
                                    this.OnRefresh(value);
                                }

                                _afterrun = false;
                                _released = false;
                            }
                        }
                    }
                }
                else if (currentMessage.MessageType == CxsMessageType.DataChanged)
                {
                    if (!_released)
                    {
                        // The hint becomes the DataChanged enum value as an int.
                        value = (int)currentMessage.MessageType;
                        if (((View as MMTabPage).Dispatcher) != (System.Windows.Threading.Dispatcher.CurrentDispatcher))
                        {
                            (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(this.OnRefresh), new object[] { value });
                        }
                        else
                        {
                            this.OnRefresh(value);
                        }
                        _released = true;
                    }
                }
                else if ((((currentMessage.MessageType == CxsMessageType.DataSheetOpened) || (currentMessage.MessageType == CxsMessageType.DataSheetClosed)) || (currentMessage.MessageType == CxsMessageType.PropertySpecOpened)))
                {
                    // Arms the 117 branch without refreshing.
                    _afterrun = true;
                }
            }
        }


        /// <summary>
        /// Called with the hint 109, 117 or the DataChanged value, on the view's dispatcher thread.
        /// </summary>
        public void OnRefresh(int hint)
        {
        }
    }

    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Aerotranresult_SettingPlan")]
    public partial class MMHeatx_Aerotranresult_SettingPlan : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before the XAML loads.
        /// </summary>
        public MMHeatx_Aerotranresult_SettingPlan()
        {
            ViewModelType = typeof(MMHeatx_Aerotranresult_SettingPlan_ViewModel);
            InitializeComponent();
        }

        protected override bool CanContentZoom
        {
            get { return true; }
        }
    }
}
