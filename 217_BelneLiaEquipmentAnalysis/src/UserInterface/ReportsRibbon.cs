/*
 * A reports ribbon whose buttons are enabled through bindings to this class's own properties. The
 * constructor checks its dependencies, builds the XAML parts, binds the buttons and picks the
 * group caption from the host type. The caller sets RowNum, PSVCase and IsTank. The IsTank setter
 * raises change notifications, and the bindings then re-read the enabled state. Of the button
 * handlers, only the relief-load click does any work: it builds a key list and asks the case to
 * show a report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    public partial class ReportsRibbon : XamRibbon, INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// Both arguments are checked before any UI is built, so a null throws
        /// ArgumentNullException and no ribbon is created.
        /// </summary>
        public ReportsRibbon(IUnityContainer container, IPSVMessager messager)
        {
            if (container == null)
                throw new ArgumentNullException(nameof(container));

            if (messager == null)
                throw new ArgumentNullException(nameof(messager));

            _container = container;
            hostAdapter = messager;

            // This must run before the bindings because btnCalculationSheet and the other button
            // fields are created here.
            InitializeComponent();

            // A one-way binding with this ribbon as Source; it updates only when OnPropertyChanged
            // raises the exact property name.
            var binding = new Binding
            {
                Source = this,
                Path = new PropertyPath(nameof(CalculationIsEnabled)),
                Mode = BindingMode.OneWay
            };
            BindingOperations.SetBinding(btnCalculationSheet, IsEnabledProperty, binding);

            // One binding object serves three buttons, so relief load, line sizing and equivalent
            // length are all disabled together whenever IsTank is true.
            binding = new Binding
            {
                Source = this,
                Path = new PropertyPath(nameof(ReliefLoadIsEnabled)),
                Mode = BindingMode.OneWay
            };
            BindingOperations.SetBinding(btnReliefLoad, IsEnabledProperty, binding);
            BindingOperations.SetBinding(btnLineSizing, IsEnabledProperty, binding);
            BindingOperations.SetBinding(btnEquivLength, IsEnabledProperty, binding);

            if (messager != null)
            {
                // The comparison is ordinal and case-sensitive, so only the exact host type
                // "LANROVEX" gets the alternate group caption.
                if (String.Equals(messager.PSVHostType, "LANROVEX"))
                {
                    ribbonGroupReports.Caption = PSVControlResources.FormResource.PSVBuiltInReports_APlus;
                }
                else
                {
                    // Every other host type, including a null PSVHostType, gets the default
                    // caption.
                    ribbonGroupReports.Caption = PSVControlResources.FormResource.PSVBuiltInReports;
                }
            }
        }

        #endregion Constructors

        #region Private Variables

        private readonly IUnityContainer _container;
        private IPSVMessager _hostAdapter;
        /// <summary>
        /// When RowNum is null, the relief-load click does nothing.
        /// </summary>
        private int? _rowNum = null;
        private int? _psvkey = null;
        /// <summary>
        /// Set only through the write-only PSVCase property; IsReady is false while this is null.
        /// </summary>
        private IPsvCase _psvcase = null;
        private bool _isTank = false;
        private DelegateCommand<object> _OpenDatabase;

        #endregion Private Variables

        #region Private Properties

        private IPSVMessager hostAdapter
        {
            get { return _hostAdapter; }
            set { _hostAdapter = value; }
        }

        #endregion Private Properties

        #region Public Properties

        public int? RowNum
        { 
            get { return _rowNum; }
            set { _rowNum = value; }
        }

        public int? PSVKey
        {
            get { return _psvkey; }
            set { _psvkey = value; }
        }

        public IPsvCase PSVCase 
        {
            set { _psvcase = value; }
        }

        /// <summary>
        /// Example: RowNum 3, IsTank false and a case set gives true; RowNum null with IsTank true
        /// and a case set gives true; with no case it is false whatever the other values are.
        /// </summary>
        private bool IsReady
        {
            get
            {
                if ( (RowNum != null || IsTank) && _psvcase != null )
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The computed properties have no setters, so this setter raises their notifications; it
        /// raises them even when the value is unchanged. CalculationIsEnabled is constant, so only
        /// ReliefLoadIsEnabled can actually change.
        /// </summary>
        public bool IsTank
        { 
            get { return _isTank; }
            set 
            {
                _isTank = value;
                OnPropertyChanged("CalculationIsEnabled");
                OnPropertyChanged("ReliefLoadIsEnabled");
            }
        }
        #endregion Public Properties

        #region Methods

        #region btnCalculationSheet_Click

        private void btnCalculationSheet_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion btnCalculationSheet_Click

        #region LineSizingReport_IsEnabled

        public bool LineSizingReport_IsEnabled
        {
            get
            {
                return false;
            }
        }

        #endregion LineSizingReport_IsEnabled

        #region btnLineSizing_Click

        private void btnLineSizing_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion btnLineSizing_Click

        #region btnReliefLoad_Click

        /// <summary>
        /// Example: RowNum 5, IsTank false and a case set adds key (Scenario, 5) and shows the
        /// relief-load sheet. With IsTank true it adds a tank key, raises ReliefLoadIsEnabled and
        /// returns without showing a report.
        /// </summary>
        private void btnReliefLoad_Click(object sender, RoutedEventArgs e)
        {
            List<PsvKey> keys = new List<PsvKey>();
            if (RowNum != null)
            {
                if (IsTank)
                {
                    keys.Add(new PsvModelKey(eRecordType.Tank, RowNum.Value));
                    OnPropertyChanged("ReliefLoadIsEnabled");
                    return;
                }

                keys.Add(new PsvModelKey(eRecordType.Scenario, RowNum.Value));

                if (IsReady)
                {
                    _psvcase.ShowReport(keys, PSVReportTypeEnum.RELIEF_LOAD_SHEET);
                }
            }
        }

        #endregion btnReliefLoad_Click

        #region EquivLengthReport_IsEnabled

        public bool EquivLengthReport_IsEnabled
        {
            get
            {
                return false;
            }
        }

        #endregion EquivLengthReport_IsEnabled

        #region btnEquivLength_Click

        private void btnEquivLength_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion btnEquivLength_Click

        #region btn_OpenDatabaseClick

        /// <summary>
        /// The command is created on the first read and reused after that; CanExecute always
        /// returns true.
        /// </summary>
        public ICommand OpenDatabase
        {
            get
            {
                if (_OpenDatabase == null)
                {
                    _OpenDatabase = new DelegateCommand<object>(this.ExecuteOpenDatabase, this.CanExecuteOpenDatabase);
                }
                return _OpenDatabase;
            }
        }

        private Boolean CanExecuteOpenDatabase(object arg)
        {
            return true;
        }

        private void ExecuteOpenDatabase(object arg)
        {
        }

        /// <summary>
        /// The click goes through the command, passing a new placeholder object as its parameter.
        /// </summary>
        private void btn_OpenDatabaseClick(object sender, RoutedEventArgs e)
        {
            OpenDatabase.Execute(new Object());
        }

        #endregion btn_OpenDatabaseClick

        #endregion Methods

        #region INotifyPropertyChanged Members

        #region CalculationIsEnabled

        /// <summary>
        /// Because this is constant true, the calculation-sheet button stays enabled.
        /// </summary>
        public bool CalculationIsEnabled
        {
            get { return true; }
        }

        #endregion CalculationIsEnabled

        #region ReliefLoadIsEnabled

        /// <summary>
        /// This drives three buttons through the shared binding set up in the constructor.
        /// </summary>
        public bool ReliefLoadIsEnabled
        {
            get { return !IsTank; }
        }

        #endregion ReliefLoadIsEnabled

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The name passed in must match a binding path exactly, or the bound buttons will not
        /// refresh.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion INotifyPropertyChanged Members
    }
}
