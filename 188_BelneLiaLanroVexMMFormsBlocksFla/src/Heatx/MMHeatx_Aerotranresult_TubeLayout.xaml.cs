/*
 * Shows a tube layout from an external exchanger-design result inside a tab page, only while the
 * case data describe a usable result file. OnUpdateData watches three paths on the first update
 * and makes MHetranBrowserVisible Visible if mode, output value and file all pass.
 * _watch_ValuesChanged repeats the test on each change, creating the factory control when the
 * result becomes available and disposing it when it goes away. OnViewChanged recreates the control
 * for a new view when the flag is Visible, and Unload releases the watch, the message handler and
 * the control. Case_Message routes chosen case notifications to OnRefresh on the view's
 * dispatcher, with _released and _afterrun preventing repeats.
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
    public class MMHeatx_Aerotranresult_TubeLayout_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Starts as Collapsed, so a first failing change, which computes Hidden, still runs the
        /// clearing branch.
        /// </summary>
        private Visibility _mHetranBrowserVisible = Visibility.Collapsed;
        public Visibility MHetranBrowserVisible
        {
            get { return _mHetranBrowserVisible; }
            // Notifies on every set, including unchanged values.
            set
            {
                _mHetranBrowserVisible = value;
                OnPropertyChanged("MHetranBrowserVisible");
            }
        }
        /// <summary>
        /// Set by sheet or property spec open/close messages; needed before a 117 system message
        /// refreshes.
        /// </summary>
        private bool _afterrun;
        /// <summary>
        /// True after a refresh from 109 or DataChanged; stays true until the 117 path resets it.
        /// </summary>
        private bool _released;
        /// <summary>
        /// Lives from the initial update until Unload.
        /// </summary>
        private ICxsDataWatch _watch;



        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // The watch is created once, on the initial update.
            if (this.IsInitialUpdate)
            {
                _watch = this.ResolvedCxsProvider.CreateWatch();

                // The index reads below assume this order: MODE, EDRBLK.5, INPUT_FILE.
                _watch.AddWatch(this.ExpandDataPath("@main.Input.MODE"), "value");
                _watch.AddWatch(this.ExpandDataPath("@main.Output.EDRBLK.5"), "value");
                _watch.AddWatch(this.ExpandDataPath("@main.Input.INPUT_FILE"), "value");

                object[] values = null;
                // A throwing read ends setup with neither ValuesChanged nor Case.Message
                // subscribed.
                try
                {
                    values = _watch.Values;
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
                catch (Exception)
                {
                    return;
                }

                // Each return from here on leaves the flag Collapsed and the message handler
                // unattached.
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

                // Case-insensitive ".EDR" suffix: "layout.edr" passes and "layout.edr2" fails; the
                // length test protects Substring from names under four characters.
                if ((filename.Length < 4) || (filename.Substring(filename.Length - 4).ToUpper() != ".EDR"))
                {
                    return;
                }

                // The file has to exist at this moment; a later ValuesChanged is the only recheck.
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
        /// Runs the same checks on each watch change and acts only on a real change of visibility.
        /// </summary>
        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            // Hidden makes a failure differ from the initial Collapsed.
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

            // A failed or short read leaves everything as it is.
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

            // For example, Collapsed to Visible builds the layout control, Visible to Hidden
            // disposes it, and Hidden to Hidden is skipped.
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
                            // A failed Resolve is swallowed and leaves the flag Visible with no
                            // control. A failed creation resets to Collapsed so the next passing
                            // check retries.
                            var factory = UnityContainer.Resolve<IExchangerDesignFactory>();
                            if (factory != null)
                            {
                                try
                                {
                                    // Builds the tube-layout control for @main and sets it as the
                                    // page's whole content.
                                    var xyCont = factory.CreateUserControl("TubeLayout", "Acol", this.ExpandDataPath("@main"), false);
                                    ((View as MMHeatx_Aerotranresult_TubeLayout) as System.Windows.Controls.ContentControl).Content = xyCont;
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
                        IDisposable ud = ((View as MMHeatx_Aerotranresult_TubeLayout) as System.Windows.Controls.ContentControl).Content as IDisposable;
                        if (ud != null)
                        {
                            ud.Dispose();
                        }
                        ((View as MMHeatx_Aerotranresult_TubeLayout) as System.Windows.Controls.ContentControl).Content = null;
                    }
                }
            }
        }

        /// <summary>
        /// The watch stays attached across view changes; only the control is rebuilt here.
        /// </summary>
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            if (View != null)
            {
                // Only a Visible flag gives the new view a control.
                if (MHetranBrowserVisible == Visibility.Visible)
                {
                    try
                    {
                        var factory = UnityContainer.Resolve<IExchangerDesignFactory>();
                        if (factory != null)
                        {
                            try
                            {
                                var xyCont = factory.CreateUserControl("TubeLayout", "Acol", this.ExpandDataPath("@main"), false);
                                ((View as MMHeatx_Aerotranresult_TubeLayout) as System.Windows.Controls.ContentControl).Content = xyCont;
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
        /// Releases the watch first, then the message handler and hosted control, then the base,
        /// whose exceptions are ignored.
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
                IDisposable ud = ((View as MMHeatx_Aerotranresult_TubeLayout) as System.Windows.Controls.ContentControl).Content as IDisposable;
                if (ud != null)
                {
                    ud.Dispose();
                }
                ((View as MMHeatx_Aerotranresult_TubeLayout) as System.Windows.Controls.ContentControl).Content = null;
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
        /// Walks each message in the batch in order. System 1005 with 109 or 117, and DataChanged,
        /// trigger OnRefresh under the two flags.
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
                        // Empty data gives -1, which neither branch accepts.
                        value = currentMessage.MessageData.Count > 0 ? ((int)currentMessage.MessageData[0]) : -1;
                        if (value == 109)
                        {
                            if (!_released)
                            {
                                // Marshals to the view's dispatcher with BeginInvoke when called
                                // from another thread, otherwise calls directly. This needs View
                                // to be an MMTabPage.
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
                        // Trace: DataSheetOpened then 1005 carrying 117 refreshes with 117 and
                        // clears both flags; without the sheet message the 117 is ignored.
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
                        // The hint is the DataChanged enum value cast to int.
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
                    // Only arms the 117 path.
                    _afterrun = true;
                }
            }
        }


        /// <summary>
        /// Receives 109, 117 or the DataChanged value on the view's dispatcher thread.
        /// </summary>
        public void OnRefresh(int hint)
        {
        }
    }

    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Aerotranresult_TubeLayout")]
    public partial class MMHeatx_Aerotranresult_TubeLayout : MMTabPage
    {
        /// <summary>
        /// Assigns the view model type before loading the XAML.
        /// </summary>
        public MMHeatx_Aerotranresult_TubeLayout()
        {
            ViewModelType = typeof(MMHeatx_Aerotranresult_TubeLayout_ViewModel);
            InitializeComponent();
        }

        protected override bool CanContentZoom
        {
            get { return true; }
        }
    }
}
