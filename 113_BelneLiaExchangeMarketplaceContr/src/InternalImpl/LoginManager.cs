/*
 * Tracks login state for each owning control, keeping one manager per owner key in a shared static
 * registry. Login runs synchronously through a credential popup, while LoginAsychronized queues a
 * background worker that tries stored credentials; the background result arrives through the
 * container's OnWorkCompleted event. Both paths reach the same completion handler, which on
 * success marks every other registered manager logged in and then raises OnLoginCompleted.
 * Managers hook the container's events when built and unhook them in Dispose, which
 * GetLoginManagerInstance calls when replacing an owner's earlier instance.
 */
using BelneLia.Exchange.Downloader;
using System;
using System.Collections.Generic;
using System.Windows;
using WindowHelper = BelneLia.Exchange.WinClientAuthenticationUtil.WindowWrapper;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    public class LoginManager : IDisposable
    {
        /// <summary>
        /// Supplies the owner key through WhoIsOwner, the parent for the popup, and the
        /// BackgroundManager checked for a running login.
        /// </summary>
        private IMainControl _IMainControl;
        private bool _IsLoggedIn;
        public bool IsLoggedIn { get { return this._IsLoggedIn; } }
        private BackgoundThreadContainer _BackgroundManager;
        /// <summary>
        /// Keyed by the owner's WhoIsOwner string, so each key holds at most one manager.
        /// </summary>
        private static Dictionary<string, LoginManager> _LoginManagers = new Dictionary<string, LoginManager>();
        private event WorkerDoWorkCompleted _EventLoginComplete = null;
        public event WorkerDoWorkCompleted OnLoginCompleted
        {
            add
            {
                _EventLoginComplete += value;
            }
            remove
            {
                _EventLoginComplete -= value;
            }
        }

        public Action LogoutCompletedAction { get; set; }

        /// <summary>
        /// A null backManager leaves no events hooked, and LoginAsychronized then does nothing.
        /// </summary>
        private LoginManager(IMainControl mainUI, BackgoundThreadContainer backManager)
        {
            if (mainUI == null)
            {
                throw new ArgumentNullException("mainUI");
            }
            _IMainControl = mainUI;
            _BackgroundManager = backManager;
            if (_BackgroundManager != null)
            {
                _BackgroundManager.DoWork += BackgroundManager_DoWork;
                _BackgroundManager.OnWorkCompleted += BackgroundManager_OnWorkCompleted;
            }
        }

        /// <summary>
        /// An existing manager for the same key is disposed and removed before a new one is added,
        /// so each call returns a fresh instance with _IsLoggedIn false.
        /// </summary>
        public static LoginManager GetLoginManagerInstance(IMainControl ownerUI, BackgoundThreadContainer backManger)
        {
            LoginManager Manager = null;
            string strKey = ownerUI.WhoIsOwner.ToString();
            if (_LoginManagers.ContainsKey(strKey))
            {
                Manager = _LoginManagers[strKey];
                Manager.Dispose();
                _LoginManagers.Remove(strKey);
            }
            Manager = new LoginManager(ownerUI, backManger);
            _LoginManagers.Add(strKey, Manager);
            return Manager;
        }

        public bool Login()
        {
            // While the owner's login worker is busy, this shows a message and returns false
            // instead of starting a second attempt.
            if (_IMainControl.BackgroundManager != null && _IMainControl.BackgroundManager.IsBusy(WorkerName.BackgroundWorkerLogin))
            {
                string text = Resource.ResourceLoader.LoadString("Message_LoggingInWait");
                string message = Resource.ResourceLoader.LoadString("Information");
                MessageBox.Show(text, message, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            if (!_IsLoggedIn)
            {
                WindowHelper windowWrapper = new WindowHelper(_IMainControl.MainControl);
                // Blocks until the credential popup, parented to the main control, returns a
                // result.
                _IsLoggedIn = LoginHelper.TryToLoginWithPopupCredential(windowWrapper);
                // Calls the completion handler directly with login-worker arguments, so
                // propagation and OnLoginCompleted happen as on the background path, even when the
                // popup login failed.
                BackgroundManager_OnWorkCompleted(new RunWorkerCompletedEventArgsEx()
                {
                    Error = "",
                    Result = null,
                    Cancelled = false,
                    WhichWorker = WorkerName.BackgroundWorkerLogin
                });
            }
            return _IsLoggedIn;
        }

        public Action LogoutUIRefreshAction { get; set; }
        /// <summary>
        /// Calls LoginHelper.LogOut once, then clears the flag on every registered manager, not
        /// just this one.
        /// </summary>
        public static void Logout()
        {
            LoginHelper.LogOut();
            LoginManager Manager = null;
            foreach (string strKey in _LoginManagers.Keys)
            {
                Manager = _LoginManagers[strKey];
                Manager._IsLoggedIn = false;
            }
        }

        /// <summary>
        /// DoWork runs the stored-credential attempt, and OnWorkCompleted then propagates the
        /// result.
        /// </summary>
        public void LoginAsychronized()
        {
            if (_BackgroundManager != null)
            {
                _BackgroundManager.RunWorkerAsynchronized(WorkerName.BackgroundWorkerLogin, new object());
            }
        }

        private void BackgroundManager_OnWorkCompleted(RunWorkerCompletedEventArgsEx e)
        {
            if (e.WhichWorker == WorkerName.BackgroundWorkerLogin)
            {
                // A successful login is copied to every other registered owner, so all owners
                // share one session state.
                if (_IsLoggedIn)
                {
                    LoginManager Manager = null;
                    if (_LoginManagers != null)
                    {
                        foreach (string strKey in _LoginManagers.Keys)
                        {
                            if (strKey != _IMainControl.WhoIsOwner.ToString())
                            {
                                Manager = _LoginManagers.ContainsKey(strKey) ? _LoginManagers[strKey] : null;
                                Manager._IsLoggedIn = true;
                            }
                        }
                    }
                }
                // This event fires on failure as well as success, so handlers should check
                // IsLoggedIn.
                if (_EventLoginComplete != null)
                {
                    _EventLoginComplete(e);
                }
            }
        }

        private void BackgroundManager_DoWork(DoWorkEventArgsEx e)
        {
            // When a login already succeeded, this skips the stored-credential attempt.
            if (e.WhichWorker == WorkerName.BackgroundWorkerLogin && !_IsLoggedIn)
            {
                _IsLoggedIn = LoginHelper.TryToLoginWithStoredCredential();
            }
        }

        /// <summary>
        /// Only detaches the event handlers and leaves the registry entry in place.
        /// </summary>
        public void Dispose()
        {
            if (_BackgroundManager != null)
            {
                _BackgroundManager.DoWork -= BackgroundManager_DoWork;
                _BackgroundManager.OnWorkCompleted -= BackgroundManager_OnWorkCompleted;
            }
        }
    }
}
