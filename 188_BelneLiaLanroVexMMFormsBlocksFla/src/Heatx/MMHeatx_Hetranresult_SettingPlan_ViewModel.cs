/*
 * Decides from three watched case values whether the tab page should host a control built by an
 * exchanger-design factory for the keys "SettingPlan" and "Tasc", and keeps that decision current.
 * OnUpdateData creates the watch once and makes the first decision. _watch_ValuesChanged repeats
 * the decision on each change and creates or disposes the hosted content. OnViewChanged rebuilds
 * the content when a view arrives while MHetranBrowserVisible is Visible. Case_Message tracks a
 * clear, run and done cycle in two flags and routes each step to OnRefresh on the view's thread,
 * and Unload detaches and disposes everything.
 */
using System;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using Belnelia.ExchangerDesign.Infrastructure;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_Hetranresult_SettingPlan_ViewModel : MMTabPageViewModel
    {
        #region private variable
        /// <summary>
        /// Set by any Lumped, Calculation or Flowsheeting message; a later Done status refreshes
        /// only while this is true, and then clears it.
        /// </summary>
        private bool _afterrun;
        /// <summary>
        /// Set after the first Clear status or Mark message refreshes, so repeats are ignored until
        /// a Done status after a run resets it.
        /// </summary>
        private bool _released;
        private ICxsDataWatch _watch;
        #endregion

        #region Method

        #region Override Propoerty and Method
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Gated by IsInitialUpdate so later updates add no further watches or handlers.
            if (IsInitialUpdate)
            {
                _watch = ResolvedCxsProvider.CreateWatch();
                // The order of these three calls fixes the indexes read below: 0 is the mode, 1 is
                // EDRBLK.4, 2 is the input file.
                _watch.AddWatch(ExpandDataPath("@main.Input.MODE"), "value");
                _watch.AddWatch(ExpandDataPath("@main.Output.EDRBLK.4"), "value");
                _watch.AddWatch(ExpandDataPath("@main.Input.INPUT_FILE"), "value");

                object[] values = null;
                try
                {
                    values = _watch.Values;
                    // Subscribed before the checks below, so a case that fails them now can still
                    // show the control after a later change; it is not subscribed if reading
                    // Values throws.
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
                catch (Exception)
                {
                    return;
                }

                if (values == null || values.Length < 3)
                {
                    return;
                }

                // Each failing check from here leaves MHetranBrowserVisible at its Collapsed
                // default and skips the Case.Message subscription.
                if (CxsConverter.ValueToString(values[0]) != "TASCPLUS-RIG")
                {
                    return;
                }
                if (CxsConverter.ValueToInt32(values[1]) != 1)
                {
                    return;
                }

                // Trimmed so a padded path still passes the extension and existence checks.
                string edrfile = (CxsConverter.ValueToString(values[2])).Trim();
                if (edrfile == "")
                {
                    return;
                }

                // The length test keeps Substring from throwing on short paths: "a.edr" yields
                // ".edr", upper-cased to ".EDR", and passes, while "x.e" is rejected before
                // Substring runs.
                if (edrfile.Length < 4 || edrfile.Substring(edrfile.Length - 4).ToUpper() != ".EDR")
                {
                    return;
                }

                if (!System.IO.File.Exists(edrfile))
                {
                    return;
                }

                // No content is created here; _watch_ValuesChanged and OnViewChanged build it when
                // a view is present.
                MHetranBrowserVisible = System.Windows.Visibility.Visible;
                // Case.Message is hooked only when every check above passed.
                ResolvedCxsProvider.Case.Message += Case_Message;
            }
        }

        /// <summary>
        /// Recomputes the visibility from the current watch values and, only when it differs from
        /// the property, stores it and creates or removes the hosted control.
        /// </summary>
        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            // Starts as Hidden rather than the field's Collapsed default, so a first failing
            // change after load still differs (Collapsed against Hidden) and takes the clearing
            // branch.
            System.Windows.Visibility mHetranBrowserVisible = System.Windows.Visibility.Hidden;
            object[] values = null;
            try
            {
                values = _watch.Values;
            }
            catch (Exception)
            {
                // A read failure leaves both the property and the content unchanged.
                return;
            }

            if (values == null || values.Length < 3)
            {
                return;
            }

            if (CxsConverter.ValueToString(values[0]) == "TASCPLUS-RIG")
            {
                if (CxsConverter.ValueToInt32(values[1]) == 1)
                {
                    string edrfile = (CxsConverter.ValueToString(values[2])).Trim();
                    // The same four checks as OnUpdateData; && short-circuits, so Substring runs
                    // only once the path has at least four characters.
                    if (edrfile != "" && edrfile.Length >= 4 && edrfile.Substring(edrfile.Length - 4).ToUpper() == ".EDR" && System.IO.File.Exists(edrfile))
                    {
                        mHetranBrowserVisible = System.Windows.Visibility.Visible;
                    }
                }

            }
            // Equal values skip all work, so repeated change events do not rebuild the control.
            if (mHetranBrowserVisible != MHetranBrowserVisible)
            {
                MHetranBrowserVisible = mHetranBrowserVisible;

                if (MHetranBrowserVisible == System.Windows.Visibility.Visible)
                {
                    if (View != null)
                    {
                        try
                        {
                            IExchangerDesignFactory factory = UnityContainer.Resolve<IExchangerDesignFactory>();

                            if (factory != null)
                            {
                                try
                                {
                                    FrameworkElement element = factory.CreateUserControl("SettingPlan", "Tasc", ExpandDataPath("@main"), false);
                                    (View as MMHeatx_Hetranresult_SettingPlan).Content = element;
                                }
                                catch (Exception)
                                {
                                    // Only a CreateUserControl failure reverts to Collapsed, so
                                    // the next passing change differs again and retries; a failure
                                    // in Resolve is swallowed and leaves the property Visible.
                                    MHetranBrowserVisible = System.Windows.Visibility.Collapsed;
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
                    // Hidden or Collapsed: dispose the hosted control if it is IDisposable, then
                    // detach it from the page.
                    if (View != null)
                    {
                        IDisposable content = (View as MMHeatx_Hetranresult_SettingPlan).Content as IDisposable;
                        if (content != null)
                        {
                            content.Dispose();
                        }
                        (View as MMHeatx_Hetranresult_SettingPlan).Content = null;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the hosted control for a newly attached view when the decision is already
        /// Visible, with the same failure handling as _watch_ValuesChanged.
        /// </summary>
        protected override void OnViewChanged()
        {
            base.OnViewChanged();

            if (View != null && MHetranBrowserVisible == System.Windows.Visibility.Visible)
            {
                try
                {
                    IExchangerDesignFactory factory = UnityContainer.Resolve<IExchangerDesignFactory>();

                    if (factory != null)
                    {
                        try
                        {
                            FrameworkElement element = factory.CreateUserControl("SettingPlan", "Tasc", ExpandDataPath("@main"), false);
                            (View as MMHeatx_Hetranresult_SettingPlan).Content = element;
                        }
                        catch (Exception)
                        {
                            MHetranBrowserVisible = System.Windows.Visibility.Collapsed;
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
                // Watch callbacks are stopped first so none arrive while the content is being
                // disposed.
                _watch.ValuesChanged -= _watch_ValuesChanged;
                _watch.Unload();
                // Nulling the watch makes a second Unload skip this block.
                _watch = null;
            }

            // Runs unconditionally, although OnUpdateData adds this handler only on its passing
            // path.
            ResolvedCxsProvider.Case.Message -= Case_Message;
            if (View != null)
            {
                IDisposable content = (View as MMHeatx_Hetranresult_SettingPlan).Content as IDisposable;
                if (content != null)
                {
                    content.Dispose();
                }
                (View as MMHeatx_Hetranresult_SettingPlan).Content = null;
            }

            try
            {
                // Exceptions from the base teardown are swallowed so Unload always returns.
                base.Unload();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Walks the messages in order, so one batch can release, mark a run and finish: Clear
        /// status, then Calculation, then Done refreshes twice and ends with both flags false.
        /// </summary>
        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            int hint = 0;

            foreach (var message in e.Messages)
            {
                if (message.MessageType == CxsMessageType.CASE)
                {
                    if (message.Number == (int)CxsCaseMessageNumber.NewStatus)
                    {
                        // The hint is the first data item; empty data gives -1.
                        hint = (message.MessageData.Count > 0 ? (int)message.MessageData[0] : -1);
                        // Clear refreshes once per cycle; _released blocks repeats until a Done
                        // after a run resets it.
                        if (hint == (int)CxsCaseMessageHint.Clear && !_released)
                        {
                            // Case messages can come from another thread; work is marshalled to
                            // the view's dispatcher. With no view attached, the work runs in place.
                            if (View != null && (View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                            {
                                (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(OnRefresh), new object[]
                                {
                                    hint
                                });
                            }
                            else
                            {
                                OnRefresh(hint);
                            }
                            _released = true;
                        }
                        else if (hint == (int)CxsCaseMessageHint.Done && _afterrun)
                        {
                            if (View != null && (View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                            {
                                (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(OnRefresh), new object[]
                                {
                                    hint
                                });
                            }
                            else
                            {
                                OnRefresh(hint);
                            }
                            // Resetting both flags re-arms the Clear and Mark refresh for the next
                            // cycle.
                            _afterrun = false;
                            _released = false;
                        }
                    }
                }
                else if (message.MessageType == CxsMessageType.Mark)
                {
                    // Mark shares the _released gate with the Clear status, so whichever comes
                    // first is the only one refreshed.
                    if (!_released)
                    {
                        // The message type value itself becomes the hint that OnRefresh compares
                        // with CxsCaseMessageHint.Mark.
                        hint = (int)message.MessageType;

                        if (View != null && (View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                        {
                            (View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(OnRefresh), new object[]
                            {
                                hint
                            });
                        }
                        else
                        {
                            OnRefresh(hint);
                        }
                        _released = true;
                    }
                }
                else if (message.MessageType == CxsMessageType.Lumped ||
                         message.MessageType == CxsMessageType.Calculation ||
                         message.MessageType == CxsMessageType.Flowsheeting)
                {
                    // Records that a run happened so the next Done status refreshes.
                    _afterrun = true;
                }

            }
        }

        /// <summary>
        /// Target of every refresh from Case_Message, called directly or through the view's
        /// Dispatcher.BeginInvoke; returns early for Clear and Mark hints.
        /// </summary>
        public void OnRefresh(int hint)
        {
            if (hint == (int)CxsCaseMessageHint.Clear || hint == (int)CxsCaseMessageHint.Mark)
            {
                return;
            }
        }

        /// <summary>
        /// Shared decision read by _watch_ValuesChanged and OnViewChanged; the setter raises
        /// PropertyChanged on every assignment, even of the same value.
        /// </summary>
        public Visibility MHetranBrowserVisible
        {
            get { return _mHetranBrowserVisible; }
            set
            {
                _mHetranBrowserVisible = value;
                OnPropertyChanged("MHetranBrowserVisible");
            }
        }
        /// <summary>
        /// Collapsed until the checks in OnUpdateData or _watch_ValuesChanged pass.
        /// </summary>
        private System.Windows.Visibility _mHetranBrowserVisible = System.Windows.Visibility.Collapsed;

        #endregion


        #endregion
    }
}
