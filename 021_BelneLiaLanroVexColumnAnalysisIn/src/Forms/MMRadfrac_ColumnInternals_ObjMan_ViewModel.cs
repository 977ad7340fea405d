/*
 * Drives a grid of column-internals sections, with one row per child of the "@main" data node, and
 * the commands that add, duplicate, delete, paste and open those rows. The view pushes the
 * selected row indexes and the selection count into this view model. The count gates Duplicate
 * through a declared logical property, and the indexes choose the rows that Duplicate, Delete and
 * double-click act on. Adding the first section can wait for a hydraulic run, so cmdAdd subscribes
 * to Case.Message and sets bInTheMiddleOfcreatingchild, and Case_Message finishes the add later.
 * Each row template, and the delete path, keeps at least one section active.
 */
using CADataType = BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
using System.Windows.Threading;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.Windows;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Tab-page view model for the section grid. Every data path is relative to the "main"
    /// parameter, which all commands resolve through ResolveParameter or ExpandDataPath.
    /// </summary>
    public class MMRadfrac_ColumnInternals_ObjMan_ViewModel : MMTabPageViewModel
    {
        #region CxsVectorProperty

        public static readonly CxvPropertyDeclaration grdColumns_GridData_Property = CxvPropertyDeclaration.Register(
            "grdAdditionalSpec_GridData", typeof(MMRadfrac_ColumnInternals_ObjMan_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdColumns_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis 
                { 
                    DataPath = "@main", 
                    UseChildId = false,
                    Name = "y",
                    ProxyRow = false
                },
                AllowCollectionChange = true
            });

        #endregion

        /// <summary>
        /// Backing field for AllSelectedRecordsCount. The view supplies the value, and the
        /// duplicate can-execute test reads it.
        /// </summary>
        private int _allSelectedRecordsCount = 0;

        /// <summary>
        /// Set only by cmdAdd_CommandExecute when a hydraulic run was started instead of creating
        /// the section. Case_Message checks it before creating the deferred child.
        /// </summary>
        public bool bInTheMiddleOfcreatingchild;

        /// <summary>
        /// Row collection built from grdColumns_GridData_Property. Code here treats it as an IList,
        /// or as a CxvVectorPropertyData in EnsureOneSectionActive.
        /// </summary>
        public object grdColumns_GridData
        {
            get
            {
                return GetValue(grdColumns_GridData_Property);
            }
        }


        /// <summary>
        /// Number of selected grid records. Changes notify listeners and re-evaluate Duplicate,
        /// while setting the same value again does nothing.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get { return _allSelectedRecordsCount; }
            set
            {
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                    // Runs only when the value actually changes, so repeated selection updates
                    // with the same count raise no events.
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }
        public event EventHandler AllSelectedRecordsCountChanged;

        private void OnAllSelectedRecordsCountChanged()
        {
            if (AllSelectedRecordsCountChanged != null)
            {
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            }
            // DoesSelectedRecordExist has no setter and is computed from the selection, so it is
            // re-announced here together with the count.
            OnPropertyChanged("AllSelectedRecordsCount");
            OnPropertyChanged("DoesSelectedRecordExist");
            // The duplicate command caches its can-execute result. It is reset here because one of
            // its tests reads AllSelectedRecordsCount.
            var cmd = cmdDuplicate_Command as CxvDelegateCommand<object>;
            if(cmd != null)
            {
                cmd.ResetCanExecuteValue();
            }
        }

        private ICommand _cmdDuplicate_Command = null;

        /// <summary>
        /// Created on first access. Its can-execute state follows the Value of
        /// cmdDuplicateCanExecute, which requires at least one section and exactly one selected
        /// record.
        /// </summary>
        public ICommand cmdDuplicate_Command
        {
            get
            {
                if (_cmdDuplicate_Command == null)
                    _cmdDuplicate_Command = new CxvDelegateCommand<object>(cmdDuplicate_CommandExecute, this, cmdDuplicateCanExecuteProperty.Name + ".Value");

                return _cmdDuplicate_Command;
            }
        }
        #region cmdDuplicateCanExecute

        /// <summary>
        /// Field for cmdDuplicateCanExecuteProperty
        /// </summary>
        public static CxvPropertyDeclaration cmdDuplicateCanExecuteProperty = CxvPropertyDeclaration.Register(
            "cmdDuplicateCanExecute", typeof(MMRadfrac_ColumnInternals_ObjMan_ViewModel),
            new CxvLogicalProperty
            {
                Tests =
                {
                    // Do not allow to duplicate if there are no sections
                    new CxvLogicalTest
                    {
                        // Reads the child_count attribute of the "@main" node, so an empty section
                        // list disables duplication whatever the selection.
                        DataPath = "@main", DataAttribute = "child_count",
                        Operator = CxvLogicalOperator.GreaterThan,
                        Value = 0
                    },
                    // Only allow one row to be selected
                    new CxvLogicalTest
                    {                        
                        PropertyPath = "AllSelectedRecordsCount",
                        Operator = CxvLogicalOperator.Equals,
                        Value = 1
                    }
                },
                // Require all of the tests above to be true
                Operator = CxvLogicalOperator.AllOf
            });

        /// <summary>
        /// Accessor for cmdDuplicateCanExecuteProperty's data item
        /// </summary>
        public CxvLogicalPropertyData cmdDuplicateCanExecute
        {
            // The command built in cmdDuplicate_Command binds to this property's Value through the
            // path "cmdDuplicateCanExecute.Value".
            get { return GetValue(cmdDuplicateCanExecuteProperty) as CxvLogicalPropertyData; }
        }

        /// <summary>
        /// True only when exactly one row index is selected and that row has a non-empty id. Any
        /// other selection size returns false.
        /// </summary>
        public bool DoesSelectedRecordExist
        {
            get
            {
                // SelectedRowIndexes holds positions in this list, and the first one is used
                // directly as an index into it.
                IList gridData = grdColumns_GridData as IList;
                if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
                {
                    var row = gridData[SelectedRowIndexes[0]] as grdColumns_GridData_ItemTemplate;
                    if (row != null)
                    {
                        return !string.IsNullOrEmpty(row.GetId());
                    }
                }
                return false;
            }
        }

        private void cmdDuplicate_CommandExecute(object parameter)
        {
            var fields = (View as MMRadfrac_ColumnInternals_ObjMan).grdColumns.SortedFields;
            // A missing or unconvertible child_count counts as 0, so the new child then goes to
            // index 0.
            int? nbsct = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count"));
            int numbersections = nbsct.HasValue ? nbsct.Value : 0;
            // The new child is requested at index numbersections, after every existing row, so the
            // source's selectedIndex still addresses the same row afterwards.
            AddChild(ExpandDataPath("@main"), numbersections);
            if (grdColumns_GridData is IList)
            {

                int selectedIndex = 0;
                grdColumns_GridData_ItemTemplate row = null;
                // A single valid selection sets selectedIndex. Otherwise selectedIndex follows
                // the first sorted record, or stays 0 when no sorted records are available.
                if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1 && (grdColumns_GridData as IList).Count > SelectedRowIndexes[0])
                {
                    // The bounds test above keeps this index inside the list, so a stale selection
                    // falls back to the sorted-record branch.
                    row = (grdColumns_GridData as IList)[SelectedRowIndexes[0]] as grdColumns_GridData_ItemTemplate;
                    selectedIndex = SelectedRowIndexes[0];
                }
                else
                {
                    // With no single valid selection, the first record in the grid's current sort
                    // order becomes the source.
                    Infragistics.Windows.DataPresenter.DataRecordCollection records = (View as MMRadfrac_ColumnInternals_ObjMan).grdColumns.DataGrid.RecordManager.Sorted as DataRecordCollection;
                    if (records != null && records.Count > 0)
                    {
                        // DataItemIndex is the record's position in the unsorted data, which is
                        // the index the "@main.#n" paths expect.
                        row = records[0].DataItem as grdColumns_GridData_ItemTemplate;
                        selectedIndex = records[0].DataItemIndex;
                    }
                    else
                    {
                        // sorting may not have been applied.  This is a concern when the user is doing a CTRL+A before doing a Dupe operation
                        row = (grdColumns_GridData as IList)[0] as grdColumns_GridData_ItemTemplate;
                    }
                }

                // If the chosen item is not a row template, nothing is copied, but the empty child
                // added above remains.
                if (row != null)
                {
                    // The TPSAR copy is keyed by the resolved main node path and the source index.
                    // PasteTPSARSections writes it back once the new row has its id and
                    // description.
                    string node = CxsConverter.ValueToString(ResolveParameter("main"));
                    MmgExtensions.CopyTPSARSections(this, node, selectedIndex); 

                    string copyId = row.GetId();
                    string copyDescription = row.GetDescription();
                    string copyMode = row.GetMode();

                    // Create a default name
                    var childIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
                    // Tries suffixes DP1, DP2 and so on, stopping at the first name that is not
                    // already a child id. For example, source "C1" gives "C1DP1", or "C1DP2" if
                    // that name exists.
                    string id = null;
                    int noOfAttempt = 0;
                    do
                    {
                        id = CreateNewVariableName(row.GetId(), string.Format("DP{0}", ++noOfAttempt));
                    } while (childIds.Contains(id));

                    // Copy the selected row to the new row
                    var dataPath = string.Format("@main.#{0}", numbersections);

                    // 1. Set the id
                    ExpandDataPathAndSet(dataPath, "id", id);

                    // 2. Set the description
                    dataPath = string.Format("@main.#{0}.Input.CA_DESCRIP.#{0}", numbersections);
                    // The same index fills both placeholders, so for the new row 3 the description
                    // goes to "@main.#3.Input.CA_DESCRIP.#3".
                    ExpandDataPathAndSet(dataPath, "value", copyDescription);

                    // Runs after the new row has its id and description, and uses the node path
                    // and state captured by CopyTPSARSections above.
                    MmgExtensions.PasteTPSARSections(this, node); // set TPSAR values

                    // 3. Set other fields
                    dataPath = string.Format("@main.#{0}.Input.CA_P_FIX.#{0}", selectedIndex);
                    // Each field below is read from the source index path and written to the same
                    // path at the new index. Only CA_P_FIX is converted to a string, and the
                    // others pass their raw values through.
                    var copyPfix = CxsConverter.ValueToString(ExpandDataPathAndGet(dataPath, "value"));
                    dataPath = string.Format("@main.#{0}.Input.CA_P_FIX.#{0}", numbersections);
                    ExpandDataPathAndSet(dataPath, "value", copyPfix);

                    dataPath = string.Format("@main.#{0}.Input.CA_STATIC_DP.#{0}", selectedIndex);
                    var copyStatdp = ExpandDataPathAndGet(dataPath, "value");
                    dataPath = string.Format("@main.#{0}.Input.CA_STATIC_DP.#{0}", numbersections);
                    ExpandDataPathAndSet(dataPath, "value", copyStatdp);

                    dataPath = string.Format("@main.#{0}.Input.CA_SUMP_BSTG.#{0}", selectedIndex);
                    var copySumpbstg = ExpandDataPathAndGet(dataPath, "value");
                    dataPath = string.Format("@main.#{0}.Input.CA_SUMP_BSTG.#{0}", numbersections);
                    ExpandDataPathAndSet(dataPath, "value", copySumpbstg);

                    dataPath = string.Format("@main.#{0}.Input.CA_SUMP_DIAM.#{0}", selectedIndex);
                    var copySumpdiam = ExpandDataPathAndGet(dataPath, "value");
                    dataPath = string.Format("@main.#{0}.Input.CA_SUMP_DIAM.#{0}", numbersections);
                    ExpandDataPathAndSet(dataPath, "value", copySumpdiam);

                    dataPath = string.Format("@main.#{0}.Input.CA_OPT_SUMP.#{0}", selectedIndex);
                    var copySump = ExpandDataPathAndGet(dataPath, "value");
                    dataPath = string.Format("@main.#{0}.Input.CA_OPT_SUMP.#{0}", numbersections);
                    ExpandDataPathAndSet(dataPath, "value", copySump);

                    dataPath = string.Format("@main.#{0}.Input.CA_LIQ_RTIME.#{0}", selectedIndex);
                    var copyLiqRTime = ExpandDataPathAndGet(dataPath, "value");
                    dataPath = string.Format("@main.#{0}.Input.CA_LIQ_RTIME.#{0}", numbersections);
                    ExpandDataPathAndSet(dataPath, "value", copyLiqRTime);

                    dataPath = string.Format("@main.#{0}.Input.CA_LIQ_LEVEL.#{0}", selectedIndex);
                    var copyLiqLevel = ExpandDataPathAndGet(dataPath, "value");
                    dataPath = string.Format("@main.#{0}.Input.CA_LIQ_LEVEL.#{0}", numbersections);
                    ExpandDataPathAndSet(dataPath, "value", copyLiqLevel);

                    // Supplies sizing defaults for any section of the new row whose diameter did
                    // not come across as a positive number.
                    SetDefaultDiameter(numbersections, selectedIndex, id);

                    // The source id is read back from the data node rather than the grid row, and
                    // it serves as the key for the per-section variable paths.
                    string copiedID = CxsConverter.ValueToString(ExpandDataPathAndGet(string.Format("@main.#{0}", selectedIndex), "id"));
                    DuplicateMDVariables(copiedID, id); // duplicate mass transfer only varaibles if necessary
                    DuplicateCustomTrayVariables(copiedID, id); // duplicate custom tray only variables if necessary
                }
            }
        }

        private void DuplicateCustomTrayVariables(string copiedID, string newID)
        {
            var ci = ExpandDataPath("@main.@parent.@parent");
            var ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(ci + ".Subobjects.Column Internals." + copiedID + ".Subobjects.Sections", "child_ids"));
            // A missing section list means there is nothing to copy, so the method stops here.
            if (ids == null)
            {
                return;
            }
            int numIDs = ids.Length;
            for (int i = 0; i < numIDs; i++)
            {
                // A null or false flag skips the section. Only a value that converts to true
                // copies the variables.
                var customTray = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(ci + ".CC Nodes.CUSTOMTRAY." + copiedID + "." + ids[i], "value"));
                if (customTray.HasValue && customTray.Value)
                {
                    DuplicateVariable(ci, "CA_OPEN_TYPE", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_OPEN_RTIO", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_ACTV_RTIO", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_LEX_RATIO", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_WEIR_LNT", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_DCA_RATIO", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_DCHT_TOT", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_HAS_DC", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_CLEAR_LIQ", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_NVALV_CUS", copiedID, newID, ids[i]);
                    // The thickness and lift values go through DuplicateVariableAndUnits, so their
                    // unit of measure is copied along with the value.
                    DuplicateVariableAndUnits(ci, "CA_VLV_TCK_C", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_VLV_MAT_C", copiedID, newID, ids[i]);
                    DuplicateVariableAndUnits(ci, "CA_VLV_LFT_C", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_DRYDP_MLT", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_LIQ_HT_C1", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_LIQ_HT_C2", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_DIAM", copiedID, newID, ids[i]);
                }
            }
        }

        /// <summary>
        /// Same walk as DuplicateCustomTrayVariables, but it is gated by each section's LATTICEDC
        /// flag and copies the downcomer inputs listed below.
        /// </summary>
        private void DuplicateMDVariables(string copiedID, string newID)
        {
            var ci = ExpandDataPath("@main.@parent.@parent");
            var ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(ci + ".Subobjects.Column Internals." + copiedID + ".Subobjects.Sections", "child_ids"));
            if (ids == null)
            {
                return;
            }
            int numIDs = ids.Length;
            for (int i = 0; i < numIDs; i++)
            {
                var latticeDC = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(ci + ".CC Nodes.LATTICEDC." + copiedID + "." + ids[i], "value"));
                if (latticeDC.HasValue && latticeDC.Value)
                {
                    DuplicateVariable(ci, "CA_DC_ARRNG", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_NDCS_MD", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_DCGAP_MD", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_WDC_MD", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_EXRATO_MD", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_DCHT_MD", copiedID, newID, ids[i]);
                    DuplicateVariable(ci, "CA_DCSPC_MD", copiedID, newID, ids[i]);
                }
            }
        }

        /// <summary>
        /// Copies one per-section input from copiedID to newID only when the source was entered by
        /// the user. It writes the source's "uom" alongside the "value", so the number keeps its
        /// unit.
        /// </summary>
        private void DuplicateVariableAndUnits(string main, string currentVariable, string copiedID, string newID, string sectionID)
        {
            var user_entered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(main + ".Input." + currentVariable + "." + copiedID + "." + sectionID, "user_entered"));
            if (user_entered.HasValue && user_entered.Value)
            {
                ExpandDataPathAndSet(main + ".Input." + currentVariable + "." + newID + "." + sectionID, "value", CxsConverter.ValueToString(ExpandDataPathAndGet(main + ".Input." + currentVariable + "." + copiedID + "." + sectionID, "uom")),
                    ExpandDataPathAndGet(main + ".Input." + currentVariable + "." + copiedID + "." + sectionID, "value"));
            }
        }

        /// <summary>
        /// Copies one per-section input from copiedID to newID when the source was user-entered or
        /// the section's CA_SIZING is "RATING". Values the user never entered are otherwise left to
        /// the new section's defaults.
        /// </summary>
        private void DuplicateVariable(string main, string currentVariable, string copiedID, string newID, string sectionID)
        {
            var user_entered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(main + ".Input." + currentVariable + "." + copiedID + "." + sectionID, "user_entered"));
            // This path is read without an attribute name, and its result is compared with the
            // string "RATING".
            var sizing = CxsConverter.ValueToString(ExpandDataPathAndGet(main + ".Input.CA_SIZING." + copiedID + "." + sectionID));
            if (user_entered.HasValue && user_entered.Value || sizing == "RATING")
            {
                ExpandDataPathAndSet(main + ".Input." + currentVariable + "." + newID + "." + sectionID, "value", ExpandDataPathAndGet(main + ".Input." + currentVariable + "." + copiedID + "." + sectionID, "value"));
            }
        }

        private void SetDefaultDiameter(int newrow, int copyrow, string newId)
        {
            // The data provider comes from the Unity container on every call rather than being
            // cached in a field.
            ISimulatorCADataProvider defaultManager = UnityContainer.Resolve<ISimulatorCADataProvider>();
            // Walks the CA_DIAM children of the new row. A null list skips the default update
            // entirely.
            Collection<string> sectionIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(string.Format("@main.#{0}.Input.CA_DIAM.#{0}", newrow), "child_ids"));
            if (sectionIds != null)
            {
                foreach (string sectionId in sectionIds)
                {
                    double? diameter = CxsConverter.ValueToDouble(ExpandDataPathAndGet(string.Format("@main.#{0}.Input.CA_DIAM.#{0}.{1}", newrow, sectionId), "value"));
                    // A missing, zero, negative or NaN diameter all fail the "> 0.0" test and
                    // trigger a sizing default update.
                    if (diameter == null || !(diameter > 0.0))
                    {
                        // The defaults path is built from the new id, for example
                        // "<main>.C1DP1.Subobjects.Sections", and the call is made once per
                        // section that failed the test.
                        string dataPath = CxsConverter.ValueToString(ResolveParameter("main"));
                        dataPath = dataPath + "." + newId + ".Subobjects.Sections";
                        defaultManager.UpdateDefaults(dataPath, sectionId, CADataType.RunOption.SIZING, false);
                    }
                }      
            }
        }

        /// <summary>
        /// Builds a name of at most 8 characters when the suffix is 8 characters or fewer. Short
        /// names get the suffix appended, and longer ones are cut to make room. For example, "AB"
        /// with "DP1" gives "ABDP1", while "SECTION1" with "DP1" keeps 8 − 3 = 5 characters and
        /// gives "SECTIDP1".
        /// </summary>
        private string CreateNewVariableName(string name, string suffix)
        {
            if (name.Length < (8 - suffix.Length))
            {
                return name + suffix;
            }

            return name.Substring(0, 8 - suffix.Length) + suffix;
        }
        
        #endregion cmdDuplicateCanExecute

        #region cmdAdd


        private ICommand _cmdAdd_Command = null;
        public ICommand cmdAdd_Command
        {
            get
            {
                if (_cmdAdd_Command == null)
                    _cmdAdd_Command = new CxvDelegateCommand<object>(
                        cmdAdd_CommandExecute,
                        this,
                        cmdAddCanExecuteProperty.Name + ".Value");

                return _cmdAdd_Command;
            }
        }

        #region CxvPropertyDeclaration

        /// <summary>
        /// Field for cmdAddCanExecuteProperty
        /// </summary>
        public static CxvPropertyDeclaration cmdAddCanExecuteProperty = CxvPropertyDeclaration.Register(
            "cmdAddCanExecute",
            typeof(MMRadfrac_ColumnInternals_ObjMan_ViewModel),
            new CxvLogicalProperty()
            {
                DataPath = "@main",
                Operator = CxvLogicalOperator.HasMethod,
                Value = "InsertChild"
            });

        /// <summary>
        /// Accessor for cmdAddCanExecuteProperty's data item
        /// </summary>
        public CxvLogicalPropertyData cmdAddCanExecute
        {
            get { return GetValue(cmdAddCanExecuteProperty) as CxvLogicalPropertyData; }
        }

        #endregion

        #region CommandDelegate

        /// <summary>
        /// Implements cmdAdd_CommandExecute.
        /// </summary>
        /// <param name="parameter">User defined parameter.</param>
        private void cmdAdd_CommandExecute(Object parameter)
        {

            // Adds a section at once, unless it would be the first section and hydraulic data is
            // still missing. In that case it starts a hydraulic run and lets Case_Message create
            // the section when the run reports back.
            String mainDataPath = CxsConverter.ValueToString(ResolveParameter("main"));
            // Cleared on every add so that a flag left from an earlier deferred add cannot make
            // Case_Message create a second section.
            bInTheMiddleOfcreatingchild = false;
            // check to see if creating the first section.   If input is complete or run anyway is set, run hydraulics.
            var sections = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.Case.BatchGet(mainDataPath, "child_ids"));
            // The run check applies only when "main" has no children yet. Later sections are
            // always created directly.
            if (sections == null || sections.Count == 0)
            {
                // Passes when input is complete, or when it is incomplete but run-anyway is set.
                // Any other combination skips the run.
                if ((HelperFuncs.GetRunAnyWayValue() == 1 && HelperFuncs.IsInputNotComplete() == 1) ||
                    HelperFuncs.IsInputNotComplete() == 0)
                {
                    if (false == SimulatorCADataProvider.isHydraulicDataAvailable(this))
                    {
                        // The handler is attached before the run is requested, so no completion
                        // message is missed.
                        ResolvedCxsProvider.Case.Message += Case_Message;
                        if (SimulatorCADataProvider.RunWithHydraulicFlagOnVM(this) )
                        {
                            // Returns without creating the section. Case_Message creates it once a
                            // matching run message arrives.
                            bInTheMiddleOfcreatingchild = true; // add new section in callback after hydraulics are done
                            return;
                        }
                        else
                        {
                            // The run was not started, so the handler is detached and the section
                            // is created directly below.
                            ResolvedCxsProvider.Case.Message -= Case_Message;
                        }
                    }
                }
            }

            
            CreateChild();
        }

        /// <summary>
        /// Opens the add-child dialog for the "main" node. The id it outputs is not used here.
        /// </summary>
        public void CreateChild()
        {
            String dataPath = CxsConverter.ValueToString(ResolveParameter("main"));
            String id = null;
            ShowAddChildDialog(dataPath, out id, true);
        }

        /// <summary>
        /// Detaches Case_Message so a pending deferred add cannot fire after the tab is unloaded.
        /// It checks both the provider and its Case for null first.
        /// </summary>
        public override void Unload()
        {
            if (ResolvedCxsProvider != null)
                if (ResolvedCxsProvider.Case != null)
                    ResolvedCxsProvider.Case.Message -= Case_Message;
            base.Unload();
        }

        /// <summary>
        /// Case Message event handler.
        /// This message is raised when run is complete.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="BelneLia.CydaRa.CxsMessageEventArgs"/> instance containing the event data.</param>
        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            // Only Information messages pass. Their first MessageData item must parse as an
            // integer, the message number must be 1005, and the parsed code must be one of the
            // three listed. Any other message moves on to the next.
            foreach (var message in e.Messages)
            {
                if (message.MessageType == CxsMessageType.Information)
                {
                    // See if this is associated with a run non-convergence.
                    var nRetCode = 0;
                    if ((message.MessageData != null) &&
                        (message.MessageData.Count > 0) &&
                        (message.MessageData[0] != null) &&
                        Int32.TryParse(message.MessageData[0].ToString(), out nRetCode))
                    {
                        // Only deal with simulator won't converge errors.
                        if (1005 == message.Number)
                        {
                            switch (nRetCode)
                            {
                                case 109:
                                case 111:
                                case 102:
                                    break;
                                default:
                                    // The continue applies to the foreach, so codes outside the
                                    // list skip this message instead of ending the scan.
                                    continue;
                            }

                            (View as MMRadfrac_ColumnInternals_ObjMan).Dispatcher.BeginInvoke(
                                new Action(() =>
                                {
                                    // The work is queued on the view's dispatcher. It does nothing
                                    // unless an add was actually deferred by
                                    // cmdAdd_CommandExecute.
                                    if (bInTheMiddleOfcreatingchild)
                                    {
                                        CreateChild();
                                        // After the child exists, the data cache is refreshed and
                                        // the CAClearCache custom action runs, and then the
                                        // handler detaches itself.
                                        ResolvedCxsProvider.UpdateDataCache();
                                        if (ResolvedCxsProvider != null)
                                        {
                                            ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions",
                                                "CAClearCache", false, null);
                                        }
                                        ResolvedCxsProvider.Case.Message -= Case_Message;
                                    }
                                }));
                        }
                    }
                }
            }
        }

