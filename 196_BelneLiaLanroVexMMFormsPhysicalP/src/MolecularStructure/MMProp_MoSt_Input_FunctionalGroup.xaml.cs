using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Visualisation.CommonImages;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    /// <summary>
    /// Molecular structure form - page with group contributions.
    /// </summary>
    public partial class MMProp_MoSt_Input_FunctionalGroup
    {
        /// <summary>
        /// This is null when ViewModel is unset or of another type, so callers that use ?. do
        /// nothing in that case.
        /// </summary>
        private MMProp_MoSt_Input_FunctionalGroup_ViewModel FgViewModel => ViewModel as MMProp_MoSt_Input_FunctionalGroup_ViewModel;
        private static readonly CommonImages _commonImages = new CommonImages();
        /// <summary>
        /// Copy, drag, paste and drop all use this format name, so pages exchange groups only
        /// through it.
        /// </summary>
        private const string ClipboardFormat_FunctionalGroups = "LanroVex_FunctionalGroups";

        public MMProp_MoSt_Input_FunctionalGroup()
        {
            ViewModelType = typeof(MMProp_MoSt_Input_FunctionalGroup_ViewModel);
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            theGridControl.DefaultContextMenuOpening += TheGridControl_DefaultContextMenuOpening;
            theGridControl.DataCopying += TheGridControl_DataCopying;
            theGridControl.DataDragging += TheGridControl_DataDragging;
            theGridControl.CanPasteChecking += TheGridControl_CanPasteChecking;
            theGridControl.DataPasting += TheGridControl_DataPasting;
            theGridControl.DataDropping += TheGridControl_DataDropping;
            theGridControl.SelectionChanged += TheGridControl_SelectionChanged;
            theGridControl.CellTooltipChecking += TheGridControl_CellTooltipChecking;
            theGridControl.PreviewKeyDown += TheGridControl_PreviewKeyDown;
            // Refreshing the sample image when switching to another active grid control doesn't work, because LostFocus is generated before SelectionChanged
            // Intercepting the Tab key doesn't work either
            // Solution: Refresh the image when the keyboard focus is on the combobox that lets the user add new rows
            MMComboBox_Group.IsKeyboardFocusWithinChanged += MMComboBox_Group_IsKeyboardFocusWithinChanged;
            base.OnInitialized(e);
        }

        /// <summary>
        /// Called when the whole ViewModel is changed.
        ///
        /// In contrast to PropertyChanged on the ViewModel, it also handles
        /// the case that the ViewModel object instance is replaced.
        /// </summary>
        protected override void OnViewModelChanged(CxvViewModel oldValue, CxvViewModel newValue)
        {
            base.OnViewModelChanged(oldValue, newValue);
            // This runs after the base call. Nothing happens when the new view model is not the
            // functional-group type.
            FgViewModel?.InitializeLoading();
        }

        private void TheGridControl_DefaultContextMenuOpening(object sender, DefaultContextMenuEventArgs e)
        {
            var theGrid = theGridControl;
            e.DefaultContextMenu.Items.Add(new MenuItem
            {
                Icon = new Image { Source = ImageSourceHelper.Copy16 },
                Command = ApplicationCommands.Copy,
                CommandTarget = theGrid
            });
            e.DefaultContextMenu.Items.Add(new MenuItem
            {
                Icon = new Image { Source = ImageSourceHelper.Paste16 },
                Command = ApplicationCommands.Paste,
                CommandTarget = theGrid
            });
            // Delete is offered only from the row header, because deletion acts on the selected
            // rows.
            if (e.IsOpenFromRowHeader)
            {
                e.DefaultContextMenu.Items.Add(new Separator());
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new Image { Source = _commonImages.Delete_16 },
                    Command = ApplicationCommands.Delete,
                    CommandTarget = theGrid
                });
            }
        }

        #region Data copy & paste & drag & drop

        private void TheGridControl_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            // Add functional group data to the map of clipboard data (used in the paste event)
            var functionalGroupsToCopy = GenerateGroupsToCopy();
            if (!string.IsNullOrEmpty(functionalGroupsToCopy))
            {
                // This is added next to the grid's own copied data, not in place of it.
                e.ClipboardContents.Add(ClipboardFormat_FunctionalGroups, functionalGroupsToCopy);
            }

            GridControlClipboardHelper.DoDataCopy(theGridControl, ViewModel, e,
                GetCxsMonikerForCopy, GetCellTextForCopy);
        }

        private void TheGridControl_DataDragging(object sender, GridControlDataDraggingEventArgs e)
        {
            // Add functional group data to the dragged data
            var functionalGroupsToCopy = GenerateGroupsToCopy();
            if (!string.IsNullOrEmpty(functionalGroupsToCopy))
            {
                e.DataObject.SetData(ClipboardFormat_FunctionalGroups, functionalGroupsToCopy);
            }

            GridControlClipboardHelper.DoDataDrag(theGridControl, ViewModel, e,
                GetCxsMonikerForCopy, GetCellTextForCopy);
        }
        
        /// <summary>
        /// Generates the XML string with groups to copy, so that they can be pasted in another instance of the form ("Group" tab with the same method selected)
        /// </summary>
        /// <returns>XML string with groups to copy</returns>
        private string GenerateGroupsToCopy()
        {
            var groupsToCopy = FgViewModel.GetGroupsToCopy(theGridControl.TotalSelectedCells);
            if (groupsToCopy.Any())
            {
                var xFunctionalGroups = new XElement("groups");
                xFunctionalGroups.SetAttributeValue("method", FgViewModel.SelectedMethod);
                foreach (var kv in groupsToCopy)
                {
                    var xFunctionalGroup = new XElement("item", kv.Key);
                    xFunctionalGroup.SetAttributeValue("number", kv.Value);
                    xFunctionalGroups.Add(xFunctionalGroup);
                }
                // For example, {"A": 2, "B": null} with method "M" gives <groups method="M"><item
                // number="2">A</item><item>B</item></groups>. Null values add no attribute, so a
                // null method leaves the method out.
                return xFunctionalGroups.ToString(); 
            }
            // Null means no group format is added, and only the grid's own copied data is placed
            // on the clipboard.
            return null;
        }

        private string GetCxsMonikerForCopy(DataCellInfo cell) => FgViewModel?.GetCxsMonikerForCopy(cell);
        private string GetCellTextForCopy(DataCellInfo cell) => cell.Data?.ValueAsString;

        private void TheGridControl_CanPasteChecking(object sender, GridControlCanPasteEventArgs e)
        {
            // If the paste had worked, the following method would have successfully parsed the clipboard
            // If it would have failed to find the clipboard data, an exception would have been thrown
            // So we have to make sure it can find the clipboard data, otherwise our custom functional group data wouldn't be checked
            if (FgViewModel != null && !string.IsNullOrEmpty(FgViewModel.SelectedMethod))
            {
                try
                {
                    var data = System.Windows.Clipboard.GetDataObject();
                    // Only a clipboard whose groups carry the same method as this page passes. A
                    // clipboard without the group format yields null, which never equals the
                    // non-empty method checked above, so the grid's own checks decide.
                    if (string.Equals(ExtractMethodNameFromDataObject(data), FgViewModel.SelectedMethod))
                    {
                        e.CanPaste = true;
                        // Setting Handled skips the grid's cell-position checks, because pasting
                        // groups adds them by name and not by position.
                        e.Handled = true;// If the databases match, turn off the checks in the grid control because our code for pasting doesn't care about cell positions 
                    }
                }
                catch (Exception) { /* Ignore errors here - the grid control will check anyway */ }
            }
        }

        private void TheGridControl_DataPasting(object sender, GridControlPastingEventArgs e)
        {
            // data from clipboard
            System.Windows.IDataObject data = null;
            try
            {
                data = System.Windows.Clipboard.GetDataObject();
            }
            catch { }
            if (data != null)
            {
                // If both sides are null, this still matches and an empty dictionary is passed on.
                if (string.Equals(ExtractMethodNameFromDataObject(data), FgViewModel?.SelectedMethod))
                {
                    var functionalGroups = ExtractGroupsFromDataObject(data);
                    FgViewModel?.PastingGroups(functionalGroups);
                }
            }
        }

        private void TheGridControl_DataDropping(object sender, GridControlDataDroppingEventArgs e)
        {
            // A drop reads the dragged data object rather than the clipboard.
            if (string.Equals(ExtractMethodNameFromDataObject(e.DataObject), FgViewModel?.SelectedMethod))
            {
                var functionalGroups = ExtractGroupsFromDataObject(e.DataObject);
                FgViewModel?.PastingGroups(functionalGroups);
            }
        }

        private string ExtractMethodNameFromDataObject(System.Windows.IDataObject data)
        {
            // Search for method name in groups data
            var groupsDataObject = GetFgXmlFromDataObject(data);
            if (groupsDataObject != null)
            {
                // Gives null when the attribute is missing, so such data never matches a non-empty
                // method.
                return (string)groupsDataObject.Attribute("method");
            }
            // If none of the checks succeeded, there's no usable data
            return null;
        }

        private IDictionary<string, int?> ExtractGroupsFromDataObject(System.Windows.IDataObject data)
        {
            var functionalGroups = new Dictionary<string, int?>();
            var groupsDataObject = GetFgXmlFromDataObject(data);
            if (groupsDataObject != null)
            {
                foreach (var group in groupsDataObject.Elements("item"))
                {
                    var name = (string)group;
                    // A missing "number" attribute gives null. A non-numeric value makes the cast
                    // throw FormatException, which is not caught in this method.
                    var nr = (int?)group.Attribute("number");
                    // If the name is empty, don't add it to the list
                    if (!string.IsNullOrEmpty(name))
                    {
                        // A name that appears twice keeps the number from its last item.
                        functionalGroups[name] = nr;
                    }
                }
            }
            return functionalGroups;
        }

        private static XElement GetFgXmlFromDataObject(System.Windows.IDataObject data)
        {
            if (data != null)
            {
                try
                {
                    if (data.GetDataPresent(ClipboardFormat_FunctionalGroups))
                    {
                        var groupsStr = data.GetData(ClipboardFormat_FunctionalGroups) as string;
                        // We should always receive an XML element, but we might fall back to string
                        // In this case we can't do anything
                        if (!string.IsNullOrEmpty(groupsStr))
                        {
                            XElement groupsDataObject = null;
                            try
                            {
                                groupsDataObject = XElement.Parse(groupsStr);
                            }
                            catch { /* Ignore errors here */}
                            // XML that fails to parse returns null, which is treated the same as
                            // having no group data.
                            return groupsDataObject;
                        }
                    }
                }
                catch (Exception)
                { /* interrupt paste if something goes wrong */ }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// The row for the sample image is chosen in this order: the current cell, then the first
        /// selected row, then the first selected cell. With none of these, null is passed.
        /// </summary>
        private void TheGridControl_SelectionChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            if (FgViewModel != null)
            {
                if (!theGridControl.CurrentCell.IsEmpty)
                {
                    FgViewModel.RefreshSampleImageForRow(theGridControl.CurrentCell.Row);
                }
                else
                {
                    var row = theGridControl.SelectedRows.FirstOrDefault();
                    if (row != null)
                    {
                        FgViewModel.RefreshSampleImageForRow(row);
                    }
                    else
                    {
                        var cell = theGridControl.SelectedCells.FirstOrDefault();
                        if (!cell.IsEmpty)
                        {
                            FgViewModel.RefreshSampleImageForRow(cell.Row);
                        }
                        else
                        {
                            FgViewModel.RefreshSampleImageForRow(null);
                        }
                    }
                }
            }
        }

        private void TheGridControl_CellTooltipChecking(object sender, GridControlCellEventArgs e)
        {
            var cell = e.GridControlCell.Cell;
            if (cell != null)
            {
                // Columns are told apart by their position in the data table: 0 is the group name,
                // 2 the formula and 3 the number of occurrences.
                var colNr = cell.Row.DataTable.Columns.IndexOf(cell.Column);
                // Column 0 is colum with group name
                if (colNr == 0)
                {
                    // Creates a group tool tip with a piece of molecule for the group
                    // No tooltip is created if the FG Name is empty, or if no image is found for the group
                    if (!string.IsNullOrEmpty(cell.ValueAsString))
                    {
                        // The tooltip is shown only when an image exists for this method and
                        // group.
                        if (FunctionalGroupImageProvider.GetImage(FgViewModel?.SelectedMethod, cell.ValueAsString, true) != null)
                        {
                            cell.Tooltip = new FunctionalGroupTooltipBox { GroupName = cell.ValueAsString };
                            return;
                        }
                    }
                }
                // Column 2 is column with formula
                else if (colNr == 2)
                {
                    if (!string.IsNullOrEmpty(cell.ValueAsString))
                    {
                        cell.Tooltip = cell.ValueAsString;
                        return;
                    }
                }
                // Column 3 is the column with number of occurences. The tooltip contains a simple explanation of the meaning of the content.
                else if (colNr == 3)
                {
                    cell.Tooltip = FgViewModel?.GetNumberOfOccurencesTooltip(cell.Row);
                    return;
                }
                // This is reached for column 1, for columns after 3 and for empty values. The
                // tooltip is cleared so that a previous one does not stay on the cell.
                cell.Tooltip = null;
            }
        }
        
        private void TheGridControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only whole selected rows are deleted here. A selection of cells alone leaves the key
            // to the grid.
            if (e.Key == Key.Delete && theGridControl != null && theGridControl.SelectedRows.Any())
            {
                FgViewModel?.DeleteRows(theGridControl?.SelectedRows);
            }
        }
        
        private void MMComboBox_Group_IsKeyboardFocusWithinChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // The image is refreshed only when focus enters the combobox, not when it leaves.
            if ((bool)e.NewValue)
            {
                FgViewModel.RefreshSampleImageForRow(null);
            }
        }

        private void DeleteCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FgViewModel?.DeleteRows(theGridControl?.SelectedRows);
        }

        private void DeleteCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // This enables Delete under the same condition as the Delete key: at least one whole
            // row is selected.
            if (theGridControl != null && theGridControl.SelectedRows.Any())
            {
                e.CanExecute = true;
                return;
            }
            e.CanExecute = false;
        }
    }
}
