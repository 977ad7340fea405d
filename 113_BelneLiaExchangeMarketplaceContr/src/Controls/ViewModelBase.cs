/*
 * Base for view models that raises PropertyChanged for named properties and offers a cached check
 * for running inside a designer. Derived classes call RaisePropertyChanged after changing a
 * property. It first checks by reflection that the name exists on the runtime type and throws if
 * it does not.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    ///     This class allows derived classes to be of type ViewModelBase,
    ///     to support Blend interactivity, commands, messenger, IOC,
    ///     and ObservableObject.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all view models; null means the check has not run yet.
        /// </summary>
        private static bool? _isInDesignMode;

        #region Public Events

        /// <summary>
        ///     Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion // Public Events 

        #region Public Properties

        /// <summary>
        ///     Returns whether the object is in design mode, avoiding 
        ///     usage of the Blend design mode bug. 
        /// <see href="https://mnm.codeplex.com/SourceControl/BrowseLatest/Main/GalaSoft.MvvmLight/GalaSoft.MvvmLight.WP71/ViewModelBase.cs">ref</see>
        /// </summary>
        public static bool IsInDesignMode
        {
            get
            {
                if (!_isInDesignMode.HasValue)
                {
                    // Reads the default value of the design-mode property registered for
                    // FrameworkElement, which gives the designer state without needing an element
                    // instance.
                    _isInDesignMode =
                        (bool) DependencyPropertyDescriptor
                            .FromProperty(DesignerProperties.IsInDesignModeProperty, typeof (FrameworkElement))
                            .Metadata.DefaultValue;

                    // If that reports false, a process name starting with "devenv", compared
                    // case-sensitively, also counts as design mode.
                    if (!_isInDesignMode.Value)
                    {
                        // fallback check
                        if (Process.GetCurrentProcess()
                            .ProcessName.StartsWith("devenv", StringComparison.Ordinal))
                        {
                            _isInDesignMode = true;
                        }
                    }
                }
                // The first answer is kept for the life of the process, and later calls do not
                // check again.
                return _isInDesignMode.Value;
            }
        }

        #endregion // Public Properties

        #region Raise Property Change

        /// <summary>
        /// [lookup MSDN section]
        /// Raises a change notification for the specified property.
        /// This is used from this base class only and not the derived
        /// classes.  The UI listens for the property changed event
        /// so it knows when to update.
        ///
        /// Presumes you are using either LINQ or System.Reflection
        /// to obtain a reference to the propertyName "string".  If you
        /// do not, this method throws an argument exception saying
        /// the property does not exist.
        ///
        /// see: http://support.microsoft.com/kb/292048/en-us
        /// </summary>
        /// <param name="propertyName">The name(string) of the property that has a new value.</param>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // GetProperty with only a name finds public properties only, so a misspelled or
            // non-public name throws here; a null name throws from GetProperty itself.
            if (GetType().GetProperty(propertyName) == null)
            {
                throw new ArgumentException("Property not found", propertyName);
            }

            // The delegate is copied to a local so an unsubscribe on another thread between the
            // check and the call cannot leave it null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion // Raise Property Change
    }
}
