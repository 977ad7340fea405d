/*
 * Runs the composition tab for one stream. The constructor stores the app, stream and parent form,
 * builds the property bags and captions, and subscribes to two CalvoVan events. InitViewModel must
 * run next: it creates the databank, composition-spec and flow-rate controls and the three
 * component grids, and hooks all grid edits to one handler. Databank changes pass a re-entrancy
 * flag and CancelDBChanging, which can roll the choice back. The search and delete commands branch
 * on CompForm.CurDataBase, then resync component counts and checks for this stream or for every
 * stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Modules.WpfFindComponent;
using BelneLia.EDR.Resources.Localization;

using ATVInterfacesVB;
using ATVPropertiesHelper;

using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// View model for a stream's composition tab: picks the physical-property databank, keeps one
    /// component grid per databank, searches CalvoVan for components and deletes component
    /// rows. Event subscriptions made here are released in UnRegisterEvents.
    /// </summary>
    public class CompositionViewModel : FormTabViewModelBase
    {
        #region fields

        /// <summary>
        /// Stream number this tab edits. It is the DataSet of every grid column and is passed to
        /// the helper calls, often cast to short for ref parameters.
        /// </summary>
        private readonly int _nStream;
        /// <summary>
        /// True while DBToBeUsed_SelectionItemChanged runs, so a selection event raised during that
        /// work is ignored instead of starting a second change.
        /// </summary>
        private bool _dbChanging;

        private EDRComboBoxViewModel _DBToBeUsedViewModel;
        private EDRComboBoxViewModel _CompSpecViewModel;
        private EDRPQEditListViewModel _FlowRateRefViewModel;

        /// <summary>
        /// All three grids are created in InitViewModel whatever databank is selected, and all
        /// three are rechecked in UpdateTabs.
        /// </summary>
        private EDRInputColumnDataGridViewModel _ThermoCompViewModel;
        private EDRInputColumnDataGridViewModel _JaldevikCompViewModel;
        private EDRInputColumnDataGridViewModel _AspenCompViewModel;

        private string _SearchDBCaption;
        private string _DeleteRowCaption;
        private string _AddRowCaption;
        private string _LegacyTextCaption;
        private string _SolidComponentTextCaption;

        private Visibility _ButtonVisible;
        private Visibility _LegacyTextVisible;
        private Visibility _SolidComponentTextVisible;
        /// <summary>
        /// Gates both commands through CanSearchDB and CanDeleteRow. Its setter raises no Notify.
        /// </summary>
        private bool _ButtonEnabled;

        /// <summary>
        /// Created on first read of the matching ICommand property and reused afterwards.
        /// </summary>
        private RelayCommand _SearchDBCommand;
        private RelayCommand _DeleteRowCommand;
        #endregion

        /// <summary>
        /// Parent form view model. It supplies CurDataBase, Stream, PropertyHelper and the
        /// component-type and property-method refresh calls used below.
        /// </summary>
        public CompositionFormViewModel CompForm { get; private set; }

        /// <summary>
        /// Only bags, captions and event subscriptions are set up here. Grids and combo boxes stay
        /// null until InitViewModel, so commands and UpdateTabs need that call first.
        /// </summary>
        public CompositionViewModel(IATVApp pApp, int nStream, CompositionFormViewModel compFormViewModel, IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Composition";
            // App must be assigned before LoadLanguage, which reads this.App.Language rather than
            // its pApp argument.
            this.App = pApp;
            this._nStream = nStream;
            this.CompForm = compFormViewModel;

            InitializePropertyBags();
            LoadLanguage(pApp);

            // Both CalvoVan events go to the same handler, so a new file and a changed
            // component list both reload the Aspen grid and the warning texts.
            this.EventAggregator.GetEvent<CalvoVanFileChangedEvent>().Subscribe(RefreshAPComponentsGrid);
            this.EventAggregator.GetEvent<CalvoVanComponentsChangedEvent>().Subscribe(RefreshAPComponentsGrid);
        }

        /// <summary>
        /// Each bag carries a back reference to this tab and the name of the app variable it binds.
        /// InitViewModel passes the bags to the combo-box and edit-list factories.
        /// </summary>
        private void InitializePropertyBags()
        {
            this.DBToBeUsedPropBag = new EDRPropertyBag();
            this.DBToBeUsedPropBag.WriteProperty("TabViewModel", this);
            this.DBToBeUsedPropBag.WriteProperty("Variable", "DBToBeUsed");

            this.CompSpecPropBag = new EDRPropertyBag();
            this.CompSpecPropBag.WriteProperty("TabViewModel", this);
            this.CompSpecPropBag.WriteProperty("Variable", "CompositionSpecification");

            this.FlowRateRefPropBag = new EDRPropertyBag();
            this.FlowRateRefPropBag.WriteProperty("TabViewModel", this);
            this.FlowRateRefPropBag.WriteProperty("Variable", "FlowRateRef");
        }

        /// <summary>
        /// Captions come from this.App.Language, so the pApp argument is not read.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            this.SearchDBCaption = PropertiesViewsHelper.GetCaption("Search Databank...", this.App.Language);
            this.DeleteRowCaption = PropertiesViewsHelper.GetCaption("Delete Row", this.App.Language);
            this.AddRowCaption = PropertiesViewsHelper.GetCaption("Insert Row", this.App.Language);
            // These two captions come from the localization resource class, not from the language
            // lookup used above.
            this.LegacyTextCaption = BelneLia.EDR.Resources.Localization.PropertiesViews.LegacyText;
            this.SolidComponentTextCaption = BelneLia.EDR.Resources.Localization.PropertiesViews.SolidComponentText;
        }

        /// <summary>
        /// Order matters. UpdateTabs reads FlowRateRefViewModel, DBToBeUsedViewModel.Selection and
        /// all three grids, so the controls and grids must exist before it runs.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            this.DBToBeUsedViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(this.App, this.DBToBeUsedPropBag);
            // Only the databank combo gets a selection handler; the composition-spec combo and
            // flow-rate list have none here.
            this.DBToBeUsedViewModel.SelectionItemChanged += DBToBeUsed_SelectionItemChanged;
            this.CompSpecViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(this.App, this.CompSpecPropBag);
            this.FlowRateRefViewModel = EDRPQEditListViewModel.GetEDRPQEditListViewModel(this.App, this.FlowRateRefPropBag);

            CreateThermoCompViewModelGrid();
            CreateJaldevikCompViewModelGrid();
            CreateAspenCompViewModelGrid();

            this.AspenCompViewModel.DataChanged += this.CompViewModel_DataChanged;
            this.JaldevikCompViewModel.DataChanged += this.CompViewModel_DataChanged;
            this.ThermoCompViewModel.DataChanged += this.CompViewModel_DataChanged;

            // First pass uses the databank already stored for the stream, taken from the combo's
            // current selection key.
            UpdateTabs(this.DBToBeUsedViewModel.Selection.KeyInServer);

            PropertiesViewsHelper.CheckComponents(this.App, this._nStream);
        }

        /// <summary>
        /// Thermo grid columns: symbol, composition and hypothetical ID, all bound to this stream's
        /// data set.
        /// </summary>
        private void CreateThermoCompViewModelGrid()
        {
            var optionSet = new EDRDataGridViewModelArgs();
            optionSet.TabViewModel = this;
            optionSet.GridName = "ThermoCompProp";

            DataInfo symbDataInfo = new DataInfo();
            DataInfo compDataInfo = new DataInfo();
            DataInfo hypIDDataInfo = new DataInfo();
            // For Acol and Tasc every key and the grid name get the side text from GetSide. If the
            // side were "S", the keys would be "COMTHERMDBSymbS", "COMTHERMDBSComposition" and
            // "COMTHERMDBHypIDS". The side goes before "Composition", not at the end. Other apps
            // use fixed keys.
            if (this.App.Name == "Acol" || this.App.Name == "Tasc")
            {
                symbDataInfo.Key = "COMTHERMDBSymb" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
                compDataInfo.Key = "COMTHERMDB" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream) + "Composition";
                hypIDDataInfo.Key = "COMTHERMDBHypID" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
                optionSet.GridName += PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
            }
            else
            {
                symbDataInfo.Key = "ComThermoDBSymbols";
                compDataInfo.Key = "ComThermoDBComposition";
                hypIDDataInfo.Key = "ComThermoDBHypID";
            }
            // Headers are the app captions for each variable key, with trailing whitespace
            // removed.
            symbDataInfo.Header = this.App.GetCaptionByValue(symbDataInfo.Key).TrimEnd(); 
            compDataInfo.Header = this.App.GetCaptionByValue(compDataInfo.Key).TrimEnd();
            hypIDDataInfo.Header = this.App.GetCaptionByValue(hypIDDataInfo.Key).TrimEnd();

            // Only the symbol column gets an explicit value type. The composition and ID columns
            // keep the DataInfo default.
            symbDataInfo.ValueType = CellValueType.String;
            symbDataInfo.DataType = ArrayDataType.Inlet;
            compDataInfo.DataType = ArrayDataType.Inlet;
            hypIDDataInfo.DataType = ArrayDataType.Inlet;
            // Every column points at this stream's set of the inlet arrays, so each grid shows one
            // stream only.
            symbDataInfo.DataSet = (short)this._nStream;
            compDataInfo.DataSet = (short)this._nStream;
            hypIDDataInfo.DataSet = (short)this._nStream;
            symbDataInfo.Width = 200;
            hypIDDataInfo.Width = 150;

            optionSet.Info.Add(symbDataInfo.Key, symbDataInfo);
            optionSet.Info.Add(compDataInfo.Key, compDataInfo);
            optionSet.Info.Add(hypIDDataInfo.Key, hypIDDataInfo);

            // The symbol column is the SizeKey. The composition and ID columns get no explicit
            // width.
            optionSet.SizeKey = symbDataInfo.Key;

            // The nested subclass is used so DeleteCurrentItem is available on the grid.
            this.ThermoCompViewModel = new CompositionInputDataGridViewModel(optionSet, this.App);
        }

        /// <summary>
        /// Jaldevik grid columns: symbol, composition and component type.
        /// </summary>
        private void CreateJaldevikCompViewModelGrid()
        {
            var optionSet = new EDRDataGridViewModelArgs();
            optionSet.TabViewModel = this;
            optionSet.GridName = "JaldevikComp";

            DataInfo symbDataInfo = new DataInfo();
            DataInfo compDataInfo = new DataInfo();
            DataInfo compTypeDataInfo = new DataInfo();
            // Same side-suffix rule as the Thermo grid. The Jaldevik grid has no hypothetical-ID
            // column; it has a component-type column instead.
            if (this.App.Name == "Acol" || this.App.Name == "Tasc")
            {
                symbDataInfo.Key = "JaldevikDBSymb" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
                compDataInfo.Key = "JaldevikDB" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream) + "Composition";
                // The component-type key is "CompType" plus the side for Acol and Tasc, and
                // "ComponentType" otherwise.
                compTypeDataInfo.Key = "CompType" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
                optionSet.GridName += PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
            }
            else
            {
                symbDataInfo.Key = "JaldeVikDBSymbol";
                compDataInfo.Key = "JaldeVikDBComposition";
                compTypeDataInfo.Key = "ComponentType";
            }
            symbDataInfo.Header = this.App.GetCaptionByValue(symbDataInfo.Key).TrimEnd();
            compDataInfo.Header = this.App.GetCaptionByValue(compDataInfo.Key).TrimEnd();
            compTypeDataInfo.Header = this.App.GetCaptionByValue(compTypeDataInfo.Key).TrimEnd();

            symbDataInfo.DataType = ArrayDataType.Inlet;
            compDataInfo.DataType = ArrayDataType.Inlet;
            compTypeDataInfo.DataType = ArrayDataType.Inlet;
            symbDataInfo.DataSet = (short)this._nStream;
            compDataInfo.DataSet = (short)this._nStream;
            compTypeDataInfo.DataSet = (short)this._nStream;
            symbDataInfo.Width = 250;
            compTypeDataInfo.Width = 150;
            symbDataInfo.ValueType = CellValueType.String;
            // The component-type column is a list cell; the symbol column is free text.
            compTypeDataInfo.ValueType = CellValueType.List;

            optionSet.Info.Add(symbDataInfo.Key, symbDataInfo);
            optionSet.Info.Add(compDataInfo.Key, compDataInfo);
            optionSet.Info.Add(compTypeDataInfo.Key, compTypeDataInfo);

            optionSet.SizeKey = symbDataInfo.Key;

            this.JaldevikCompViewModel = new CompositionInputDataGridViewModel(optionSet, this.App);
        }

        /// <summary>
        /// Aspen grid columns: the name, the composition and the symbol keys.
        /// </summary>
        private void CreateAspenCompViewModelGrid()
        {
            var optionSet = new EDRDataGridViewModelArgs();
            optionSet.TabViewModel = this;
            // The grid name ends in "PropBag" and for Acol and Tasc also gets the side suffix.
            optionSet.GridName = "AspenCompPropBag";

            DataInfo symbDataInfo = new DataInfo();
            DataInfo compDataInfo = new DataInfo();
            DataInfo nameDataInfo = new DataInfo();
            // In this method the variable symbDataInfo holds the Name key and nameDataInfo holds
            // the Symbol key. The 250 width, the string type and the SizeKey therefore go to the
            // name column, and the 150 width goes to the symbol column.
            if (this.App.Name == "Acol" || this.App.Name == "Tasc")
            {
                nameDataInfo.Key = "ASPENDBSymb" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
                compDataInfo.Key = "ASPENDB" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream) + "Composition";
                symbDataInfo.Key = "ASPENDBName" + PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
                optionSet.GridName += PropertiesViewsHelper.GetSide(this.App, this.CompForm.Stream);
            }
            else
            {
                symbDataInfo.Key = "AspenDBName";
                compDataInfo.Key = "AspenDBComposition";
                nameDataInfo.Key = "AspenDBSymbol";
            }
            symbDataInfo.Header = this.App.GetCaptionByValue(symbDataInfo.Key).TrimEnd();
            compDataInfo.Header = this.App.GetCaptionByValue(compDataInfo.Key).TrimEnd();
            nameDataInfo.Header = this.App.GetCaptionByValue(nameDataInfo.Key).TrimEnd();

            symbDataInfo.DataType = ArrayDataType.Inlet;
            compDataInfo.DataType = ArrayDataType.Inlet;
            nameDataInfo.DataType = ArrayDataType.Inlet;
            symbDataInfo.DataSet = (short)this._nStream;
            compDataInfo.DataSet = (short)this._nStream;
            nameDataInfo.DataSet = (short)this._nStream;
            symbDataInfo.ValueType = CellValueType.String;
            nameDataInfo.ValueType = CellValueType.String;
            symbDataInfo.Width = 250;
            nameDataInfo.Width = 150;

            optionSet.Info.Add(symbDataInfo.Key, symbDataInfo);
            optionSet.Info.Add(compDataInfo.Key, compDataInfo);
            optionSet.Info.Add(nameDataInfo.Key, nameDataInfo);

            // SizeKey is the Aspen name column, because symbDataInfo holds that key here.
            optionSet.SizeKey = symbDataInfo.Key;

            this.AspenCompViewModel = new CompositionInputDataGridViewModel(optionSet, this.App);
        }

        /// <summary>
        /// Runs on every edit in any of the three grids. A Jaldevik symbol edit can change component
        /// types and the valid property methods, so those are recomputed. Composition edits only
        /// need the component check. In every case the entered properties are cleared, because they
        /// no longer match the component list.
        /// </summary>
        private void CompViewModel_DataChanged(object sender, DataChangedEventArgs e)
        {
            // Contains matches the side-suffixed Acol/Tasc keys such as "JaldevikDBSymb" plus
            // side. Equals matches the fixed key "JaldeVikDBSymbol", whose casing differs and
            // would not match the Contains test, since both comparisons are case-sensitive.
            if (e.Key.Contains("JaldevikDBSymb") || e.Key.Equals("JaldeVikDBSymbol"))
            {
                PropertiesViewsHelper.CheckComponents(this.App, this._nStream);
                this.CompForm.CompTypeCheck();
                this.CompForm.RefreshPropertyMethods(true);
            }
            else if (e.Key.Contains("Composition"))
            {
                PropertiesViewsHelper.CheckComponents(this.App, this._nStream);
            }
            // Also reached for edits to hypothetical-ID, component-type and Aspen name or symbol
            // columns, which take no branch above.
            this.CompForm.ClearProperties();
        }

        /// <summary>
        /// Flow: save the old databank, ask CancelDBChanging, update incompleteness and
        /// CurDataBase, then compare with the value the app actually stored and roll back if they
        /// differ.
        /// </summary>
        private void DBToBeUsed_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs args)
        {
            if (!_dbChanging)
            {
                // Captured before any change so it can be restored if the app does not keep the
                // new databank.
                int dbOld = CompForm.CurDataBase;
                this._dbChanging = true;

                int dbNew = args.SelectionItemKey;

                // On cancel, CancelDBChanging has already restored the stored databank and the
                // combo where needed, so only the flag is reset here.
                if (CancelDBChanging(dbNew))
                {
                    this._dbChanging = false;
                    return;
                }

                // UpdateTabs runs with the new number before CurDataBase is assigned.
                UpdateTabs(dbNew);
                CompForm.CurDataBase = dbNew;

                PropertiesViewsHelper.SetNumberOfComponents(this.App, (short)this._nStream);
                // If the app's stored databank for the stream is not the new one, the combo is
                // reloaded from it, CurDataBase goes back to dbOld and UpdateNodeCompleteEvent is
                // published with false.
                if (CompForm.CurDataBase != PropertiesViewsHelper.GetCurrentDatabase(this.App, (short)this._nStream))
                {
                    DBToBeUsedViewModel.Refresh();
                    CompForm.CurDataBase = dbOld;
                    EventAggregator.GetEvent<UpdateNodeCompleteEvent>().Publish(new UpdateNodeCompleteEventArgs(false));
                }

                // Cleared on both the normal and the rolled-back path. The cancel path clears it
                // before its early return.
                this._dbChanging = false;
            }
        }

        /// <summary>
        /// Marks the flow-rate reference incomplete only for databank 5 when its scalar data is
        /// incomplete; every other case clears that mark. For example, databank 2 with incomplete
        /// data clears it, and databank 5 with complete data clears it.
        /// </summary>
        private void UpdateTabs(int newDatabase)
        {
            bool completeForPQ = this.FlowRateRefViewModel.ScalarData.IsComplete;
            
            if (newDatabase != 5 || completeForPQ)
            {
                this.RemoveIncomplete(this.FlowRateRefViewModel);
            }
            else if (newDatabase == 5 && !completeForPQ)
            {
                this.AddIncomplete(this.FlowRateRefViewModel);
            }
            // All three grids are rechecked whichever databank is chosen.
            this.JaldevikCompViewModel.CheckDataIncompleteness();
            this.AspenCompViewModel.CheckDataIncompleteness();
            this.ThermoCompViewModel.CheckDataIncompleteness();
        }

        /// <summary>
        /// Both texts start collapsed and can only show when the stream's stored databank is
        /// APV111. The legacy text then depends on legacy databanks being in use, and the solid
        /// text on CalvoVan reporting a "SOLID" component type.
        /// </summary>
        public void UpdateTextVisibility()
        {
            this.LegacyTextVisible = Visibility.Collapsed;
            this.SolidComponentTextVisible = Visibility.Collapsed;

            if (PropertiesViewsHelper.GetCurrentDatabase(this.App, this._nStream) == (int)PhysicalPropertyOption.APV111)
            {
                this.LegacyTextVisible = PropertiesViewsHelper.UsingLegacyDatabanks() ? Visibility.Visible : Visibility.Collapsed;
                this.SolidComponentTextVisible = PropertiesViewsHelper.CalvoVanHasComponentType(this.App, "SOLID") ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns true to cancel the change. Numbers above 5 are refused with a message. Otherwise
        /// the user is asked only when the overwrite flag is "1" or the current databank is above
        /// 3, the stream has properties, and the old or new databank is 3 or below. For example,
        /// going from 4 to 5 with properties never asks, because neither side is 3 or below.
        /// </summary>
        private bool CancelDBChanging(int newDatabase)
        {
            if (newDatabase > 5)
            {
                DBSelectionErrExecute();
                return true;
            }

            string overWriteProperties = string.Empty;
            if (this.App.Name == "Acol" || this.App.Name == "Tasc")
            {
                // Acol and Tasc keep the overwrite flag as a side-suffixed scalar. Other apps keep
                // it per stream in an array. Here the side comes from _nStream, while the grids
                // use CompForm.Stream.
                overWriteProperties = App.Scalars["OverwriteProperties" + PropertiesViewsHelper.GetSide(App, _nStream)].szValue;
            }
            else
            {
                overWriteProperties = App.Arrays["OverwriteProperties"].get_szValues((short)_nStream);
            }

            if (overWriteProperties == "1" || CompForm.CurDataBase > 3)
            {
                if (HasProperties())
                {
                    if ((newDatabase <= 3) || (CompForm.CurDataBase <= 3))
                    {
                        if (CancelDBChangingByUser())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// After the message, the stored selection is put back. If no databank was chosen
        /// (CurDataBase below zero), this stream's DBToBeUsed element is cleared; otherwise the
        /// previous number is written back.
        /// </summary>
        private void DBSelectionErrExecute()
        {
            string message = (this.App.ATVService as IATVService).GetLabel(this.App.Name, "SimulatorDatabankWarning", this.App.Language);
            ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Information, message, true, true, true);

            // Local short copy, because ClearControlElement takes the stream by ref. It shadows
            // the field of the same name.
            short _nStream = (short)this._nStream;
            if (CompForm.CurDataBase < 0)
            {
                App.Arrays["DBToBeUsed"].ClearControlElement(ref _nStream);
            }
            else
            {
                PropertiesViewsHelper.PutCurrentDatabase(this.App, this._nStream, CompForm.CurDataBase);
            }
        }

        /// <summary>
        /// The dialog title depends on App.Name: four names map to fixed titles, and any other app
        /// uses its own name. The dialog offers OK and Cancel.
        /// </summary>
        private bool CancelDBChangingByUser()
        {
            string message = (this.App.ATVService as IATVService).GetLabel(this.App.Name, "LosePropertiesWarning", this.App.Language);
            MessageBoxResult msgResult;

            if (App.Name == "Acol")
            {
                msgResult = ErrorReporter.ReportError("Air Cooled", ErrorLevel.Information, message, MessageBoxButton.OKCancel, true, true, true);
            }
            else if (App.Name == "Aple")
            {
                msgResult = ErrorReporter.ReportError("Plate", ErrorLevel.Information, message, MessageBoxButton.OKCancel, true, true, true);
            }
            else if (App.Name == "Fire")
            {
                msgResult = ErrorReporter.ReportError("Fired Heater", ErrorLevel.Information, message, MessageBoxButton.OKCancel, true, true, true);
            }
            else if (App.Name == "Tasc")
            {
                msgResult = ErrorReporter.ReportError("Shell & Tube", ErrorLevel.Information, message, MessageBoxButton.OKCancel, true, true, true);
            }
            else
            {
                msgResult = ErrorReporter.ReportError(this.App.Name, ErrorLevel.Information, message, MessageBoxButton.OKCancel, true, true, true); ;
            }

            // On Cancel, the stored databank, the combo's scalar text and its display all go back
            // to CurDataBase, and true is returned. OK returns false and the change goes ahead.
            if (msgResult == MessageBoxResult.Cancel)
            {
                PropertiesViewsHelper.PutCurrentDatabase(this.App, this._nStream, CompForm.CurDataBase);
                DBToBeUsedViewModel.ScalarData.szValue = CompForm.CurDataBase.ToString();
                DBToBeUsedViewModel.Refresh();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The helper returns a comma-separated list of property variable names. The result is true
        /// at the first name whose array exists and has at least one non-empty entry for this
        /// stream. Names with no array are skipped.
        /// </summary>
        private bool HasProperties()
        {
            bool hasProps = false;

            string[] VarList = PropertiesViewsHelper.GetPropertyGridVariables(this.App, this._nStream).Split(',');

            foreach (string Var in VarList)
            {
                if (this.App.Arrays[Var] != null && this.App.Arrays[Var].GetNonEmptyStreamSize2(this._nStream) > 0)
                {
                    hasProps = true;
                    break;
                }
            }

            return hasProps;
        }

        public EDRPropertyBag DBToBeUsedPropBag { get; set; }
        /// <summary>
        /// Every view-model and caption setter below raises Notify with its own property name so
        /// bindings refresh.
        /// </summary>
        public EDRComboBoxViewModel DBToBeUsedViewModel
        {
            get { return _DBToBeUsedViewModel; }
            set
            {
                _DBToBeUsedViewModel = value;
                Notify("DBToBeUsedViewModel");
            }
        }

        public EDRPropertyBag CompSpecPropBag { get; set; }
        public EDRComboBoxViewModel CompSpecViewModel
        {
            get { return _CompSpecViewModel; }
            set
            {
                _CompSpecViewModel = value;
                Notify("CompSpecViewModel");
            }
        }

        public EDRPropertyBag FlowRateRefPropBag { get; set; }
        public EDRPQEditListViewModel FlowRateRefViewModel
        {
            get { return _FlowRateRefViewModel; }
            set
            {
                _FlowRateRefViewModel = value;
                Notify("FlowRateRefViewModel");
            }
        }

        public EDRInputColumnDataGridViewModel ThermoCompViewModel
        {
            get { return _ThermoCompViewModel; }
            set
            {
                _ThermoCompViewModel = value;
                Notify("ThermoCompViewModel");
            }
        }

        public EDRInputColumnDataGridViewModel JaldevikCompViewModel
        {
            get { return _JaldevikCompViewModel; }
            set
            {
                _JaldevikCompViewModel = value;
                Notify("JaldevikCompViewModel");
            }
        }

        public EDRInputColumnDataGridViewModel AspenCompViewModel
        {
            get { return _AspenCompViewModel; }
            set
            {
                _AspenCompViewModel = value;
                Notify("AspenCompViewModel");
            }
        }

        public string SearchDBCaption
        {
            get { return _SearchDBCaption; }
            set
            {
                _SearchDBCaption = value;
                Notify("SearchDBCaption");
            }
        }

        public string DeleteRowCaption
        {
            get { return _DeleteRowCaption; }
            set
            {
                _DeleteRowCaption = value;
                Notify("DeleteRowCaption");
            }
        }

        public string AddRowCaption
        {
            get { return _AddRowCaption; }
            set
            {
                _AddRowCaption = value;
                Notify("AddRowCaption");
            }
        }

        public string LegacyTextCaption
        {
            get { return _LegacyTextCaption; }
            set
            {
                _LegacyTextCaption = value;
                Notify("LegacyTextCaption");
            }
        }

        public string SolidComponentTextCaption
        {
            get { return _SolidComponentTextCaption; }
            set
            {
                _SolidComponentTextCaption = value;
                Notify("SolidComponentTextCaption");
            }
        }

        public Visibility ButtonVisible
        {
            get { return _ButtonVisible; }
            set
            {
                _ButtonVisible = value;
                Notify("ButtonVisible");
            }
        }

        public Visibility LegacyTextVisible
        {
            get { return _LegacyTextVisible; }
            set
            {
                _LegacyTextVisible = value;
                Notify("LegacyTextVisible");
            }
        }

        public Visibility SolidComponentTextVisible
        {
            get { return _SolidComponentTextVisible; }
            set
            {
                _SolidComponentTextVisible = value;
                Notify("SolidComponentTextVisible");
            }
        }

        /// <summary>
        /// Enabling forces the button visible. Disabling leaves visibility as it was and only
        /// changes what the commands' CanExecute returns.
        /// </summary>
        public bool ButtonEnabled
        {
            get { return _ButtonEnabled; }
            set
            {
                _ButtonEnabled = value;
                if (_ButtonEnabled && ButtonVisible != System.Windows.Visibility.Visible)
                    ButtonVisible = Visibility.Visible;
            }
        }

        public ICommand SearchDBCommand
        {
            get
            {
                if (_SearchDBCommand == null)
                    _SearchDBCommand = new RelayCommand(param => this.SearchDB_Click(), param => this.CanSearchDB());

                return _SearchDBCommand;
            }
        }

        /// <summary>
        /// Branches on CurDataBase. For a number that matches no case, only the component count and
        /// grid incompleteness at the end are updated.
        /// </summary>
        private void SearchDB_Click()
        {
            int CurDataBase = CompForm.CurDataBase;
            switch (CurDataBase)
            {
                case (int)PhysicalPropertyOption.JALDEVIK:
                    {
                        // The defaulted composition is cleared before the Jaldevik list is
                        // refilled, then component types, property methods and the component check
                        // follow.
                        PropertiesViewsHelper.ClearFirstDefaultedComposition(App, _nStream);

                        CompForm.PropertyHelper.FillListForJaldevik();
                        CompForm.CompTypeCheck();
                        CompForm.RefreshPropertyMethods(true);
                        PropertiesViewsHelper.CheckComponents(App, _nStream);
                        break;
                    }
                case (int)PhysicalPropertyOption.APV111:
                    {
                        // iAPInputNo is filled by GetAspenFileName. It picks the CalvoVan
                        // object and can differ from the stream number.
                        short iAPInputNo;
                        string szAPFileName = PropertiesViewsHelper.GetAspenFileName(App, _nStream, out iAPInputNo);
                        // The CalvoVan object is created on demand. If that fails, the
                        // method returns at once and the component refresh at the end is skipped.
                        if (App.get_objAspenProp(iAPInputNo) == null)
                        {
                            if (!PropertiesViewsHelper.SetAPObj(App, szAPFileName, iAPInputNo, false))
                            {
                                return;
                            }
                        }

                        // Short copy, because GetValidSize takes the stream by ref.
                        short streamNo = (short)this._nStream;
                        // The stored databank is checked again. If it is not APV111, the search is
                        // skipped but the final count and incompleteness update still run.
                        if (PropertiesViewsHelper.GetCurrentDatabase(App, streamNo) == (int)PhysicalPropertyOption.APV111)
                        {
                            dynamic objAPObj = App.get_objAspenProp(iAPInputNo);

                            //Don't show CalvoVan dialogs (i.e. During component compatibility check) 
                            //when we want to force APV to accept components in the list
                            int tempSuppressDialog = objAPObj.SuppressDialogs;
                            // Dialogs stay suppressed until the saved value is restored near the
                            // end of this branch.
                            objAPObj.SuppressDialogs = 1;

                            IATVArray aspenComponentsNames = App.Arrays["AspenDBComposition"]; ;
                            IATVArray aspenComponentsTags = App.Arrays["AspenDBSymbol"];

                            List<string> aspenCompTags = new List<string>();
                            // Reads indices 0 through validSize inclusive and keeps only non-empty
                            // entries. A valid size of 3 gives four reads. The list holds the
                            // symbols already present and is passed to the dialog.
                            if (aspenComponentsTags != null)
                            {
                                short validSize = aspenComponentsTags.GetValidSize(ref streamNo);
                                for (short lCount = 0; lCount <= validSize; lCount++)
                                {
                                    string tag = aspenComponentsTags.get_szValues(lCount);
                                    if (!string.IsNullOrEmpty(tag))
                                    {
                                        aspenCompTags.Add(tag);
                                    }
                                }
                            }

                            // CalvoVan fills numberOfDatabanks by ref. It is read as a string
                            // array and copied into a list the dialog can change.
                            object numberOfDatabanks = new object();
                            long validValuesOnly = 0;
                            (App.APropInterface as CalvoVan).GetMyAPDatabanks(objAPObj, validValuesOnly, ref numberOfDatabanks);
                            List<string> aspenDatabanks = new List<string>(numberOfDatabanks as string[]);

                            FindComponentDriver FC = new FindComponentDriver();
                            List<string> RetCompNames = new List<string>();
                            // The dialog returns a status, the chosen names in RetCompNames, and
                            // the databank list, which it may have extended.
                            int RetVal = FC.ShowSearchComponent((object)App.get_objAspenProp(iAPInputNo), "Happ", 0, string.Empty, aspenCompTags, ref RetCompNames, ref aspenDatabanks, "F");

                            //if user has added new databanks by searching components, update the database
                            int numberOfDatabanksInList = aspenDatabanks.Count;
                            if (numberOfDatabanksInList > 0)
                            {
                                object objAspenProp = App.get_objAspenProp(iAPInputNo);
                                if (objAspenProp != null)
                                {
                                    // Converted to an object-typed array because PutMyAPDatabanks
                                    // takes every argument by ref as object or int.
                                    object objectDatabanks =  aspenDatabanks.ToArray<string>();
                                    (App.APropInterface as CalvoVan).PutMyAPDatabanks(ref objAspenProp, ref numberOfDatabanksInList, ref objectDatabanks, szAPFileName);
                                }
                            }

                            // Names come in only for status 1, and only those not already in the
                            // existing tags. For example, tags {A, B} and a result {B, C} give
                            // newComps {C} and AddAspenComps(1, ["C"]).
                            if (RetVal == 1)
                            {
                                List<string> newComps = new List<string>();
                                foreach (string foundComp in RetCompNames)
                                {
                                    if (!aspenCompTags.Contains(foundComp))
                                    {
                                        newComps.Add(foundComp);
                                    }
                                }
                                int sizeOfNewCompArray = newComps.Count;
                                if (sizeOfNewCompArray > 0)
                                {
                                    AddAspenComps(sizeOfNewCompArray, newComps.ToArray());
                                }
                            }

                            // The grid reloads whatever the dialog status. The published event
                            // also reaches RefreshAPComponentsGrid, which reloads it again and
                            // updates the warning texts.
                            AspenCompViewModel.UpdateData(true); 
                            objAPObj.SuppressDialogs = tempSuppressDialog;
                            EventAggregator.GetEvent<CalvoVanComponentsChangedEvent>().Publish(szAPFileName);
                        }
                        break;
                    }
                // Thermo path: refill the list, check components and incompleteness, disable the
                // symbol and ID arrays, reload the grid, then refresh property methods.
                case (int)PhysicalPropertyOption.HYPO:
                    {
                        PropertiesViewsHelper.ClearFirstDefaultedComposition(App, _nStream);

                        CompForm.PropertyHelper.FillListForThermo();
                        PropertiesViewsHelper.CheckComponents(App, _nStream);

                        ThermoCompViewModel.CheckDataIncompleteness();
                        // These are the fixed, non-suffixed keys, used here whatever the app name.
                        App.Arrays["ComThermoDBSymbols"].Enabled = false;
                        App.Arrays["ComThermoDBHypID"].Enabled = false;
                        if (this.ThermoCompViewModel != null)
                        {
                            this.ThermoCompViewModel.UpdateData(true); 
                        }
                        CompForm.RefreshPropertyMethods(true);
                        break;
                    }
            }
            // Skipped only when the CalvoVan object can't be created, because that path returns
            // early.
            PropertiesViewsHelper.SetNumberOfComponents(App, (short)_nStream);
            CompForm.PropertyHelper.ComponentGrid.CheckDataIncompleteness();
        }

        /// <summary>
        /// Appends each new component symbol to this stream and to every other stream, then pushes
        /// the component list to CalvoVan and re-checks every stream.
        /// </summary>
        private void AddAspenComps(int nComps, object objComp)
        {
            IATVArray AspenComponentsNames = App.Arrays["AspenDBname"];

            bool AlrExist = false;

            // The object is read as a string array; nComps is used as its length.
            string[] strArr = objComp as string[];

            int stz = 0;

            bool addComp = false;

            // Short copy for ref calls. After the loop it is overwritten with the CalvoVan input
            // number from GetAspenFileName.
            short _nStream = (short)this._nStream;

            for (int i = 0; i < nComps; i++)
            {
                AlrExist = false;
                // Rows 1 through the valid size of this stream's set are compared at column 0.
                // Each matching row raises a critical message.
                stz = CompForm.PropertyHelper.ComponentSymb.GetValidSize(ref _nStream);
                CompForm.PropertyHelper.ComponentSymb.CurrentSet = (short)this._nStream;

                for (int j = 1; j <= stz; j++)
                {
                    if (CompForm.PropertyHelper.ComponentSymb.get_szValues2((short)j, (short)0) == strArr[i])
                    {
                        AlrExist = true;
                        string Xmessage = "The component " + strArr[i] + " has already been specified";
                        ErrorReporter.ReportError("CalvoVan", ErrorLevel.Critical, Xmessage, true, true, true);
                    }
                }

                // AlrExist is reset for each component, so only duplicates are skipped.
                if (!AlrExist)
                {
                    addComp = true;
                    // Appended one past the current size. With 3 valid symbols the new one goes to
                    // row 4.
                    stz = CompForm.PropertyHelper.ComponentSymb.GetValidSize(ref _nStream) + 1;
                    CompForm.PropertyHelper.ComponentSymb.set_Values2((short)stz, 0, string.Empty, strArr[i]);

                    // Every other stream also gets the symbol. CurrentSet is switched to k, and
                    // the write index comes from GetValidSize called with this stream's number.
                    for (short k = 1; k <= App.NumberOfStreams; k++)
                    {
                        if (k != this._nStream)
                        {
                            CompForm.PropertyHelper.ComponentSymb.CurrentSet = k;
                            stz = CompForm.PropertyHelper.ComponentSymb.GetValidSize(ref _nStream);
                            CompForm.PropertyHelper.ComponentSymb.set_Values2((short)stz, 0, string.Empty, strArr[i]);
                        }
                    }
                    // CurrentSet goes back to this stream so the next duplicate check reads the
                    // right set.
                    CompForm.PropertyHelper.ComponentSymb.CurrentSet = (short)this._nStream;
                }
            }

            // Runs only when at least one name was not a duplicate.
            if (addComp)
            {
                // From here _nStream holds the CalvoVan input number and Strm holds the stream
                // number; the calls below use them separately.
                string szAPFileName2 = PropertiesViewsHelper.GetAspenFileName(App, this._nStream, out _nStream);
                short Strm = (short)this._nStream;

                if (App.get_objAspenProp(_nStream) == null)
                {
                    if (!PropertiesViewsHelper.SetAPObj(App, szAPFileName2, _nStream, false))
                    {
                        return;
                    }
                }

                object objAPObj = App.get_objAspenProp(_nStream);
                object objEDR = App;

                (App.APropInterface as CalvoVan).Stream = Strm;
                (App.APropInterface as CalvoVan).PutMyAPCompMultiStream(ref objAPObj, ref objEDR, ref szAPFileName2, ref Strm);

                // Copies component names and formulas for this stream after CalvoVan has the new
                // list.
                App.CopyComponentNamesAndFormulas(ref Strm);

                // Every stream is checked, because the symbols were written into every stream's
                // set.
                for (int p = 1; p <= App.NumberOfStreams; p++)
                {
                    PropertiesViewsHelper.CheckComponents(App, p);
                }
            }

            // Reset to the stream number before reading this stream's size.
            _nStream = (short)this._nStream;

            stz = CompForm.PropertyHelper.ComponentSymb.GetValidSize(ref _nStream);

            // Reloads here only for more than 10 symbols. SearchDB_Click reloads the Aspen grid
            // afterwards in any case.
            if (stz > 10)
            {
                AspenCompViewModel.UpdateData(true);
            }
        }

        private bool CanSearchDB()
        {
            // For example, with the button enabled, legacy databanks in use and APV111 selected,
            // search is disabled.
            return ButtonEnabled && !(PropertiesViewsHelper.UsingLegacyDatabanks() && CompForm.CurDataBase == (int)PhysicalPropertyOption.APV111);
        }

        public ICommand DeleteRowCommand
        {
            get
            {
                if (_DeleteRowCommand == null)
                    _DeleteRowCommand = new RelayCommand(param => this.DelelteRow_Click(), param => this.CanDeleteRow());

                return _DeleteRowCommand;
            }
        }

        /// <summary>
        /// Deletes from the form's current component grid, not from one of this tab's three grid
        /// fields. Later steps read dataGrid.SelectedIndex + 1 as the 1-based row, after
        /// DeleteCurrentItem has run.
        /// </summary>
        public void DelelteRow_Click()
        {
            CompositionInputDataGridViewModel dataGrid = this.CompForm.PropertyHelper.ComponentGrid as CompositionInputDataGridViewModel;

            dataGrid.DeleteCurrentItem();

            int CurDataBase = CompForm.CurDataBase;
            switch (CurDataBase)
            {
                case (int)PhysicalPropertyOption.JALDEVIK:
                    CompForm.CompTypeCheck();
                    CompForm.RefreshPropertyMethods(true);
                    break;
                // APV111: push the updated component list to CalvoVan for this stream, copy names,
                // then remove the same row from the composition array of every other stream.
                case (int)PhysicalPropertyOption.APV111:
                    short AspenInputNo;
                    short Strm2 = (short)this._nStream;
                    string TempStr1 = PropertiesViewsHelper.GetAspenFileName(App, this._nStream, out AspenInputNo);

                    if (App.get_objAspenProp(AspenInputNo) == null)
                    {
                        if (!PropertiesViewsHelper.SetAPObj(App, TempStr1, AspenInputNo, false))
                        {
                            return;
                        }
                    }
                    object AspenPropObj = App.get_objAspenProp(AspenInputNo);
                    object EdrObj = App;

                    (App.APropInterface as CalvoVan).PutMyAPCompMultiStream(ref AspenPropObj, ref EdrObj, ref TempStr1, ref Strm2);

                    App.CopyComponentNamesAndFormulas(ref Strm2);

                    IATVArray AspenComponentsNames = App.Arrays["AspenDBComposition"];

                    // This loop covers every stream. The stream that was just updated is skipped.
                    for (int jx = 1; jx <= App.NumberOfStreams; jx++)
                    {
                        if (jx != Strm2)
                        {
                            AspenComponentsNames.CurrentSet = (short)jx;
                            AspenComponentsNames.Remove((short)(dataGrid.SelectedIndex + 1), (short)0);
                        }
                    }
                    (AspenComponentsNames.Control as ICControls).SetData("", 0);

                    // CurrentSet is set to the CalvoVan input number, not the stream number,
                    // before the Aspen variables are locked.
                    CompForm.PropertyHelper.ComponentSymb.CurrentSet = AspenInputNo;
                    CompForm.PropertyHelper.LockAspenVariables();

                    // All streams are rechecked and listeners are told the component list changed,
                    // which reloads the Aspen grid through RefreshAPComponentsGrid.
                    for (int px = 1; px <= App.NumberOfStreams; px++)
                    {
                        PropertiesViewsHelper.CheckComponents(App, px);
                    }
                    EventAggregator.GetEvent<CalvoVanComponentsChangedEvent>().Publish(TempStr1);

                    break;
                case (int)PhysicalPropertyOption.HYPO:
                    CompForm.CompTypeCheck();
                    CompForm.PropertyHelper.LockComThermoVariables();
                    CompForm.PropertyHelper.RefreshListForThermo();
                    // The hypothetical molecular weight row with the same 1-based index is removed
                    // from this stream's set, then the thermo XML and methods are refreshed.
                    App.Arrays["ComThermoDBHypMW"].Remove((short)(dataGrid.SelectedIndex + 1), (short)this._nStream);

                    CompForm.PropertyMethodsViewModel.ThermoPropPackViewModel.UpdateXML();
                    CompForm.RefreshPropertyMethods(true);
                    break;
            }

            // The component check and count run here only for databank numbers below 4.
            if (CompForm.CurDataBase < 4)
            {
                PropertiesViewsHelper.CheckComponents(App, this._nStream);
                PropertiesViewsHelper.SetNumberOfComponents(App, (short)this._nStream);
            }
        }

        private bool CanDeleteRow()
        {
            return ButtonEnabled;
        }

        /// <summary>
        /// Handler for both CalvoVan events. The file name is not used.
        /// </summary>
        private void RefreshAPComponentsGrid(string fileName)
        {
            // Reloads the Aspen grid, then recomputes the legacy and solid-component text
            // visibility.
            this.AspenCompViewModel.UpdateData(true);
            UpdateTextVisibility();
        }

        /// <summary>
        /// Every grid is checked for null, so this is safe to call before InitViewModel has run.
        /// Each grid is detached before it is disposed, and the base method runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (this.DBToBeUsedViewModel != null)
            {
                this.DBToBeUsedViewModel.SelectionItemChanged -= DBToBeUsed_SelectionItemChanged;
            }

            if (this.AspenCompViewModel != null)
            {
                this.AspenCompViewModel.DataChanged -= CompViewModel_DataChanged;
                this.AspenCompViewModel.Dispose();
            }

            if (this.JaldevikCompViewModel != null)
            {
                this.JaldevikCompViewModel.DataChanged -= CompViewModel_DataChanged;
                this.JaldevikCompViewModel.Dispose();
            }

            if (this.ThermoCompViewModel != null)
            {
                this.ThermoCompViewModel.DataChanged -= CompViewModel_DataChanged;
                this.ThermoCompViewModel.Dispose();
            }

            // The same method group is passed as in the constructor, so it matches the subscribed
            // handler.
            this.EventAggregator.GetEvent<CalvoVanFileChangedEvent>().Unsubscribe(RefreshAPComponentsGrid);
            this.EventAggregator.GetEvent<CalvoVanComponentsChangedEvent>().Unsubscribe(RefreshAPComponentsGrid);


            base.UnRegisterEvents();
        }

        /// <summary>
        /// Grid subclass that adds removal of the selected row across every column.
        /// </summary>
        public class CompositionInputDataGridViewModel : EDRInputColumnDataGridViewModel
        {
            public CompositionInputDataGridViewModel(EDRDataGridViewModelArgs args, IATVApp app) : base(args, app)
            { }

            public void DeleteCurrentItem()
            {
                // A SelectedIndex of -1 means no row is selected, and then nothing changes.
                if (this.SelectedIndex > -1)
                {
                    foreach (DataInfo data in this.ATVArrayData.Values)
                    {
                        // The arrays are 1-based, so selected index 0 removes row 1 from each
                        // column's own data set.
                        data.Data.Remove2((short)(this.SelectedIndex + 1), data.DataSet, true, false);
                        // One change notice per column, keyed by that column's variable.
                        this.InitiateDataChangedEvent(data.Key, this.Source[this.SelectedIndex]);
                    }
                    // The grid reloads once after all columns are cleared, then an asynchronous
                    // data check starts.
                    this.SetData();
                    this.App.AsyncCheckData(false);
                }
            }
        }
    }

}
