using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;

using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Interaction logic for PSVTankManager.xaml
    /// </summary>
    [DesignerGenerated()]
    public partial class PSVTankManager : BaseUserControl, INotifyPropertyChanged
    {
        public PSVTankManager(IUnityContainer unityContainer) : base(unityContainer)
        {
            _eventAggregator = null;
            _tankdata = new ObservableCollection<PSVTankData>();
            _buttonAddCommand = new RoutedCommand();
            _buttonEditCommand = new RoutedCommand();
            _buttonDeleteCommand = new RoutedCommand();

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            DataContext = this;
            // The rename handler binds to the same EventArgs overload through delegate
            // contravariance, so the rename details are ignored and the whole list reloads.
            this.uContainer.Resolve<IEventAggregator>().GetEvent<UpdateTankManagerGridEvent>().Subscribe(new Action<EventArgs>(UpdateTankManagerGrid));
            this.uContainer.Resolve<IEventAggregator>().GetEvent<RenameEvent>().Subscribe(new Action<RenameEventArgs>(UpdateTankManagerGrid));
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // These bindings pair each button command with its CanExecute handler, which is what
            // enables or disables the buttons.
            CommandBindings.Add(new CommandBinding(ButtonAddCommand, ExecutedAddCommand, CanExecuteAddCommand));
            CommandBindings.Add(new CommandBinding(ButtonEditCommand, ExecutedEditCommand, CanExecuteEditCommand));
            CommandBindings.Add(new CommandBinding(ButtonDeleteCommand, ExecutedDeleteCommand, CanExecuteDeleteCommand));
        }

        /// <summary>
        /// The HelpID for help topic database to associate with this viewer
        /// </summary>
        public override int HelpId
        {
            // This value must match the TopicID published in HelpExecuted.
            get { return 9814; }
        }

        ///<summary>
        /// Send this view's help ID to the event aggregator
        ///</summary>
        protected override void HelpExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            PSVHelpEventArgs eventArgs = new PSVHelpEventArgs();
            eventArgs.TopicID = 9814;
            this.uContainer.Resolve<IEventAggregator>().GetEvent<PSVShowHelpEvent>().Publish(eventArgs);

            // Marking the event handled stops it from routing on to an enclosing help handler.
            e.Handled = true;
        }

        #region "Implement Data Binding"
        public ObservableCollection<PSVTankData> TankData
        {
            get { return _tankdata; }
            set
            {
                // Assigning the same instance again raises no change notification.
                if (!object.ReferenceEquals(_tankdata, value))
                {
                    _tankdata = value;
                    NotifyPropertyChanged("TankData");
                }
            }
        }

        #region "implement binding for RoutedCommands"

        public RoutedCommand ButtonAddCommand
        {
            get
            {
                return _buttonAddCommand;
            }
        }

        public RoutedCommand ButtonEditCommand
        {
            get
            {
                return _buttonEditCommand;
            }
        }

        public RoutedCommand ButtonDeleteCommand
        {
            get
            {
                return _buttonDeleteCommand;
            }
        }
        #endregion

        public void ExecutedAddCommand(object sender, ExecutedRoutedEventArgs e)
        {
            var cmd = uContainer.Resolve<ISimMsgDictionary>().PSVCommands.Create_Tank;
            var messager = uContainer.Resolve<IPSVMessager>();
            // The host type is compared ordinally and case-sensitively, so only the exact strings
            // "HYSYS" and "LANROVEX" act. Any other value, including null, sends nothing and
            // gives no message.
            if (Operators.CompareString(messager.PSVHostType, "HYSYS", false) == 0)
            {
                // HYSYS takes the verb as the argument of a generic SendMessage action, while
                // LANROVEX invokes the named action itself with no arguments.
                CxsCaseHelper.MyDataProvider.InvokeAction(cmd, "SendMessage", false, new object[] { "CreateStorageTank" });
            }
            else if (Operators.CompareString(messager.PSVHostType, "LANROVEX", false) == 0)
            {
                CxsCaseHelper.MyDataProvider.InvokeAction(cmd, "CreateStorageTank", false, new object[0]);
            }
        }

        public void CanExecuteAddCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }


        public void ExecutedDeleteCommand(object sender, ExecutedRoutedEventArgs e)
        {
            PSVTankData currData = null;
            var messager = uContainer.Resolve<IPSVMessager>();
            var DictMsgs = uContainer.Resolve<ISimMsgDictionary>();
            if (tankGrid.SelectedItems.Count() > 0)
            {
                if (tankGrid.SelectedItems.Count() > 1)
                {
                    if (MessageBox.Show(FormResource.message_DeleteAllTanks, FormResource.PSVSizing, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                    {
                        // A single confirmation covers every selected record. Each host call is
                        // made in turn, and a failure part way leaves the earlier tanks already
                        // deleted.
                        foreach (DataRecord drecord in tankGrid.SelectedItems.Records)
                        {
                            currData = (PSVTankData)drecord.DataItem;
                            if (Operators.CompareString(messager.PSVHostType, "HYSYS", false) == 0)
                                CxsCaseHelper.MyDataProvider.InvokeAction(currData.NodePath, "SendMessage", false, new object[] { "Delete" });
                            else if (Operators.CompareString(messager.PSVHostType, "LANROVEX", false) == 0)
                                CxsCaseHelper.MyDataProvider.InvokeAction("Top.appModelV8.Custom Actions", "DeleteStorageTank", false, new object[] { currData.Name });
                        }
                    }
                }
                else
                {
                    // The single-selection branch reads the selected record; when a cell rather
                    // than a record is selected, it reads the active record.
                    currData = (PSVTankData)(tankGrid.SelectedItems.Records.Count > 0 ? ((DataRecord)tankGrid.SelectedItems.Records[0]).DataItem : tankGrid.ActiveDataItem);
                    if (MessageBox.Show(string.Format(FormResource.message_DeleteTank, currData.Name), FormResource.PSVSizing, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                    {
                        if (Operators.CompareString(messager.PSVHostType, "HYSYS", false) == 0)
                            CxsCaseHelper.MyDataProvider.InvokeAction(currData.NodePath, "SendMessage", false, new object[] { "Delete" });
                        else if (Operators.CompareString(messager.PSVHostType, "LANROVEX", false) == 0)
                            CxsCaseHelper.MyDataProvider.InvokeAction("Top.appModelV8.Custom Actions", "DeleteStorageTank", false, new object[] {  currData.Name });
                    }
                }
            }
        }

        public void CanExecuteDeleteCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            if (tankGrid.SelectedItems.Count() > 0)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        public void ExecutedEditCommand(object sender, ExecutedRoutedEventArgs e)
        {
            PSVTankData currData = null;

            // The selected record is edited; when a cell rather than a record is selected, the
            // active record is. The "as" cast leaves currData null when the item is not a
            // PSVTankData, and then nothing is published.
            if (tankGrid.DataSource != null)
            {
                currData = (tankGrid.SelectedItems.Records.Count > 0 ? ((DataRecord)tankGrid.SelectedItems.Records[0]).DataItem : tankGrid.ActiveDataItem) as PSVTankData;
            }

            if (currData != null)
            {
                var newtask = new ViewStorageTankEventArgs();
                newtask.TankKey = currData.Key.AsPsvModelKey();
                newtask.TankName = currData.Name;
                newtask.NodePath = currData.NodePath;
                this.uContainer.Resolve<IEventAggregator>().GetEvent<ViewStorageTankEvent>().Publish(newtask);
            }
        }

        public void CanExecuteEditCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // Edit is enabled only when exactly one record is selected.
            if (tankGrid.SelectedItems.Count() > 0 & tankGrid.SelectedItems.Count() < 2)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }
        #endregion

        #region "Implement INotifyPropertyChanged"
        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propname)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propname));
        }
        #endregion

        private IEventAggregator _eventAggregator;
        private ObservableCollection<PSVTankData> _tankdata;
        private RoutedCommand _buttonAddCommand;
        private RoutedCommand _buttonEditCommand;
        private RoutedCommand _buttonDeleteCommand;
        public void UpdateTankManagerGrid(EventArgs e)
        {
            UpdateTankManagerGrid();
        }
        /// <summary>
        /// This is a full reload from the case model, not an incremental update. It runs on load
        /// and on both subscribed events.
        /// </summary>
        public void UpdateTankManagerGrid()
        {
            // The same collection instance is cleared and refilled, so the grid follows the
            // Clear/Add notifications without the TankData setter firing. An empty model list
            // leaves the grid empty.
            TankData.Clear();

            List<TankModel> currTanks = (List<TankModel>)m_PSVCase.GetAllTankModels();
            foreach (TankModel currTank in currTanks)
            {
                var tempTankData = new PSVTankData();
                tempTankData.Name = currTank.TankName;
                // The grid key is rebuilt from the model's legacy key, tagged as a Tank record.
                tempTankData.Key = new PSVDBKey(eRecordType.Tank, currTank.LegacyKey);
                tempTankData.NodePath = currTank.Datapath;
                tempTankData.Status = currTank.TankMessages;
                // The model's message level is stored as its integer value.
                tempTankData.StatusLevel = (int)currTank.TankMessageLevel;
                TankData.Add(tempTankData);
            }
        }
        
        /// <summary>
        /// On a MouseDoubleClick Event, issue request to open Equipment unit with selected unit key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tankGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            PSVTankData currData = null;

            if (tankGrid.DataSource != null & tankGrid.ActiveDataItem != null)
            {
                currData = tankGrid.ActiveDataItem as PSVTankData;
            }

            if (currData != null)
            {
                var newtask = new ViewStorageTankEventArgs();
                newtask.TankKey = currData.Key.AsPsvModelKey();
                newtask.TankName = currData.Name;
                newtask.NodePath = currData.NodePath;
                this.uContainer.Resolve<IEventAggregator>().GetEvent<ViewStorageTankEvent>().Publish(newtask);
            }
        }

        /// <summary>
        /// Loaded can fire again when the control re-enters the visual tree. The reload clears
        /// first, so rows are not duplicated.
        /// </summary>
        private void BaseUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateTankManagerGrid();
            tankGrid.Focus();//Fix for Refresh losing focus
        }
    }

    /// <summary>
    /// A simple class that holds what data will be displayed for a particular tank
    /// </summary>
    public class PSVTankData
    {
        public PSVTankData()
        {
        }
        private string _name;
        /// <summary>
        /// Get and set Name of Tank
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private PsvKey _key;
        public PsvKey Key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string _nodePath;
        /// <summary>
        /// Get and set the Node Path (in Hysys or AP)
        /// </summary>
        public string NodePath
        {
            get { return _nodePath; }
            set { _nodePath = value; }
        }

        private string _status;
        /// <summary>
        /// Get and set the status string associated with the current equipment unit
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _statusLevel;
        /// <summary>
        /// Get and set the status level associated with the current equipment unit
        /// </summary>
        public int StatusLevel
        {
            get { return _statusLevel; }
            set { _statusLevel = value; }
        }
    }
}