#endregion

        #region cmdDelete

        private ICommand _cmdDelete_Command = null;
        public ICommand cmdDelete_Command
        {
            get
            {
                // Uses a plain DelegateCommand whose can-execute always returns true. Rows show
                // their own delete button only when they have an id.
                if (_cmdDelete_Command == null)
                    _cmdDelete_Command = new DelegateCommand<object>(cmdDelete_Command_Execute, cmdDelete_Command_CanExecute);

                return _cmdDelete_Command;
            }
        }
        /// <summary>
        /// A string argument deletes that one child id. A null argument deletes every selected row.
        /// Afterwards the cache is cleared and an active-section check is queued.
        /// </summary>
        private void cmdDelete_Command_Execute(object args)
        {
            if (args != null)
            {
                var idsToDelete = new Collection<string>() { args as string };
                DeleteChildren(ExpandDataPath("@main"), idsToDelete, false);
            }
            else
            {
                // Delete all the selected rows from its index
                IEnumerable<string> ids = GetSelectedIds();
                // GetSelectedIds is lazy, so the selected rows are turned into ids only while
                // DeleteChildren enumerates them.
                DeleteChildren(ExpandDataPath("@main"), ids, false);
            }

            // invalidate the cache
            if (ResolvedCxsProvider != null)
                ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions",
                    "CAClearCache", false, null);
            var view = View as MMRadfrac_ColumnInternals_ObjMan;
            if (view != null && view.Dispatcher != null)
            {
                // Queued at Input priority, so the check runs on a later dispatcher pass, when the
                // grid reflects the deletion.
                view.Dispatcher.BeginInvoke(DispatcherPriority.Input, (Action)(EnsureOneSectionActive));
            }
        }

        private bool cmdDelete_Command_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// If no remaining row has its active flag set to true, it marks the first row active. Rows
        /// whose flag is null or false count as inactive. Exceptions are swallowed, so a failure
        /// leaves the flags unchanged.
        /// </summary>
        private void EnsureOneSectionActive()
        {
            try
            {
                CxvVectorPropertyData sections = grdColumns_GridData as CxvVectorPropertyData;
                // An empty grid has nothing to activate, so nothing is done.
                if (sections != null && sections.Count > 0)
                {
                    bool anyActive = false;
                    for (int i = 0; i < sections.Count; i++)
                    {
                        grdColumns_GridData_ItemTemplate row = sections[i] as grdColumns_GridData_ItemTemplate;
                        if (row != null)
                        {
                            CxvBooleanPropertyData activeData = row.chkActive_var1 as CxvBooleanPropertyData;
                            if (activeData != null)
                            {
                                if (activeData.Value.HasValue)
                                {
                                    if (activeData.Value.Value)
                                    {
                                        anyActive = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (anyActive == false)
                    {
                        grdColumns_GridData_ItemTemplate row = sections[0] as grdColumns_GridData_ItemTemplate;
                        if (row != null)
                        {
                            CxvBooleanPropertyData activeData = row.chkActive_var1 as CxvBooleanPropertyData;
                            if (activeData != null)
                            {
                                activeData.Value = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                // suppress error
            }
        }
        #endregion

        #region RowDoubleClick  Command

        private ICommand _rowDoubleClick_Command = null;
        /// <summary>
        /// Created on first access, with no can-execute condition.
        /// </summary>
        public ICommand RowDoubleClick_Command
        {
            get
            {
                if (_rowDoubleClick_Command == null)
                    _rowDoubleClick_Command = new CxvDelegateCommand<object>(
                        rowDoubleClick_CommandExecute);

                return _rowDoubleClick_Command;
            }
        }
        /// <summary>
        /// Navigates to the first selected row's node by its id, with the ".!" prefix. When nothing
        /// is selected it does nothing.
        /// </summary>
        private void rowDoubleClick_CommandExecute(object parameter)
        {
            IEnumerable<string> ids = GetSelectedIds();
            var ie = ids.GetEnumerator();
            if (ie.MoveNext())
            {
                var dataPath = ".!" + ie.Current;
                GoToNode(dataPath);
            }
        }
        #endregion RowDoubleClick  Command

        /// <summary>
        /// Grid positions of the selected rows, set by the view. GetSelectedIds and Duplicate read
        /// them as indexes into grdColumns_GridData.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _SelectedRowIndexes; }
            set { _SelectedRowIndexes = value; }
        }

        ObservableCollection<int> _SelectedRowIndexes;

        /// <summary>
        /// Yields the id of each selected row in the order the indexes are stored, skipping indexes
        /// outside the grid. For example, with 3 rows and indexes {0, 5}, only row 0's id is
        /// returned.
        /// </summary>
        IEnumerable<string> GetSelectedIds()
        {
            var gridData = grdColumns_GridData as IList;
            foreach (int index in SelectedRowIndexes) // this will already be sorted if the user sorted it
            {
                if (index >= 0 &&
                    index < gridData.Count)
                {
                    var row = gridData[index] as grdColumns_GridData_ItemTemplate;
                    yield return row.GetId();
                }
            }
        }

        /// <summary>
        /// Allows a paste only when the clipboard's text parses into exactly four paths. Paths 0, 1
        /// and 3 must lie under "Subobjects.Column Internals", path 1 must point at CA_DESCRIP and
        /// path 3 at CA_ACTIVE1. Path 2 is not checked.
        /// </summary>
        public override bool CanPasteVariable()
        {
            if (base.CanPasteVariable() && View != null)
            {
                var copyFormat = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                // Empty clipboard text rules out a paste before any parsing.
                if (string.IsNullOrEmpty(copyFormat))
                {
                    return false; 
                }
                try
                {
                    //This function will in turn verify if the copyFormat is valid zaldetia format.
                    //Here call ParseCxsPathFromZaldetiaFormat with maxLength=1000000, because paste target should be verified.
                    IList<string> cxsPaths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(copyFormat, ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
                    // Any exception from parsing falls through to the catch below, and the method
                    // returns false.
                    return (cxsPaths != null && cxsPaths.Count == 4 && cxsPaths[0].Contains("Subobjects.Column Internals")
                        && cxsPaths[1].Contains("Subobjects.Column Internals") && cxsPaths[1].Contains("Input.CA_DESCRIP")
                        && cxsPaths[3].Contains("Subobjects.Column Internals") && cxsPaths[3].Contains("Input.CA_ACTIVE1"));
                }
                catch
                {
                    // It's not a valid path in the clipboard, do nothing but return false 
                }
            }
            return false;
        }

        /// <summary>
        /// Override virtual function to handle paste action.
        /// </summary>
        /// <param name="copyPaths">Copied cxs paths.</param>
        /// <returns></returns>
        public override bool PasteVariable(IEnumerable<string> copyPaths)
        {
            // Expects the same four-path layout that CanPasteVariable checks. Any other count is
            // refused without changing data.
            if (copyPaths == null || copyPaths.Count() != 4)
            {
                return false;
            }
            Collection<string> copiedPathes = new Collection<string>();
            foreach (var copiedPathOneLine in copyPaths)
            {
                // Strips the "cxs:" scheme, so "cxs:X" and "X" resolve to the same path.
                if (copiedPathOneLine.StartsWith("cxs:"))
                {
                    copiedPathes.Add(copiedPathOneLine.Substring(4));
                }
                else
                {
                    copiedPathes.Add(copiedPathOneLine);
                }
            }
            // The id comes from path 0 and the description from path 1. The other two paths are
            // not read.
            String copyId = CxsConverter.ValueToString(ExpandDataPathAndGet(copiedPathes[0], "id"));
            String copyDescription = CxsConverter.ValueToString(ExpandDataPathAndGet(copiedPathes[1], "value"));

            // The existing ids are read before AddChild, and a null list lets the first candidate
            // name through.
            var childIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));

            // Create a default name
            int insertRowIndex = 0;
            int? nbsct = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count"));
            insertRowIndex = nbsct.HasValue ? nbsct.Value : 0;
            // The pasted row goes to index child_count, after the existing rows, as in Duplicate.
            AddChild(ExpandDataPath("@main"), insertRowIndex);
            String id = null;
            int noOfAttempt = 0;
            // Same naming scheme as Duplicate, but with a "CP" suffix: CP1, CP2 and so on until
            // the name is unused.
            do
            {
                id = CreateNewVariableName(copyId, string.Format("CP{0}", ++noOfAttempt));
            } while (childIds != null && childIds.Contains(id));

            // Copy the selected row data to the new row data
            var dtPath = string.Format("@main.#{0}", insertRowIndex);

            // 1. Set the id
            ExpandDataPathAndSet(dtPath, "id", id);

            // 2. Set the description with the copied description
            dtPath = string.Format("@main.#{0}.Input.CA_DESCRIP.#{0}", insertRowIndex);
            ExpandDataPathAndSet(dtPath, "value", copyDescription);

            // Paste active1 and active2 is not good for the situation that paste into a different column spec. So not do this.

            return true;
        }
        #endregion

        public class grdColumns_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Bound to the child node itself. GetId reads its Value, and the other controls hide
            /// when that value is empty.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtColumnName_var1_Property = CxvPropertyDeclaration.Register(
                "txtColumnName_var1", typeof(grdColumns_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.@y",
                    IsReadOnly = false,
                    IsCalculated = false
                });

            public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register(
                "txtDescription_var1", typeof(grdColumns_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.@y.Input.CA_DESCRIP.@y"
                });

            /// <summary>
            /// Maps the stored "YES" and "NO" to true and false, and shows false when no value
            /// exists. The checkbox is hidden while the row's name is empty.
            /// </summary>
            public static readonly CxvPropertyDeclaration chkActive_var1_Property = CxvPropertyDeclaration.Register(
                "chkActive_var1", typeof(grdColumns_GridData_ItemTemplate),
                new CxvBooleanProperty
                {
                    DataPath = "@main.@y.Input.CA_ACTIVE1.@y",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        PropertyPath = "txtColumnName_var1.Value",
                        Operator = CxvLogicalOperator.NotEquals,
                        Value = ""
                    }
                });

            public static readonly CxvPropertyDeclaration cmdDelete_var1_Property = CxvPropertyDeclaration.Register(
                "cmdDelete_var1", typeof(grdColumns_GridData_ItemTemplate),
                new CxvCmdButtonProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        PropertyPath = "txtColumnName_var1.Value",
                        Operator = CxvLogicalOperator.NotEquals,
                        Value = ""
                    }
                });

            /// <summary>
            /// Returns the row's name as a string. Duplicate, Delete, navigation and
            /// DoesSelectedRecordExist all use it as the child id.
            /// </summary>
            public string GetId()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("txtColumnName_var1.Value"));
            }

            public string GetDescription()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("txtDescription_var1.Value"));
            }

            public string GetMode()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("cboMode_var1.Value"));
            }

            public object txtColumnName_var1
            {
                get { return GetValue(txtColumnName_var1_Property); }
            }

            public object txtDescription_var1
            {
                get { return GetValue(txtDescription_var1_Property); }
            }

            public object chkActive_var1
            {
                get { return GetValue(chkActive_var1_Property); }
            }

            public object cmdDelete_var1
            {
                get { return GetValue(cmdDelete_var1_Property); }
            }

            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                if (pd.Name == "chkActive_var1" && subPropertyName == "Value")
                {
                    string rowIndex = CxsConverter.ValueToString(ResolveParameter("y"));
                    bool? isActive = (chkActive_var1 as CxvBooleanPropertyData).Value;
                    // The check uses the "y" parameter text, so it applies only to the row whose
                    // index is "#0", and only when its new value is false or null.
                    if (rowIndex == "#0" && isActive != true)
                    {
                        // The only section must stay active
                        int? count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count"));
                        if (count == 1)
                        {
                            (chkActive_var1 as CxvBooleanPropertyData).Value = true;
                        }
                    }
                }

                // This part runs for any property change, not just the active flag, as long as the
                // section count is exactly 1.
                int? sectionCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count"));
                if (sectionCount == 1)
                {
                    object childIds = ExpandDataPathAndGet("@main.@parent.@parent.Input.CA_ACTIVE.@y", "child_ids");
                    if (childIds != null && !string.IsNullOrEmpty(childIds.ToString()))
                    {
                        // child_ids arrives as one newline-separated string, and each piece is
                        // treated as one id.
                        string[] ids = childIds.ToString().Split(new char[] { '\n' });
                        if (ids.Length != 0)
                        {
                            foreach (string id in ids)
                            {
                                // Entries with no value are left alone, and only a non-null value
                                // other than "YES" is overwritten.
                                object active = ExpandDataPathAndGet("@main.@parent.@parent.Input.CA_ACTIVE.@y." + id, "value");
                                if (active != null && active.ToString() != "YES")
                                {
                                    ExpandDataPathAndSet("@main.@parent.@parent.Input.CA_ACTIVE.@y." + id, "value", "YES");
                                }
                            }
                        }
                    }
                }

                // The base handler runs after the corrections, so it sees the values as adjusted.
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
        }

    }
}
