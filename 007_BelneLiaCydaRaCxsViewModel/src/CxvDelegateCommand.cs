using Microsoft.Practices.Composite;
using System;
using System.Windows.Input;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// This ICommand's availability can follow a boolean read from a view-model property path. Both
    /// change events keep their handlers in weak collections, so subscribers such as WPF controls
    /// are not held alive by the command.
    /// </summary>
    public class CxvDelegateCommand<T> : ICommand, IActiveAware // ICommand Fail Memory Leak
    {
        private readonly Action<T> _executeMethod;
        private bool _isActive;
        private object _viewModel;
        private string _canExecutePropertyPath;
        private CxvPropertyWatch _canExecutePropertyWatch;
        private bool? _canExecute;
        private CxvWeakEventHandlerCollection _canExecuteValueChanged;
        private EventHandler _canExecutePropertyPath_ValueChangedHandler;
        private CxvWeakEventHandlerCollection _canExecuteChanged;

        #region - v8.1.0.57 - PES SW DEV TDS Pi2412 CanExecutePropertyPath
#pragma warning disable IDE0060 // Remove unused parameter
        #endregion

        /// <summary>
        /// With no view model or path, CanExecuteValue always reports true.
        /// </summary>
        public CxvDelegateCommand(Action<T> executeMethod)
        {
            _executeMethod = executeMethod;
        }

        #region - v8.1.0.57 - PES SW DEV TDS Pi2412 CanExecutePropertyPath
#pragma warning restore IDE0060 // Remove unused parameter

        public CxvDelegateCommand(Action<T> executeMethod, object viewModel, string canExecutePropertyPath)
        {
            _executeMethod = executeMethod;
            _viewModel = viewModel;
            _canExecutePropertyPath = canExecutePropertyPath;
        }
        #endregion

        #region - v8.1.0.57 - PES SW DEV TDS Pi2412 CanExecutePropertyPath
        public bool CanExecuteValue
        {
            get
            {
                // With no binding source configured, the command is always enabled.
                if (_viewModel == null || string.IsNullOrEmpty(_canExecutePropertyPath))
                {
                    return true;
                }
                // The watch is created lazily on first query. The value is cached until the watch
                // reports a dependency change.
                if (_canExecutePropertyWatch == null)
                {
                    _canExecutePropertyWatch = new CxvPropertyWatch();
                    _canExecute = _canExecutePropertyWatch.ResolveBoolean(_viewModel, _canExecutePropertyPath);
                    // The handler comes from a cached property, so the same delegate instance is
                    // later passed to the unsubscribe; a fresh lambda would not be removed.
                    _canExecutePropertyWatch.PropertyDependencyChanged += this.canExecutePropertyPath_ValueChangedHandler; // ICommand Fail Memory Leak, Use of field Added for handle the RAM Memory leak 
                }
                // An unresolved (null) boolean is treated as disabled.
                return _canExecute.HasValue && _canExecute.Value;
            }
        }
        public event EventHandler CanExecuteValueChanged
        {
            add
            {
                // ICommand Fail Memory Leak - Field Changed "Public event" to "private _canExecuteValueChanged"
                _canExecuteValueChanged = CxvWeakEventHandlerCollection.Combine(_canExecuteValueChanged, value);
            }
            remove
            {
                // ICommand Fail Memory Leak - Field Changed "Public event" to "private _canExecuteValueChanged"
                _canExecuteValueChanged = CxvWeakEventHandlerCollection.Remove(_canExecuteValueChanged, value);
            }
        }
        /// <summary>
        /// This drops the cached watch so the next CanExecute query resolves the path again, then
        /// notifies both the ICommand listeners and the CanExecuteValueChanged listeners.
        /// </summary>
        public void ResetCanExecuteValue()
        {
            if (_canExecutePropertyWatch != null)
            {
                // The handler is unsubscribed before the reference is cleared, so the old watch
                // cannot call back into this command.
                _canExecutePropertyWatch.PropertyDependencyChanged -= this.canExecutePropertyPath_ValueChangedHandler; // ICommand Fail Memory Leak, Use of of the field Added for handle the RAM Memory leak 
                _canExecutePropertyWatch = null;
            }
            OnCanExecuteValueChanged();
        }
        protected virtual void OnCanExecuteValueChanged()
        {
            if (_canExecuteChanged != null) // ICommand Fail Memory Leak - Field Changed "Public event" to "_canExecuteChanged"
            {
                CxvWeakEventHandlerCollection.Notify(_canExecuteChanged, this, EventArgs.Empty); // ICommand Fail Memory Leak - Field Changed "Public event" to "_canExecuteChanged"
            }
            if (_canExecuteValueChanged != null)
            {
                CxvWeakEventHandlerCollection.Notify(_canExecuteValueChanged, this, EventArgs.Empty);
            }
        }
        private EventHandler canExecutePropertyPath_ValueChangedHandler
        {
            get
            {
                if (_canExecutePropertyPath_ValueChangedHandler == null)
                {
                    // The lambda is created once and stored, giving a stable delegate identity for
                    // both subscribing and unsubscribing.
                    _canExecutePropertyPath_ValueChangedHandler = (s, e) =>
                    {
                        ResetCanExecuteValue();
                    };
                }
                return _canExecutePropertyPath_ValueChangedHandler;
            }
        }

        #endregion - v8.1.0.57 - PES SW DEV TDS Pi2412 CanExecutePropertyPath

        #region - v8.1.0.57 - PES SW DEV TDS Pi2412 CanExecutePropertyPath
        /// <summary>
        /// The parameter is ignored; availability depends only on the bound path.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return CanExecuteValue;// ICommand Fail Memory Leak, return name changed to CanExecuteValue from _canExecute
        }
        #endregion

        #region - v8.1.0.57 - PES SW DEV TDS Pi2412 CanExecutePropertyPath
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // ICommand Fail Memory Leak, Field changed to private _canExecuteChanged from public event, field is used for Add/Remove
                _canExecuteChanged = CxvWeakEventHandlerCollection.Combine(_canExecuteChanged, value);
            }
            remove
            {
                // ICommand Fail Memory Leak, Field changed to private _canExecuteChanged from public event, field is used for Add/Remove
                _canExecuteChanged = CxvWeakEventHandlerCollection.Remove(_canExecuteChanged, value);
            }
        }
        #endregion

        #region - v8.1.0.57 - PES SW DEV TDS Pi2412 CanExecutePropertyPath
        public void Execute(object parameter)
        {
            if (_executeMethod == null)
            {
                return;
            }
            // The cast throws if the parameter is not a T. A null parameter throws when T is a
            // value type.
            _executeMethod((T)parameter);
        }
        /// <summary>
        /// Setting IsActive raises IsActiveChanged only when the value actually changes.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnIsActiveChanged();
                }
            }
        }
        /// <summary>
        /// Unlike the other two events, this one is an ordinary strong event.
        /// </summary>
        public event EventHandler IsActiveChanged;
        protected virtual void OnIsActiveChanged()
        {
            if (IsActiveChanged != null)
            {
                IsActiveChanged(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
