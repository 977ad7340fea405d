/*
 * Sends a moniker and message pair to the simulation viewable identified by Handle, which it looks
 * up through an IHysysViewableCreator resolved from Container. CanExecute reads a real value named
 * by EnabledMoniker from that same viewable; a nonzero value enables the command unless
 * EnableOnFalse inverts the test. Execute can ask for confirmation first, sends the message, then
 * updates the main window's multi-case button. IsActiveChanged fires only when IsActive actually
 * changes. Dispose clears Container, so CanExecute with an EnabledMoniker set, and Execute, must
 * not run after it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Unity;

namespace BelneLia.RensaVex.Infrastructure
{
    public class HysysMessageCommand : ICommand, IActiveAware, IDisposable
    {
        public HysysMessageCommand(IUnityContainer container, long handle, string moniker, string message, string popupMsg = "")
        {
            Container = container;
            this.Handle = handle;
            Moniker = moniker;
            Message = message;
            // Defaults: the command is enabled by a nonzero value and is not disabled by the
            // environment.
            EnableOnFalse = false;
            IsDisabledInEnvironment = false;
            PopUpMsg = popupMsg;
        }

        public string PopUpMsg { get; set; }

        public long Handle { get; set; }

        public string Moniker { get; set; }

        public string Message { get; set; }

        public string EnabledMoniker { get; set; }

        public bool EnableOnFalse { get; set; }

        public IUnityContainer Container { get; set; }

        public bool IsHydraulicsSheet { get; set; }

        public bool IsDisabledInEnvironment { get; set; }

        private bool _isActive = true;

        public bool CanExecute(object parameter)
        {
            // This flag overrides every other rule.
            if (IsDisabledInEnvironment)
            {
                return false;
            }

            // This check comes before the hydraulics rule, so CombineSelectionIntoSubflowsheet
            // stays enabled on a hydraulics sheet when no EnabledMoniker is set.
            if (string.IsNullOrEmpty(EnabledMoniker))
            {
                return true;
            }

            if (Message == "CombineSelectionIntoSubflowsheet" && IsHydraulicsSheet)
            {
                return false;
            }

            // The stripped moniker is written back to the property, so ":Flag" becomes "Flag" and
            // later calls skip this step.
            if (EnabledMoniker.StartsWith(":"))
            {
                EnabledMoniker = EnabledMoniker.Substring(1);
            }


            double varValue;
            varValue= Container.Resolve<IHysysViewableCreator>().GetViewableFromHandle(Handle).GetRealValue(EnabledMoniker);

            // For example, a value of 0 enables the command when EnableOnFalse is true, and a
            // value of 2.5 enables it when EnableOnFalse is false.
            if (EnableOnFalse)
            {
                return varValue == 0;                
            }
            else
            {
                return varValue != 0 ;
            }            
        }

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }
        }

        public virtual void Execute(object parameter)
        {
            var hysysViewableService = Container.Resolve<IHysysViewableCreator>();
            var viewable = hysysViewableService.GetViewableFromHandle(Handle);

            // Like EnabledMoniker, the stored values are overwritten without the leading colon, so
            // the comparison below sees the stripped Message.
            if (Moniker.StartsWith(":"))
            {
                Moniker = Moniker.Substring(1);
            }

            if (Message.StartsWith(":"))
            {
                Message = Message.Substring(1);
            }

            // Confirmation happens only when PopUpMsg is set and the message is AutoPositionAll;
            // answering No returns before anything is sent.
            if (!string.IsNullOrEmpty(PopUpMsg))
            {
                var win = Container.Resolve<IShellMainWindow>() as Window;
                if (Message == "AutoPositionAll")
                {
                    if (MessageBox.Show(win, PopUpMsg, "Process Simulator", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                }
            }

            viewable.SendMessage(Moniker, Message);
            // The call is bound at run time, so the resolved window must expose
            // UpdateMultiCaseProjectButton.
            dynamic mainwin = Container.Resolve<IShellMainWindow>();
            if (mainwin != null )
            {
                mainwin.UpdateMultiCaseProjectButton(true);
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // Setting the current value again raises no event.
                if (_isActive != value)
                {
                    _isActive = value;
                    OnIsActiveChanged();
                }
            }
        }

        public event EventHandler IsActiveChanged;

        protected virtual void OnIsActiveChanged()
        {
            if (IsActiveChanged != null)
            {
                this.IsActiveChanged(this, EventArgs.Empty);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only the container reference is released; with disposing false nothing happens.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                Container = null;
            }
        }

        #endregion
    }
}
