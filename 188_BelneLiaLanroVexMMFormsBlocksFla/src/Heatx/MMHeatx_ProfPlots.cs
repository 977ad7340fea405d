/*
 * Shows a heat-exchanger profile plot page only when the model's run mode, an output EDR value and
 * the input file path all pass fixed tests, and embeds a profile control from an exchanger design
 * factory when they do. The view model watches three data paths, re-checks them on each change and
 * toggles MHetranBrowserVisible. A change to Visible creates the embedded control, and a change
 * away from it disposes that control. OnViewChanged builds the control again when a view is
 * attached while the page is already visible. Case messages drive OnRefresh through two flags, and
 * Unload detaches the watch, the message handler and the embedded control.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

using Belnelia.ExchangerDesign.Infrastructure;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_Hetranresult_ProfPlots_ViewModel : MMTabPageViewModel
    {
        #region Private Data
        /// <summary>
        /// Watch over mode, the output EDRBLK.4 value and the input file path; it is created once,
        /// on the initial update, and released in Unload.
        /// </summary>
        private ICxsDataWatch _watch;
        /// <summary>
        /// Set when a data-model, structure or sequential-module message arrives; a later system
        /// message 1005 with data 117 refreshes only while this is true, and that refresh then
        /// clears it.
        /// </summary>
        private bool _afterrun = false;
        /// <summary>
        /// Set after a refresh triggered by message 1005 with data 109 or by a free-structure
        /// message; it blocks more refreshes of those kinds until the 1005/117 path clears it.
        /// </summary>
        private bool _released = false;
        #endregion

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Runs only on the first update, so later updates do not add duplicate watches or
            // handlers.
            if (IsInitialUpdate)
            {
                // Watch for changes in EDR Visibility input and run/hold
                _watch = ResolvedCxsProvider.CreateWatch();
                // The order of these three AddWatch calls fixes the indexes read below: 0 is mode,
                // 1 is the EDR version and 2 is the input file.
                _watch.AddWatch(ExpandDataPath("@main.Input.MODE"), "value");
                _watch.AddWatch(ExpandDataPath("@main.Output.EDRBLK.4"), "value");
                _watch.AddWatch(ExpandDataPath("@main.Input.INPUT_FILE"), "value");
                object[] values = null;
                try
                {
                    values = _watch.Values;
                    // The change handler is attached before the tests below, so a case that fails
                    // them now can still become visible when the watched values change later.
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
                catch (Exception)
                {
                    return;
                }
                // Each early return leaves the page Collapsed and skips subscribing to case
                // messages.
                if (values == null || values.Length < 3)
                    return;

                // These are the same tests _watch_ValuesChanged applies: mode equals
                // "TASCPLUS-RIG", EDRBLK.4 converts to 1, the path is non-empty with an .EDR
                // extension in any letter case, and the file exists.
                if (CxsConverter.ValueToString(values[0]) != "TASCPLUS-RIG")
                    return;

                int? edrver = CxsConverter.ValueToInt32(values[1]);
                if (edrver != 1)
                    return;

                // Trim runs first, so a value such as " case1.edr " is tested as "case1.edr".
                string curFile = CxsConverter.ValueToString(values[2]).Trim();
                if (curFile == "")
                    return;

                if (curFile.Substring(curFile.Length - 4).ToUpper() != ".EDR")
                    return;

                if (!File.Exists(curFile))
                    return;
                // Only the visibility is set here; the profile control is built by OnViewChanged
                // or by a later value change.
                MHetranBrowserVisible = Visibility.Visible;

                // Subscribe to case message event
                ResolvedCxsProvider.Case.Message += new EventHandler<CxsMessageEventArgs>(Case_Message);
            }
        }

        /// <summary>
        /// Starts Collapsed so the page stays hidden until the watched values pass every test.
        /// </summary>
        private Visibility _mHetranBrowserVisible = Visibility.Collapsed;
        public Visibility MHetranBrowserVisible
        {
            get { return _mHetranBrowserVisible; }
            set
            {
                _mHetranBrowserVisible = value;
                OnPropertyChanged("MHetranBrowserVisible");
            }
        }

        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            // Hidden is the negative result here. From the initial Collapsed state a failing check
            // still counts as a change (Hidden != Collapsed), so the page becomes Hidden and the
            // else branch clears any content.
            Visibility newVis = Visibility.Hidden;
            // Values have changed - see if we should display the EDR
            object[] values = null;
            try
            {
                values = _watch.Values;
            }
            catch (Exception)
            {
                return;
            }
            if (values == null || values.Length < 3)
                return;
            if (CxsConverter.ValueToString(values[0]) == "TASCPLUS-RIG")
            {
                int? edrver = CxsConverter.ValueToInt32(values[1]);
                if (edrver == 1)
                {
                    string curFile = CxsConverter.ValueToString(values[2]).Trim();
                    if (curFile != "" && curFile.Substring(curFile.Length - 4).ToUpper() == ".EDR" && File.Exists(curFile))
                    {
                        newVis = Visibility.Visible;
                    }
                }
            }
            // Acting only on a change means repeated notifications with the same outcome neither
            // rebuild nor dispose the embedded control.
            if (newVis != MHetranBrowserVisible)
            {
                MHetranBrowserVisible = newVis;
                if (newVis == Visibility.Visible)
                {
                    // Hetran EDR available
                    if (View != null)
                    {
                        try
                        {
                            // The factory is resolved from the Unity container on each change; if
                            // resolving throws, the outer handler ignores it and the page stays
                            // Visible with no new content.
                            IExchangerDesignFactory exrFactory = UnityContainer.Resolve<IExchangerDesignFactory>();
                            if (exrFactory != null)
                            {
                                try
                                {
                                    // Requests a "Profile" control of kind "Tasc" bound to this
                                    // form's expanded @main path; if creation throws, the inner
                                    // handler collapses the page.
                                    var MHetranProfilesControl = exrFactory.CreateUserControl("Profile", "Tasc", ExpandDataPath("@main"), false);
                                    (View as MMHeatx_Hetranresult_ProfPlots).Content = MHetranProfilesControl;
                                }
                                catch (Exception)
                                {
                                    // MHetran not available, so hide this page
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
                    // Hide MHetran display
                    if (View != null)
                    {
                        // The embedded control is disposed only if it implements IDisposable, and
                        // it is then detached from the view.
                        IDisposable disposable = (View as MMHeatx_Hetranresult_ProfPlots).Content as IDisposable;
                        if (disposable != null)
                            disposable.Dispose();
                        (View as MMHeatx_Hetranresult_ProfPlots).Content = null;
                    }
                }
            }
        }

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            // Rebuilds the embedded control when a view arrives after the watched values have
            // already made the page Visible, for example after OnUpdateData set it.
            if (View != null && MHetranBrowserVisible == Visibility.Visible)
            {
                // Hetran EDR available
                try
                {
                    IExchangerDesignFactory exrFactory = UnityContainer.Resolve<IExchangerDesignFactory>();
                    if (exrFactory != null)
                    {
                        try
                        {
                            var MHetranProfilesControl = exrFactory.CreateUserControl("Profile", "Tasc", ExpandDataPath("@main"), false);
                            (View as MMHeatx_Hetranresult_ProfPlots).Content = MHetranProfilesControl;
                        }
                        catch (Exception)
                        {
                            // MHetran not available, so hide this page
                            MHetranBrowserVisible = Visibility.Collapsed;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public override void Unload()
        {
            if (_watch != null)
            {
                // The handler is detached before the watch is unloaded so no change callback runs
                // against a released watch; nulling the field makes a second Unload skip this
                // block.
                _watch.ValuesChanged -= _watch_ValuesChanged;
                _watch.Unload();
                _watch = null;
            }
            // Release case message event listener
            ResolvedCxsProvider.Case.Message -= new EventHandler<CxsMessageEventArgs>(Case_Message);
            //Unload MHetran browser
            if (View != null)
            {
                // Runs whether or not the page was visible; content that is null or not disposable
                // is just cleared.
                var disposable = (View as MMHeatx_Hetranresult_ProfPlots).Content as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                (View as MMHeatx_Hetranresult_ProfPlots).Content = null;
            }
            //Call base class Unload
            try
            {
                // Any exception from the base Unload is caught and ignored.
                base.Unload();
            }
            catch (Exception)
            {
            }
        }

        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            // Holds the value passed to OnRefresh: the first MessageData item for message 1005 (or
            // -1 when there is none), or the integer value of the message type for free-structure
            // messages.
            int filter = 0;
            foreach (CxsMessage msg in e.Messages)
            {
                // Every refresh below follows one pattern: if a view exists and its Dispatcher is
                // not the current thread's, OnRefresh is queued there with BeginInvoke; otherwise
                // it is called directly.
                if (msg.MessageType == CxsMessageType.SYSTEMMSG)
                {
                    if (msg.Number == 1005)
                    {
                        filter = msg.MessageData.Count > 0 ? (int)msg.MessageData[0] : -1;
                        // Reset event was raised so update our data.
                        if (filter == 109 && !_released)
                        {
                            // *** process has been reset, so refresh the results.
                            if (View != null && (View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                            {
                                (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(OnRefresh), new object[] { filter });
                            }
                            else
                            {
                                OnRefresh(filter);
                            }
                            // Set right after queuing, so with BeginInvoke the flag is already
                            // true before OnRefresh actually runs.
                            _released = true;
                        }
                        else
                        {
                            if (filter == 117 && _afterrun)
                            {
                                if (View != null && (View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                                {
                                    (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(OnRefresh), new object[] { filter });
                                }
                                else
                                {
                                    OnRefresh(filter);
                                }
                                // Clearing both flags re-arms the 109 and free-structure refreshes
                                // for the next cycle.
                                _afterrun = false;
                                _released = false;
                            }
                        }
                    }
                }
                else
                {
                    // Free-structure messages share _released with the 109 case, so only the first
                    // of either one refreshes until the 117 path clears the flag.
                    if (msg.MessageType == CxsMessageType.FREESTRUCTMSG && !_released)
                    {
                        filter = (int)msg.MessageType;
                        if (View != null && (View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                        {
                            (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(OnRefresh), new object[] { filter });
                        }
                        else
                        {
                            OnRefresh(filter);
                        }
                        _released = true;
                    }
                    else
                    {
                        if (msg.MessageType == CxsMessageType.DATAMODELMSG || msg.MessageType == CxsMessageType.STRUCTMSG || msg.MessageType == CxsMessageType.SEQUENTIALMODULEMSG)
                        {
                            // Only records that a run message arrived; for example, STRUCTMSG
                            // followed by 1005/117 calls OnRefresh(117) once and clears both
                            // flags.
                            _afterrun = true;
                        }
                    }
                }
            }
        }

        public void OnRefresh(int hint)
        {
        }
    }

    /// <summary>
    /// Interaction logic for MMHeatx_Hetranresult_ProfPlots.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Hetranresult_ProfPlots")]
    public partial class MMHeatx_Hetranresult_ProfPlots : MMTabPage
    {
        /// <summary>
        /// Construct a MMHeatx_Hetranresult_ProfPlots usercontrol.
        /// </summary>
        public MMHeatx_Hetranresult_ProfPlots()
        {
            // Tells the base page which view model class to use for this view.
            this.ViewModelType = typeof(MMHeatx_Hetranresult_ProfPlots_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the base setting to report that this page's content can be zoomed.
        /// </summary>
        protected override bool CanContentZoom
        {
            get
            {
                return true;
            }
        }
    }
}
