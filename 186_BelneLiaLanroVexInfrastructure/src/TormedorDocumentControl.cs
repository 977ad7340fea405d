namespace BelneLia.LanroVex.Infrastructure
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Xps;

    using BelneLia.Visualisation.CommonShell;

    using Infragistics.Windows.DockManager;

    using Microsoft.Practices.Unity;
    using Microsoft.Practices.Composite.Events;
    using System.Windows.Threading;

    /// <summary>
    /// Custom document model control
    /// </summary>
    public class TormedorDocumentControl : ScreenDocumentControl, IPrintSupport
    {
        /// <summary>
        /// Time of TormedorDocumentControl closing
        /// </summary>
        private DateTime _closingTime;
        /// <summary>
        /// Whether this instance is active or not
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Gets the ActiveDocument which can be current Form, Us or Ue editor.
        /// </summary>
        public ITormedorDocument ActiveDocument
        {
            get
            {
                // Returns null instead of throwing when no container is set yet or no application
                // is registered with it.
                if (this.UnityContainer != null)
                {
                    var app = this.UnityContainer.Resolve<ITormedorApplication>();

                    if (app != null)
                    {
                        return app.ActiveDocument;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Whether current document is active or not
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }

            private set
            {
                bool oldValue = _isActive;
                // Only a real change reaches OnIsActiveChanged, so overrides never see equal old
                // and new values, and repeated calls with the same flag do nothing.
                if (value != oldValue)
                {
                    _isActive = value;
                    this.OnIsActiveChanged(oldValue, _isActive);
                }
            }
        }

        /// <summary>
        /// Called when [is active changed].
        /// </summary>
        /// <param name="oldValue">if set to <c>true</c> [old value].</param>
        /// <param name="newValue">if set to <c>true</c> [new value].</param>
        protected virtual void OnIsActiveChanged(bool oldValue, bool newValue)
        {
        }

        /// <summary>
        /// Set the is active status of this document.
        /// </summary>
        /// <param name="isActive">Is activex flag</param>
        public void SetIsActiveStatus(bool isActive)
        {
            // Goes through the private setter so the change hook runs; this is the only way
            // outside callers can change the flag.
            this.IsActive = isActive;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TormedorDocumentControl"/> class.
        /// </summary>
        public TormedorDocumentControl()
            : base()
        {
            this.AllowDocking = true;

            // To measure the form with open time.
            if (SystemEnvironment.ApplicationSettings.ShouldLogFormOpenTimeAtStatusBar)
            {
                // Queued at Input priority, which is below Render and Loaded, so it runs after the
                // pending layout and render work. DateTime.Now is evaluated here and passed in, so
                // the span runs from construction to when the dispatcher reaches this item.
                System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke((Action<DateTime>)(delegate(DateTime timeBefore)
                    {
                            // Example: created at 10:00:00.000 and run at 10:00:00.420 gives 420
                            // ms.
                            double milliseconds = (DateTime.Now - timeBefore).TotalMilliseconds;
                            string msg = string.Format("{0}'s loading time (ms): {1}", this.Header, milliseconds);
                            // The container is resolved when the delegate runs, so UnityContainer
                            // must be set by then or this line throws.
                            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdateStatusTextEvent>().Publish(new UpdateStatusTextEventArgs(msg));
                    }),
                    DispatcherPriority.Input,
                    new object[] { DateTime.Now });
            }

            // allow the screen close window
            this.Dispatcher.BeginInvoke((Action)ResetParentCloseAction, System.Windows.Threading.DispatcherPriority.Render);
        }

        /// <summary>
        /// Lets the parent pane remove itself when it is closed.
        /// </summary>
        private void ResetParentCloseAction()
        {
            // allow close pane directly
            ContentPane parentPane = this.Parent as ContentPane;
            // Parent is still null inside the constructor, so this check is queued to the
            // dispatcher at Render priority, by which time the hosting pane may be assigned; a
            // parent that is not a ContentPane is left alone.
            if (parentPane != null)
            {
                // With RemovePane, closing the pane removes it from the dock manager.
                parentPane.CloseAction = PaneCloseAction.RemovePane;
            }
        }

        /// <summary>
        /// Records the time the form starts closing.
        /// </summary>
        /// <param name="args">the CancelEvent</param>
        protected override void OnClosing(CancelEventArgs args)
        {
            if (SystemEnvironment.ApplicationSettings.ShouldLogFormOpenTimeAtStatusBar)
            {
                // Set only under the same setting that OnClosed checks; if the setting turns on
                // between the two calls, the unset field makes the reported span start at
                // DateTime.MinValue.
                _closingTime = DateTime.Now;
            }
            base.OnClosing(args);
        }

        /// <summary>
        /// To measure the form with close time.
        /// </summary>
        /// <param name="eventArgs">not used</param>
        protected override void OnClosed(EventArgs eventArgs)
        {
            // Base runs first, so the measured span includes its close work.
            base.OnClosed(eventArgs);

            // To measure the form with close time.
            if (SystemEnvironment.ApplicationSettings.ShouldLogFormOpenTimeAtStatusBar)
            {
                // Example: closing started at 10:00:05.000 and this runs at 10:00:05.130, giving
                // 130 ms.
                double milliseconds = (DateTime.Now - _closingTime).TotalMilliseconds;
                string msg = string.Format("{0}'s closing time (ms): {1}", this.Header, milliseconds);
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdateStatusTextEvent>().Publish(new UpdateStatusTextEventArgs(msg));
            }
        }

        /// <summary>
        /// This screen cannot be replaced by another screen.
        /// </summary>
        /// <returns>Always false</returns>
        public override bool CanReplaceScreen()
        {
            // Never allows replacement; a derived screen must override this to allow it.
            return false;
        }

        #region IPrintSupport implementation

        /// <summary>
        /// Gets a value indicating whether the current document can be previewed.
        /// </summary>
        public virtual bool CanPrintPreview
        {
            get
            {
                // All print members default to off or to the unified path; derived documents
                // override the ones they support.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the current document can be printed.
        /// </summary>
        public virtual bool CanPrint
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Generates pages for printing/preview.
        /// </summary>
        /// <param name="availablePrintSize">Available print size</param>
        /// <returns>Pages to be printed/previewed</returns>
        public virtual IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
        {
            // Returns null, not an empty sequence, for documents that do not print.
            return null;
        }

        /// <summary>
        /// Performs a custom print preview.
        /// </summary>
        /// <returns>Should return false always so that unified print preview is done.</returns>
        public virtual bool DoCustomPrintPreview()
        {
            return false;
        }

        /// <summary>
        /// Performs a custom print.
        /// </summary>
        /// <returns>Should return false always so that unified print is done.</returns>
        public virtual bool DoCustomPrint()
        {
            return false;
        }

        /// <summary>
        /// Performs a custom page setup.
        /// </summary>
        /// <returns>Return false to use unified page setup</returns>
        public virtual bool DoCustomPrintSetup()
        {
            return false;
        }

        #endregion

        /// <summary>
        /// Determines whether the specified main node path is existing.
        /// </summary>
        /// <param name="container">The unity container.</param>
        /// <param name="mainNodePath">The main node path.</param>
        /// <returns>
        ///   <c>true</c> if node is existing; otherwise, <c>false</c>
        /// </returns>
        public static bool IsMainNodeExisting(IUnityContainer container, string mainNodePath)
        {
            // container must not be null; it is used without a check.
            var app = container.Resolve<ITormedorApplication>();

            // Uses the application's active document, not any particular control.
            if (app != null && app.ActiveDocument != null)
            {
                BelneLia.CydaRa.CxsCase cxsCase = app.ActiveDocument.Case;
                if (cxsCase != null)
                {
                    try
                    {
                        // Any result other than null or DBNull counts as an existing node,
                        // whatever its value.
                        object ret = cxsCase.InvokeAction(
                            "Top.appModelV8.Custom Actions",
                            "HappNode",
                            new object[] { mainNodePath });
                        if (ret != null && ret != DBNull.Value)
                        {
                            return true;
                        }
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {
                        // A COM failure from the case is reported as a missing node; other
                        // exceptions still reach the caller.
                        return false;
                    }
                }
            }

            return false;
        }
    }
}
