/*
 * Shows a profile plot from an external exchanger-design result inside a tab page, but only while
 * the watched case data point to a usable result file. The view model watches three data paths.
 * OnUpdateData checks them once on the first update, and _watch_ValuesChanged checks them again on
 * every change, switching MHetranBrowserVisible and creating or disposing the control that fills
 * the page. OnViewChanged rebuilds that control for a new view when the flag is Visible, and
 * Unload disposes it. Case_Message turns case notifications into OnRefresh calls on the view's
 * dispatcher thread, using _released and _afterrun to limit repeats.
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
    public class MMHeatx_Aerotranresult_ProfPlots_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Starts as Collapsed. The first failing ValuesChanged computes Hidden, which differs from
        /// Collapsed, so the content-clearing branch still runs.
        /// </summary>
        private Visibility _mHetranBrowserVisible = Visibility.Collapsed;
        public Visibility MHetranBrowserVisible
        {
            get { return _mHetranBrowserVisible; }
            // Raises the change notification on every assignment, even an unchanged one;
            // _watch_ValuesChanged compares before assigning.
            set
            {
                _mHetranBrowserVisible = value;
                OnPropertyChanged("MHetranBrowserVisible");
            }
        }
        /// <summary>
        /// Set by data sheet or property spec open/close messages; lets the next system message
        /// carrying 117 refresh and reset both flags.
        /// </summary>
        private bool _afterrun;
        /// <summary>
        /// After the first refresh from data 109 or a DataChanged message, this blocks further ones
        /// until the 117 path clears it.
        /// </summary>
        private bool _released;
        /// <summary>
        /// The Values array is read by index in the order of the AddWatch calls below.
        /// </summary>
        private ICxsDataWatch _watch;



        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Setup runs only on the initial update; later updates reuse the existing watch.
            if (this.IsInitialUpdate)
            {
                _watch = this.ResolvedCxsProvider.CreateWatch();

                // Order matters: values[0] is read as MODE, values[1] as EDRBLK.5 and values[2] as
                // INPUT_FILE.
                _watch.AddWatch(this.ExpandDataPath("@main.Input.MODE"), "value");
                _watch.AddWatch(this.ExpandDataPath("@main.Output.EDRBLK.5"), "value");
                _watch.AddWatch(this.ExpandDataPath("@main.Input.INPUT_FILE"), "value");

                object[] values = null;
                // If reading Values throws, the method returns before ValuesChanged is subscribed,
                // and Case_Message is never attached.
                try
                {
                    values = _watch.Values;
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
                catch (Exception)
                {
                    return;
                }

                // Each early return below leaves the flag at Collapsed and skips the Case.Message
                // subscription, so message-driven refreshes happen only if the result was present
                // at the first update.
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

                // Case-insensitive suffix test: "run.edr" and "RUN.EDR" pass, "run.txt" fails, and
                // "edr" fails the length check, which also keeps Substring from getting a negative
                // start.
                if ((filename.Length < 4) || (filename.Substring(filename.Length - 4).ToUpper() != ".EDR"))
                {
                    return;
                }

                // The file must already exist; if it does not, only a later ValuesChanged can make
                // the browser visible.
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
        /// Applies the same four tests on each watch change and acts only when the computed
        /// visibility differs from the current one.
        /// </summary>
        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            // Hidden rather than Collapsed, so that moving from the initial Collapsed state to a
            // failing result counts as a change.
            Visibility newMHetranBrowserVisible = Visibility.Hidden;

            object[] values = null;

            try
            {
                values = _watch.Values;
            }
            catch (Exception)
            {
                // A failed read or a short array keeps the current flag and content untouched.
                return;
            }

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

            // For example, Collapsed to Visible creates the control, Visible to Hidden disposes
            // it, and Hidden to Hidden does nothing.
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
                            // A failed Resolve is swallowed by the outer catch and leaves the flag
                            // Visible with no control. A failed CreateUserControl sets Collapsed
                            // instead, so the next passing check counts as a change and tries
                            // again.
                            var factory = this.UnityContainer.Resolve<IExchangerDesignFactory>();
                            if (factory != null)
                            {
                                try
                                {
                                    // Builds the profile control for this block's @main path and
                                    // makes it the page's whole content.
                                    var xyCont = factory.CreateUserControl("Profile", "Acol", this.ExpandDataPath("@main"), false);
                                    ((View as MMHeatx_Aerotranresult_ProfPlots) as System.Windows.Controls.ContentControl).Content = xyCont;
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
                    // Disposes the hosted control if it implements IDisposable, then drops the
                    // reference.
                    if (View != null)
                    {
                        // Kill User Control (if any)
                        IDisposable ud = ((View as MMHeatx_Aerotranresult_ProfPlots) as System.Windows.Controls.ContentControl).Content as IDisposable;
                        if (ud != null)
                        {
                            ud.Dispose();
                        }
                        ((View as MMHeatx_Aerotranresult_ProfPlots) as System.Windows.Controls.ContentControl).Content = null;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches and unloads the watch on every view change. After this, ValuesChanged no longer
        /// updates visibility, and the stored flag alone decides whether the new view gets the
        /// control.
        /// </summary>
        protected override void OnViewChanged()
        {
            if (_watch != null)
            {
                _watch.ValuesChanged -= _watch_ValuesChanged;
                _watch.Unload();
                _watch = null;
            }

            base.OnViewChanged();
            if (View != null)
            {
                // Only a Visible flag recreates the control; Hidden or Collapsed leaves the view
                // as loaded.
                if (MHetranBrowserVisible == Visibility.Visible)
                {
                    try
                    {
                        var factory = this.UnityContainer.Resolve<IExchangerDesignFactory>();
                        if (factory != null)
                        {
                            try
                            {
                                var xyCont = factory.CreateUserControl("Profile", "Acol", this.ExpandDataPath("@main"), false);
                                ((View as MMHeatx_Aerotranresult_ProfPlots) as System.Windows.Controls.ContentControl).Content = xyCont;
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
        /// Removes the message handler, disposes and clears any hosted control, then unloads the
        /// base and ignores any exception it throws.
        /// </summary>
        public override void Unload()
        {
            // Unsubscribe events
            this.ResolvedCxsProvider.Case.Message -= Case_Message;
            if (View != null)
            {
                // Kill User Control (if any)
                IDisposable ud = ((View as MMHeatx_Aerotranresult_ProfPlots) as System.Windows.Controls.ContentControl).Content as IDisposable;
                if (ud != null)
                {
                    ud.Dispose();
                }
                ((View as MMHeatx_Aerotranresult_ProfPlots) as System.Windows.Controls.ContentControl).Content = null;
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
        /// Walks the batch in order. System message 1005 with data 109 or 117, and DataChanged
        /// messages, lead to OnRefresh, gated by the two flags.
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
                        // Missing data gives -1, which matches neither 109 nor 117.
                        value = currentMessage.MessageData.Count > 0 ? ((int)currentMessage.MessageData[0]) : -1;
                        if (value == 109)
                        {
                            if (!_released)
                            {
                                // From another thread, OnRefresh is queued with BeginInvoke on the
                                // view's dispatcher; on that thread it runs at once. This expects
                                // View to be an MMTabPage.
                                if (((this.View as MMTabPage).Dispatcher) != (System.Windows.Threading.Dispatcher.CurrentDispatcher))
                                {
                                    (this.View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(this.OnRefresh), new object[] { value });
                                }
                                else
                                {
                                    this.OnRefresh(value);
                                }
                                _released = true;
                            }
                        }
                        // Trace: a batch of DataSheetClosed followed by 1005 carrying 117 sets
                        // _afterrun, refreshes with 117 and clears both flags, so the next 109
                        // refreshes again. A 117 without an earlier sheet message does nothing.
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
                        // The hint passed on is the DataChanged enum value cast to int.
                        value = (int)currentMessage.MessageType;
                        if (((this.View as MMTabPage).Dispatcher) != (System.Windows.Threading.Dispatcher.CurrentDispatcher))
                        {
                            (this.View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(this.OnRefresh), new object[] { value });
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
                    // Only arms the 117 path; nothing is refreshed here.
                    _afterrun = true;
                }
            }
        }


        /// <summary>
        /// Receives the hint 109, 117 or the DataChanged enum value, always on the view's
        /// dispatcher thread.
        /// </summary>
        public void OnRefresh(int hint)
        {
        }
    }

    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Aerotranresult_ProfPlots")]
    public partial class MMHeatx_Aerotranresult_ProfPlots : MMTabPage
    {
        /// <summary>
        /// Sets the view model type before the XAML is loaded.
        /// </summary>
        public MMHeatx_Aerotranresult_ProfPlots()
        {
            ViewModelType = typeof(MMHeatx_Aerotranresult_ProfPlots_ViewModel);
            InitializeComponent();
        }

        protected override bool CanContentZoom
        {
            get { return true; }
        }
    }
}
