/*
 * A WPF user control that edits the ordered list of properties in a report template, reached
 * through the Properties collection of the ReportTemplateSettings set as its DataContext. Users
 * reorder items by dragging with the left mouse button or with the move up and move down commands,
 * add items from a find dialog or from the user property sets listed in the report options, and
 * remove selected items. Initialize must be called with the parent TemplateEditor first, since
 * adding items uses that editor's Unity container and its display and calculation options editors.
 * After each add or remove, state-condition properties are refreshed when a VLSTD-FL item is
 * involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    /// <summary>
    /// Interaction logic for EditorSelectProperties.xaml
    /// </summary>
    public partial class EditorSelectProperties : UserControl
    {
        /// <summary>
        /// Set by Initialize; supplies the Unity container for units and the two options editors
        /// that new items are passed through.
        /// </summary>
        private TemplateEditor _parentEditor;

        /// <summary>
        /// True from a left-button press on an already selected item until a mouse move arrives
        /// with the left button released, or the right button comes up; PreviewMouseMove only
        /// reorders while it is set.
        /// </summary>
        private bool _dragStarted = false;

        /// <summary>
        /// Index in Properties of the item being dragged, updated after every move so that
        /// successive moves chain from the item's new position.
        /// </summary>
        private int _draggingIndex;

        /// <summary>
        /// These command fields start null and are each created on the first read of their public
        /// property, then reused.
        /// </summary>
        private ICommand _moveUpCommand;
        private ICommand _moveDownCommand;
        private ICommand _addPropertyCommand;
        private ICommand _removePropertyCommand;
        
        private ICommand _getUserPropSetCommand;
        /// <summary>
        /// Filled in the constructor from the report options; it is the source list for
        /// GetUserPropSetCommand.
        /// </summary>
        private IList<StreamPropertyData> _getStreamPropDataList;
        /// <summary>
        /// Defaults to false. When true, drag reordering is off, and move up or down is off
        /// whenever any property is not a physical property.
        /// </summary>
        public static readonly DependencyProperty HideStateConditionsProperty = DependencyProperty.Register(
            "HideStateConditions", typeof (bool), typeof (EditorSelectProperties), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Defaults to true; when false, CanDragMove and every command's CanExecute return false.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable", typeof (bool), typeof (EditorSelectProperties), new FrameworkPropertyMetadata(true));

        public bool HideStateConditions
        {
            get { return (bool) GetValue(HideStateConditionsProperty); }
            set { SetValue(HideStateConditionsProperty, value); }
        }

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        /// <summary>
        /// Null whenever the DataContext is not a ReportTemplateSettings; CanDragMove and the
        /// CanExecute methods return false in that case.
        /// </summary>
        public ObservableCollection<TemplatePropertyItem> Properties
        {
            get { return (DataContext as ReportTemplateSettings)?.Properties; }
        }

        public EditorSelectProperties()
        {
            InitializeComponent();
            
            // Populate user_property_set_in_report_options
            GetUserPropSetsInReportList();

            // Preview events fire before the ListBox handles the click, so item.IsSelected still
            // shows the state before this click, and a drag can only start on an item that was
            // already selected.
            listBoxProperties.PreviewMouseLeftButtonDown += listBoxProperties_PreviewMouseLeftButtonDown;
            listBoxProperties.PreviewMouseMove += listBoxProperties_PreviewMouseMove;
            listBoxProperties.PreviewMouseRightButtonUp += listBoxProperties_PreviewMouseRightButtonUp;
        }
        
        /// <summary>
        /// Does nothing for an empty sequence or when no item has the engine name VLSTD-FL,
        /// compared case-insensitively; otherwise it asks the settings to rebuild their
        /// state-condition properties.
        /// </summary>
        private void EnsureBatchPropertiesUpdated(IEnumerable<TemplatePropertyItem> changed)
        {            
            if (changed.Any(x => string.Equals(x.EngineName, "VLSTD-FL", StringComparison.InvariantCultureIgnoreCase)))
            {
                var settings = DataContext as ReportTemplateSettings;
                if (settings != null)
                {
                    settings.EnsureStateConditionProperties();
                }
            }            
        }

        private void listBoxProperties_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!CanDragMove())
                return;

            // Walks up from the element that was hit to its ListBoxItem inside listBoxProperties;
            // a press outside any item gives null, and no drag starts.
            ListBoxItem item = GridControlHelper.GetAncestor<ListBoxItem>(e.OriginalSource as DependencyObject, listBoxProperties);
            if (item != null && item.IsSelected)
            {
                _draggingIndex = this.Properties.IndexOf(item.Content as TemplatePropertyItem);
                _dragStarted = true;
            }
        }

        private void listBoxProperties_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!CanDragMove())
                return;

            if (_dragStarted)
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    ListBoxItem item = GridControlHelper.GetAncestor<ListBoxItem>(e.OriginalSource as DependencyObject, listBoxProperties);
                    if (item != null)
                    {
                        // Example: dragging the item at index 1 over the item at index 3 calls
                        // Move(1, 3), sets _draggingIndex to 3 and moves the selection with it;
                        // hovering over the same item again does nothing.
                        var downIndex = this.Properties.IndexOf(item.Content as TemplatePropertyItem);
                        if (downIndex != _draggingIndex)
                        {
                            this.Properties.Move(_draggingIndex, downIndex);
                            _draggingIndex = downIndex;
                            listBoxProperties.SelectedIndex = downIndex;
                        }
                    }                    
                }
                else
                {
                    // Releasing the left button anywhere ends the drag on the next move event, so
                    // a later press is needed to start a new one.
                    _dragStarted = false;
                }
            }
        }

        private void listBoxProperties_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!CanDragMove())
                return;

            _dragStarted = false;
        }

        /// <summary>
        /// Dragging needs an editable control, a bound collection and visible state conditions; the
        /// same test guards all three mouse handlers.
        /// </summary>
        private bool CanDragMove()
        {
            if (!IsEditable)
                return false;

            if (Properties == null)
                return false;

            if (HideStateConditions)
                return false;

            return true;
        }

        public void Initialize(TemplateEditor parentEditor)
        {
            if (parentEditor == null)
                throw new ArgumentNullException(nameof(parentEditor));

            _parentEditor = parentEditor;
        }

        public ICommand MoveUpCommand
        {
            get
            {
                if (_moveUpCommand == null)
                {
                    _moveUpCommand = new RelayActionCommand(MoveUpCommand_Executed, MoveUpCommand_CanExecute);
                }
                return _moveUpCommand;
            }
        }

        private void MoveUpCommand_Executed()
        {
            // ListBoxHelper acts on the list box's current selection rather than on the Properties
            // collection directly.
            ListBoxHelper.MoveUp<TemplatePropertyItem>(listBoxProperties);
        }

        private bool MoveUpCommand_CanExecute()
        {
            if (Properties == null)
                return false;

            if (!IsEditable)
                return false;

            // While state conditions are hidden, a single non-physical property anywhere in the
            // list blocks moving, even when only physical items are selected; otherwise
            // ListBoxHelper decides from the selection.
            if (HideStateConditions)
            {
                if (Properties.Any(x => x.StreamProperty.PropertyType != StreamPropertyType.PhysicalProperty))
                    return false;
            }

            return ListBoxHelper.CanMoveUp<TemplatePropertyItem>(listBoxProperties);
        }

        public ICommand MoveDownCommand
        {
            get
            {
                if (_moveDownCommand == null)
                {
                    _moveDownCommand = new RelayActionCommand(MoveDownCommand_Executed, MoveDownCommand_CanExecute);
                }
                return _moveDownCommand;
            }
        }

        private void MoveDownCommand_Executed()
        {
            ListBoxHelper.MoveDown<TemplatePropertyItem>(listBoxProperties);
        }

        private bool MoveDownCommand_CanExecute()
        {
            if (Properties == null)
                return false;

            if (!IsEditable)
                return false;

            if (HideStateConditions)
            {
                if (Properties.Any(x => x.StreamProperty.PropertyType != StreamPropertyType.PhysicalProperty))
                    return false;
            }

            return ListBoxHelper.CanMoveDown<TemplatePropertyItem>(listBoxProperties);
        }

        public ICommand AddPropertyCommand
        {
            get
            {
                if (_addPropertyCommand == null)
                {
                    _addPropertyCommand = new RelayActionCommand(AddPropertyCommand_Executed, AddPropertyCommand_CanExecute);
                }
                return _addPropertyCommand;
            }
        }

        private void AddPropertyCommand_Executed()
        {
            var dlg = new FindPropertiesDialog();
            dlg.Owner = Window.GetWindow(this);
            var result = dlg.ShowDialog();
            // ShowDialog returns false or null on cancel or close, and only an explicit true adds
            // anything.
            if (result.HasValue && result.Value)
            {
                var newProperties = new List<TemplatePropertyItem>();
                foreach (var prop in dlg.SelectedProperties)
                {
                    var newPropItem = new TemplatePropertyItem(new PhysicalProperty(prop.EngineName, prop.UserPropertySetName, null));
                    // Items with a user property set name get a prefixed display name and default
                    // qualifiers; for example, set "S1" and display name "Density" give "(S1)
                    // Density". Items without one keep the display name TemplatePropertyItem gives
                    // them.
                    if (!String.IsNullOrWhiteSpace(prop.UserPropertySetName))
                    {
                        newPropItem.DisplayName = "(" + prop.UserPropertySetName + ") " + prop.DisplayName;
                        InitializePropertySetProperty(newPropItem, prop.EngineName, prop.UserPropertySetName);
                    }
                    Properties.Add(newPropItem);
                    newProperties.Add(newPropItem);
                }
                // Options and the state-condition refresh run once, over the whole batch, after
                // every item has been appended.
                InitailizeOptions(newProperties);
                EnsureBatchPropertiesUpdated(newProperties);
            }
        }

        /// <summary>
        /// Copies the default qualifiers for the engine and set names onto the item. A null result
        /// leaves the item unchanged. Keys matching Temp or Pres, ignoring case, are stored under
        /// that exact spelling with the default display unit from the units provider, and all other
        /// keys are stored with no unit.
        /// </summary>
        private void InitializePropertySetProperty(TemplatePropertyItem tpi, string engineName, string userPropertySetName)
        {            
            var defaults = WrapperProxy.GetDefaultQualifiers(engineName, userPropertySetName);
            if (defaults != null)
            {                
                // Dereferences _parentEditor, so Initialize must have run before an item with a
                // user property set is added.
                var unitProvider = _parentEditor.UnityContainer.Resolve<BelneLia.LanroVex.MMControls.IAdbUnitsProvider>();
                foreach (var metadata in defaults)
                {
                    if (string.Equals(metadata.Key, "Temp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        tpi.SetMetadata("Temp",
                            metadata.Value,
                            unitProvider.GetTemperatureDefaultDisplayUnit());
                        continue;
                    }
                    if (string.Equals(metadata.Key, "Pres", StringComparison.InvariantCultureIgnoreCase))
                    {
                        tpi.SetMetadata("Pres",
                            metadata.Value,
                            unitProvider.GetPressureDefaultDisplayUnit());
                        continue;
                    }                    
                    tpi.SetMetadata(metadata.Key, metadata.Value, null);                    
                }
            }
        }

        private bool AddPropertyCommand_CanExecute()
        {
            // Unlike moving, adding is not restricted by HideStateConditions.
            if (!IsEditable)
                return false;

            return Properties != null;
        }

        /// <summary>
        /// Assigns each new item in turn as the CurrentPropertyItem of the display and calculation
        /// options editors, so each editor's setter runs for it. Each finally block restores the
        /// editor's previous current item even if a setter throws. Without a parent editor, nothing
        /// happens.
        /// </summary>
        private void InitailizeOptions(IEnumerable<TemplatePropertyItem> newProperties)
        {
            if (_parentEditor == null)
                return;

            var displayOptionsEditor = _parentEditor.displayOptionsEditor;
            if (displayOptionsEditor != null)
            {
                var currentPropItem = displayOptionsEditor.CurrentPropertyItem;
                try
                {
                    foreach (var prop in newProperties)
                    {
                        displayOptionsEditor.CurrentPropertyItem = prop;
                    }
                }
                finally
                {
                    displayOptionsEditor.CurrentPropertyItem = currentPropItem;
                }
            }
            
            var calcOptionsEditor = _parentEditor.calculationOptionsEditor;
            if (calcOptionsEditor != null)
            {
                var currentPropItem = calcOptionsEditor.CurrentPropertyItem;
                try
                {
                    foreach (var prop in newProperties)
                    {
                        calcOptionsEditor.CurrentPropertyItem = prop;
                    }
                }
                finally
                {
                    calcOptionsEditor.CurrentPropertyItem = currentPropItem;
                }
            }
        }

        public ICommand RemovePropertyCommand
        {
            get
            {
                if (_removePropertyCommand == null)
                {
                    _removePropertyCommand = new RelayActionCommand(RemovePropertyCommand_Executed, RemovePropertyCommand_CanExecute);
                }
                return _removePropertyCommand;
            }
        }

        private void RemovePropertyCommand_Executed()
        {
            var props = Properties;
            // The selection is copied to a list first, because removing items from the bound
            // collection changes SelectedItems while it would be enumerated.
            List<TemplatePropertyItem> toRemove = listBoxProperties.SelectedItems.Cast<TemplatePropertyItem>().ToList();
            foreach (var item in toRemove)
            {
                if (props.Contains(item))
                {
                    props.Remove(item);
                }
            }
            // The removed items are passed on so that removing a VLSTD-FL item also refreshes the
            // state-condition properties.
            EnsureBatchPropertiesUpdated(toRemove);
        }

        private bool RemovePropertyCommand_CanExecute()
        {
            if (Properties == null)
                return false;

            if (!IsEditable)
                return false;

            if (listBoxProperties == null)
                return false;

            // Removal needs at least one selected item, and every selected item must be a physical
            // property.
            if (listBoxProperties.SelectedItems.Count <= 0)
                return false;

            if (listBoxProperties.SelectedItems.OfType<TemplatePropertyItem>().Any(x => x.StreamProperty.PropertyType != StreamPropertyType.PhysicalProperty))
                return false;

            return true;
        }

        public ICommand GetUserPropSetCommand
        {
            get
            {
                if (_getUserPropSetCommand == null)
                {
                    _getUserPropSetCommand = new RelayActionCommand(GetUserPropSetCommand_Executed, GetUserPropSetCommand_CanExecute);
                }
                return _getUserPropSetCommand;
            }
        }

        /// <summary>
        /// Publicly settable; replacing the list changes both what GetUserPropSetCommand adds and
        /// whether it can run.
        /// </summary>
        public IList<StreamPropertyData> GetStreamPropDataList
        {
            get {return _getStreamPropDataList;}
            set { _getStreamPropDataList = value; }
        }

        /// <summary>
        /// Called from the constructor after InitializeComponent, so PrpSetBtn already exists. An
        /// empty list disables the button. A null result returns early; the command's CanExecute
        /// then keeps the button disabled.
        /// </summary>
        public IList<StreamPropertyData> GetUserPropSetsInReportList()
        {
            GetStreamPropDataList = StreamSummaryWrapper.GetUserPropSetsInReportOptionsM();
            if (GetStreamPropDataList == null)
            {
                return null;
            }
            if (GetStreamPropDataList.Count == 0)
            {
                PrpSetBtn.IsEnabled = false;
            }

            return GetStreamPropDataList;
        }

        /// <summary>
        /// Appends one physical-property item for each entry in GetStreamPropDataList unless an
        /// item with the same display name is already in Properties. Duplicates are only reported.
        /// Example: with entries A and B and an existing A, only B is added, and A is listed as
        /// already present.
        /// </summary>
        private void GetUserPropSetCommand_Executed()
        {
            var newProperties = new List<TemplatePropertyItem>();
            var addPropNameList = new List<String>();
            var linkPropNameList = new List<String>();
            bool linkProp = false;
            foreach (var prop in GetStreamPropDataList)
            {
                // Reset for every entry so that a duplicate found earlier does not skip later
                // entries.
                linkProp = false;
                var newPropItem = new TemplatePropertyItem(new PhysicalProperty(prop.EngineName, prop.UserPropertySetName, null));
                if (!String.IsNullOrWhiteSpace(prop.UserPropertySetName))
                {
                    newPropItem.DisplayName = prop.DisplayName;
                    InitializePropertySetProperty(newPropItem, prop.EngineName, prop.UserPropertySetName);
                }
                // If Property is already in the list just print a warning message
                foreach(var tpi in Properties)                {
                    // Matches on DisplayName only, with ordinal case-sensitive equality, so the
                    // same property under another display name is added again.
                    if (tpi.DisplayName == newPropItem.DisplayName)
                    {
                        linkPropNameList.Add(newPropItem.DisplayName);
                        linkProp = true;
                        break;
                    }
                }
                if (!linkProp)
                {
                    Properties.Add(newPropItem);
                    newProperties.Add(newPropItem);
                    addPropNameList.Add(newPropItem.DisplayName);
                }
                               
            }
            // Scrolls to the last item, where new items were appended.
            listBoxProperties.ScrollIntoView(listBoxProperties.Items[listBoxProperties.Items.Count - 1]);            
            var userMsgBoxProp = new UserPropMessageBox(addPropNameList, linkPropNameList) { Owner = Window.GetWindow(this) };
            // The modal message box lists the added names and the names already present; options
            // initialization waits until it closes.
            userMsgBoxProp.ShowDialog();
            InitailizeOptions(newProperties);
            // Only newly added items reach the options editors and the state-condition refresh;
            // skipped duplicates do not.
            EnsureBatchPropertiesUpdated(newProperties);
        }

        /// <summary>
        /// The button stays disabled when the report options returned null, when no collection is
        /// bound, or when the control is read-only.
        /// </summary>
        private bool GetUserPropSetCommand_CanExecute()
        {            
            if (GetStreamPropDataList == null)
                return false;

            if (Properties == null)
                return false;

            if (!IsEditable)
                return false;

            return true;            
        }
    }
}
