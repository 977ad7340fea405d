/*
 * Backs the PSV Home ribbon tab. Its bindable properties pass unit set, design code and the
 * add-device modes through to an IPSVMessager host adapter, and its commands open a form or the
 * host's preference manager. The adapter sits behind a private property whose setter moves the
 * HostDataChangedEvent subscription, and each host change becomes PropertyChanged notifications so
 * bound controls re-read the host values. With no adapter, getters return null or false and
 * setters do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    /// <summary>
    /// Implements PSV Home TabItem that uses Ribbon technology on Infragistics
    /// </summary>
    public partial class PSVHomeRibbon : Infragistics.Windows.Ribbon.RibbonTabItem, System.ComponentModel.INotifyPropertyChanged
    {
        #region fields
        /// <summary>
        /// host shell
        /// </summary>
        private readonly IUnityContainer _container;

        /// <summary>
        /// adapter which interact with host
        /// </summary>
        private IPSVMessager _hostAdapter;
        #endregion

        #region initialization and properties
        /// <summary>
        /// Initialize a new instance of PSVHomeRibbon class
        /// </summary>
        public PSVHomeRibbon(IUnityContainer container, IPSVMessager messager)
        {
            // Both dependencies are required, and a null argument throws ArgumentNullException
            // before any state is set.
            if (container == null)
            { throw new ArgumentNullException("container"); }
            if (messager == null)
            { throw new ArgumentNullException("messager"); }

            _container = container;
            // Assigned through the hostAdapter property rather than the field, so the change-event
            // subscription is made. This happens before InitializeComponent.
            hostAdapter = messager;

            InitializeComponent();
        }

        /// <summary>
        /// Returns a new list on each call holding these five XAML-named controls in this order.
        /// </summary>
        public List<Control> GetQatControls()
        {
            return new List<Control>{
                comboUnitSetPSV,
                tbt_AddPSV,
                tbt_AddRuptureDisk,
                btn_StorageTankProtection,
                comboDesignCodePSV
            };
        }

        private IPSVMessager hostAdapter
        {
            get
            {
                return _hostAdapter;
            }
            set
            {
                // Unsubscribing from the old adapter first leaves only one live subscription.
                // Removing with a new delegate works because delegates with the same target and
                // method compare equal.
                if (_hostAdapter != null)
                {
                    _hostAdapter.HostDataChangedEvent -= new EventHandler(value_PSVGeneralDataChanged);
                }

                _hostAdapter = value;

                if (_hostAdapter != null)
                {
                    _hostAdapter.HostDataChangedEvent += new EventHandler(value_PSVGeneralDataChanged);
                }
            }
        }

        /// <summary>
        /// Raises notifications for the six host-backed properties. PSVUnitSets and PSVDesignCode
        /// come from Common and are not refreshed here.
        /// </summary>
        private void value_PSVGeneralDataChanged(object sender, EventArgs e)
        {
            this.OnPropertyChanged("PSVCurrentUnitSet");
            this.OnPropertyChanged("PSVDefaultDesignCode");
            this.OnPropertyChanged("IsAddingPSV");
            this.OnPropertyChanged("IsAddingPSVEnabled");
            this.OnPropertyChanged("IsAddingRuptureDisk");
            this.OnPropertyChanged("IsAddingRuptureDiskEnabled");
        }

        public List<string> PSVUnitSets
        {
            get
            {
                return Common.UnitSets;
            }
        }

        public string PSVCurrentUnitSet
        {
            get
            {
                // Without an adapter the unit set reads as null and writes are dropped.
                if (hostAdapter == null)
                { return null; }
                return hostAdapter.PSVHostUnitSet;
            }
            set
            {
                if (hostAdapter != null)
                {
                    hostAdapter.PSVHostUnitSet = value;
                }
            }
        }

        public string PSVDefaultDesignCode
        {
            get
            {
                // The null-conditional gives the same null result as the explicit checks in the
                // other getters.
                return hostAdapter?.PSVDefaultDesignCodeString;
            }
            set
            {
                if (hostAdapter != null)
                {
                    hostAdapter.PSVDefaultDesignCodeString = value;
                }
            }
        }

        public List<string> PSVDesignCode
        {
            get
            {
                return Common.DesignCode;
            }
        }

        public bool IsAddingPSV
        {
            get
            {
                if (hostAdapter == null)
                { return false; }
                return hostAdapter.IsAddingPSV;
            }
            set
            {
                if (hostAdapter != null)
                {
                    // Setting PSV mode, on or off, first clears rupture-disk mode, so after this
                    // setter runs rupture-disk mode is off.
                    if (hostAdapter.IsAddingRuptureDisk)
                    { hostAdapter.IsAddingRuptureDisk = false; }
                    hostAdapter.IsAddingPSV = value;
                }
            }
        }

        public bool IsAddingPSVEnabled
        {
            get
            {
                if (hostAdapter == null)
                { return false; }
                // Read-only, because whether adding is allowed is decided by the host.
                return hostAdapter.IsAddingPSVEnabled;
            }
        }

        public bool IsAddingRuptureDisk
        {
            get
            {
                if (hostAdapter == null)
                { return false; }
                return hostAdapter.IsAddingRuptureDisk;
            }
            set
            {
                if (hostAdapter != null)
                {
                    // Mirrors IsAddingPSV: PSV mode is cleared first, so the two add modes are
                    // never left on together by these setters.
                    if (hostAdapter.IsAddingPSV)
                    { hostAdapter.IsAddingPSV = false; }
                    hostAdapter.IsAddingRuptureDisk = value;
                }
            }
        }

        public bool IsAddingRuptureDiskEnabled
        {
            get
            {
                if (hostAdapter == null)
                { return false; }
                return hostAdapter.IsAddingRuptureDiskEnabled;
            }
        }

        #endregion

        #region Command triggered routing
        private DelegateCommand<Object> _psvStorageTankProtectionCommand;
        public ICommand PSVStorageTankProtectionCommand
        {
            get
            {
                // Created on first read and then reused, so every binding gets the same instance.
                // No CanExecute is supplied, so the command is always enabled.
                if (_psvStorageTankProtectionCommand == null)
                {
                    _psvStorageTankProtectionCommand = new DelegateCommand<object>(PSVStorageTankProtectionCommand_Executed);
                }

                return _psvStorageTankProtectionCommand;
            }
        }

        private void PSVStorageTankProtectionCommand_Executed(object arg)
        {
            // PSVApplication is resolved from the container on each execution, then asked to show
            // the form named "PSVStorageTankProtection".
            PSVApplication app = this._container.Resolve<PSVApplication>();
            app.ViewPSVForm("PSVStorageTankProtection");
        }

        private DelegateCommand<Object> _OpenDatabase;
        public ICommand OpenDatabase
        {
            get
            {
                // Created on first read with CanExecuteOpenDatabase, which returns true for any
                // argument.
                if (_OpenDatabase == null)
                {
                    _OpenDatabase = new DelegateCommand<object>(
                        ExecuteOpenDatabase,
                        CanExecuteOpenDatabase);
                }

                return _OpenDatabase;
            }
        }

        /// <summary>
        /// There is no check on this.
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private bool CanExecuteOpenDatabase(Object arg)
        {
            return true;
        }

        /// <summary>
        /// Start to Open database
        /// </summary>
        /// <param name="arg"></param>
        private void ExecuteOpenDatabase(Object arg)
        {
        }

        #endregion

        /// <summary>
        /// Pupose: Property changed event.
        /// </summary>
        /// <param name="propertyName">property name that is changed</param>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #region Preference Manager related
        private DelegateCommand<Object> _psvPreferenceManagerCommand;
        public ICommand PSVPreferenceManagerCommand
        {
            get
            {
                if (_psvPreferenceManagerCommand == null)
                {
                    _psvPreferenceManagerCommand = new DelegateCommand<object>(PSVPreferenceManagerCommand_Executed);
                }

                return _psvPreferenceManagerCommand;
            }
        }

        private void PSVPreferenceManagerCommand_Executed(object arg)
        {
            // Forwards to the host's preference manager only when an adapter is set.
            if (_container != null && hostAdapter != null)
            {
                hostAdapter.PSVPreferenceManager();
            }
        }
        #endregion
    }
}
