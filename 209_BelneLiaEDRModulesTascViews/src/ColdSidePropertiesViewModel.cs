/*
 * Backs a cold-side properties tab. InitViewModel builds combo boxes for the database, the
 * component specification and several property-method choices, plus data grids for a pressure
 * reference, three component lists and the stream, liquid, vapor and second-liquid property
 * tables. Each control is built from an EDRPropertyBag of settings, passed either to a combo
 * factory or to the inherited GetDataGridViewModelArgs. userspvisibility is recomputed from the
 * current database once during init and again after every RunFinished event. UnRegisterEvents
 * disposes whichever grids were built and detaches that handler.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Modules.PropertiesViews;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// App, Notify, NotifyPropertyChanged, the string indexer and GetDataGridViewModelArgs are not
    /// declared here and come from the base class chain.
    /// </summary>
    public class ColdSidePropertiesViewModel : FixedReportViewModel
    {
        public ColdSidePropertiesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the caption is set here. Every child view model is built in InitViewModel,
            // because building them needs the IATVApp passed to that method.
            TabCaptionDefault = "Cold Side Properties";
        }

        #region Properties

        /// <summary>
        /// Set to false by pApp_RunFinished only when the current database value is 4; any other
        /// value sets it to true.
        /// </summary>
        private bool _userspvisibility;
        public bool userspvisibility
        {
            get
            {
                return _userspvisibility;
            }

            set
            {
                _userspvisibility = value;
                // Every set raises the notification, even when the value does not change. The
                // string literal must stay equal to the property name, or bindings stop updating
                // without any error.
                NotifyPropertyChanged("userspvisibility");
            }
        }

        private EDRComboBoxViewModel _DBToBeUsedViewModel;
        public EDRComboBoxViewModel DBToBeUsedViewModel
        {
            get { return _DBToBeUsedViewModel; }
            set
            {
                _DBToBeUsedViewModel = value;
                Notify(nameof(DBToBeUsedViewModel));
            }
        }

        /// <summary>
        /// Holds the last value returned by PropertiesViewsHelper.GetCurrentDatabase and is
        /// refreshed by pApp_RunFinished. Outside code can also assign it, but nothing in this
        /// class reads the stored value back.
        /// </summary>
        public int CurDataBase { get; set; }
        private EDRComboBoxViewModel _CompSpecViewModel;
        public EDRComboBoxViewModel CompSpecViewModel
        {
            get { return _CompSpecViewModel; }
            set
            {
                _CompSpecViewModel = value;
                Notify(nameof(CompSpecViewModel));
            }
        }

        /// <summary>
        /// These six combo boxes have private setters and raise no change notification.
        /// InitViewModel is the only code in this class that assigns them, and each stays null if
        /// its factory call throws.
        /// </summary>
        public EDRComboBoxViewModel JaldevikVLECalMethViewModel { get; private set; }
        public EDRComboBoxViewModel AspenPropMethodViewModel { get; private set; }
        public EDRComboBoxViewModel AspenFreeWatMethViewModel { get; private set; }
        public EDRComboBoxViewModel AspenWatSolubilityViewModel { get; private set; }
        public EDRComboBoxViewModel AspenFlashOptViewModel { get; private set; }
        public EDRComboBoxViewModel AspenPropRunFileViewModel { get; private set; }
        /// <summary>
        /// This is the only grid built outside a try block, so a failure while building it
        /// propagates out of InitViewModel.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbPresRefCS { get; private set; }
        private EDRResultsInputColumnDataGridViewModel _ThermoCompViewModel;
        public EDRResultsInputColumnDataGridViewModel ThermoCompViewModel
        {
            get { return _ThermoCompViewModel; }
            set
            {
                _ThermoCompViewModel = value;
                Notify(nameof(ThermoCompViewModel));
            }
        }

        private EDRResultsInputColumnDataGridViewModel _JaldevikCompViewModel;
        public EDRResultsInputColumnDataGridViewModel JaldevikCompViewModel
        {
            get { return _JaldevikCompViewModel; }
            set
            {
                _JaldevikCompViewModel = value;
                Notify(nameof(JaldevikCompViewModel));
            }
        }

        private EDRResultsInputColumnDataGridViewModel _AspenCompViewModel;
        public EDRResultsInputColumnDataGridViewModel AspenCompViewModel
        {
            get { return _AspenCompViewModel; }
            set
            {
                _AspenCompViewModel = value;
                Notify(nameof(AspenCompViewModel));
            }
        }

        public EDRResultsInputColumnDataGridViewModel StreamProps { get; private set; }
        /// <summary>
        /// The field's type is EDRResultsInputColumnDataGridViewModel, but the getter below exposes
        /// it as EDRResultsColumnDataGridViewModel. There is no setter, so the value changes only
        /// through the field in InitViewModel, and no notification is raised.
        /// </summary>
        private EDRResultsInputColumnDataGridViewModel _LiquidProps;
        public EDRResultsColumnDataGridViewModel LiquidProps
        {
            get { return _LiquidProps; }
        }

        private EDRResultsInputColumnDataGridViewModel _VaporProps;
        public EDRResultsColumnDataGridViewModel VaporProps
        {
            get { return _VaporProps; }
        }

        private EDRResultsInputColumnDataGridViewModel _Liquid2Props;
        public EDRResultsColumnDataGridViewModel Liquid2Props
        {
            get { return _Liquid2Props; }
        }

        #endregion Properties

        #region Overridden Methods

        /// <summary>
        /// Order matters here. App is assigned first because the pressure-reference grid reads
        /// base.App, and pApp_RunFinished reads App. The controls are built next, then visibility
        /// is set, and the RunFinished subscription comes last.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // Database To Be Used
            try
            {
                // TabViewModel hands this instance to the factory, and Variable selects the entry
                // the combo is built for.
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "DBToBeUsedCS");

                // The result goes straight into the backing field, so no change notification is
                // raised, unlike assigning through the property. If the factory throws, the empty
                // catch leaves the field null and construction moves on to the next control.
                _DBToBeUsedViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }
            // Component Specification
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "CompSpcCS");

                _CompSpecViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "VapCurCalcMeth");
                JaldevikVLECalMethViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }
            try
            {
                // The Aspen combo bags add ElementInArray set to 0, a key that the first three
                // combo bags leave out.
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "PropMethodCS");
                data.WriteProperty("ElementInArray", 0);
                AspenPropMethodViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "FreeWaterMethodCS");
                data.WriteProperty("ElementInArray", 0);
                AspenFreeWatMethViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SolubilityCS");
                data.WriteProperty("ElementInArray", 0);
                AspenWatSolubilityViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "FlashOptionCS");
                data.WriteProperty("ElementInArray", 0);
                AspenFlashOptViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "AspenFileNameCS");
                data.WriteProperty("ElementInArray", 0);
                AspenPropRunFileViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, data);
            }
            catch { }

            // This grid fills in args.Info by hand instead of using GetDataGridViewModelArgs. An
            // exception anywhere in this block ends InitViewModel before the remaining grids, the
            // visibility update and the RunFinished subscription.
            var grdbPresRefCSArgs = new EDRDataGridViewModelArgs();
            grdbPresRefCSArgs.HideEmptyColumns = false;
            grdbPresRefCSArgs.GridName = nameof(grdbPresRefCS);
            // Key repeats the dictionary key. Both lookups use "as" casts, so a caption or indexer
            // result of another type gives a null Header or UOMViewModel rather than an exception.
            // The indexer key is a pipe-separated string passed as it stands.
            grdbPresRefCSArgs.Info.Add("PressureReference", new DataInfo()
            {
                Key = "PressureReference",
                Header = base.App.GetCaptionByValue("PressureReference", false) as string,
                DataSet = 2,
                DataType = ArrayDataType.Int32,
                UOMViewModel = this["UomPressureReference|false|true"] as EDRReadOnlyUOMViewModel,
                Width = 75
            });
            grdbPresRefCSArgs.TabViewModel = this;
            grdbPresRefCS = new EDRResultsInputColumnDataGridViewModel(grdbPresRefCSArgs, this.App);

            // ThermoCompViewModel
            try
            {
                // The three component grids share these settings and differ only in GridName, the
                // Variable list and which column is switched to text.
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("AutoNumbering", true);
                // The comma-separated names become entries in args.Info, and the first name is
                // looked up by key below. If the names are renamed or reordered, that lookup must
                // be changed to match. A missing key throws, and the catch then leaves this grid
                // null.
                data.WriteProperty("Variable", "ComThermoDBSymbols,ComThermoDBComposition,ComThermoDBHypID");
                data.WriteProperty("SpreadGrid", true);
                data.WriteProperty("DataSet", 2);
                data.WriteProperty("HeaderCaptionWidth", 250);
                data.WriteProperty("Width", 130);
                data.WriteProperty("GridName", nameof(ThermoCompViewModel));
                data.WriteProperty("IsResult", false);
                data.WriteProperty("AllowColumnHidden", false);

                var args = GetDataGridViewModelArgs(data);
                // Only the symbol column is switched to text cells; the other columns keep
                // whatever value type GetDataGridViewModelArgs assigned.
                args.Info["ComThermoDBSymbols"].ValueType = CellValueType.Text;

                _ThermoCompViewModel = new EDRResultsInputColumnDataGridViewModel(args, pApp);

            }
            catch
            {
            }

            // JaldevikCompViewModel
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("AutoNumbering", true);
                data.WriteProperty("Variable", "JaldeVikDBSymbol,JaldeVikDBComposition,ComponentType");
                data.WriteProperty("SpreadGrid", true);
                data.WriteProperty("DataSet", 2);
                data.WriteProperty("HeaderCaptionWidth", 250);
                data.WriteProperty("Width", 130);
                data.WriteProperty("GridName", nameof(JaldevikCompViewModel));
                data.WriteProperty("IsResult", false);
                data.WriteProperty("AllowColumnHidden", false);

                var args = GetDataGridViewModelArgs(data);
                args.Info["JaldeVikDBSymbol"].ValueType = CellValueType.Text;

                _JaldevikCompViewModel = new EDRResultsInputColumnDataGridViewModel(args, pApp);
            }
            catch
            {
            }

            // AspenCompViewModel
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("AutoNumbering", true);
                data.WriteProperty("Variable", "AspenDBName,AspenDBComposition,AspenDBSymbol");
                data.WriteProperty("SpreadGrid", true);
                data.WriteProperty("DataSet", 2);
                data.WriteProperty("HeaderCaptionWidth", 250);
                data.WriteProperty("Width", 130);
                data.WriteProperty("GridName", nameof(AspenCompViewModel));
                data.WriteProperty("IsResult", false);
                data.WriteProperty("AllowColumnHidden", false);

                var args = GetDataGridViewModelArgs(data);
                args.Info["AspenDBName"].ValueType = CellValueType.Text;

                _AspenCompViewModel = new EDRResultsInputColumnDataGridViewModel(args, pApp);
            }
            catch
            {
            }

            // StreamProps
            try
            {
                // The four property grids add Parent, an empty GridHeading, column orientation,
                // ColumnFitContent and StreamNumber 2. They use DataSet 1, whereas the component
                // grids use DataSet 2.
                var data = new EDRPropertyBag();
                data.WriteProperty("Parent", this);
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("GridHeading", "");
                data.WriteProperty("AutoNumbering", true);
                data.WriteProperty("Variable", "Temperature,SpecificEnthalpy,VaporMassFraction");
                data.WriteProperty("DataOrientation", DataOrientation.Column);
                data.WriteProperty("ColumnFitContent", true);
                data.WriteProperty("SpreadGrid", true);
                data.WriteProperty("StreamNumber", 2);
                data.WriteProperty("DataSet", 1);
                data.WriteProperty("HeaderCaptionWidth", 250);
                data.WriteProperty("Width", 130);
                data.WriteProperty("GridName", nameof(StreamProps));
                data.WriteProperty("IsResult", false);
                data.WriteProperty("AllowColumnHidden", false);

                StreamProps = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(data), pApp);
            }
            catch { }

            // LiquidProps
            try
            {
                // LiquidProps, VaporProps and Liquid2Props add AllowRowHidden false and SizeKey
                // "Temperature" to the StreamProps settings. Temperature is also the first name in
                // each of their Variable lists.
                var data = new EDRPropertyBag();
                data.WriteProperty("Parent", this);
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("GridHeading", "");
                data.WriteProperty("AutoNumbering", true);
                data.WriteProperty("Variable", "Temperature,LiquidSpecificHeat,LiquidThermalConductivity,LiquidViscosity,LiquidDensity,LiquidSurfaceTension");
                data.WriteProperty("DataOrientation", DataOrientation.Column);
                data.WriteProperty("ColumnFitContent", true);
                data.WriteProperty("SpreadGrid", true);
                data.WriteProperty("StreamNumber", 2);
                data.WriteProperty("DataSet", 1);
                data.WriteProperty("HeaderCaptionWidth", 250);
                data.WriteProperty("Width", 130);
                data.WriteProperty("GridName", nameof(LiquidProps));
                data.WriteProperty("AllowRowHidden", false);
                data.WriteProperty("SizeKey", "Temperature");
                data.WriteProperty("IsResult", false);
                data.WriteProperty("AllowColumnHidden", false);

                // The new grid is stored in the field, because the LiquidProps property has no
                // setter and is typed as EDRResultsColumnDataGridViewModel.
                _LiquidProps = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(data), pApp);
            }
            catch { }

            // VaporProps
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("Parent", this);
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("GridHeading", "");
                data.WriteProperty("AutoNumbering", true);
                data.WriteProperty("Variable", "Temperature,VaporSpecificHeat,VaporThermalConductivity,VaporViscosity,VaporDensity,VaporMolecularWeight");
                data.WriteProperty("DataOrientation", DataOrientation.Column);
                data.WriteProperty("ColumnFitContent", true);
                data.WriteProperty("SpreadGrid", true);
                data.WriteProperty("StreamNumber", 2);
                data.WriteProperty("DataSet", 1);
                data.WriteProperty("HeaderCaptionWidth", 250);
                data.WriteProperty("Width", 130);
                data.WriteProperty("GridName", nameof(VaporProps));
                data.WriteProperty("AllowRowHidden", false);
                data.WriteProperty("SizeKey", "Temperature");
                data.WriteProperty("IsResult", false);
                data.WriteProperty("AllowColumnHidden", false);

                _VaporProps = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(data), pApp);
            }
            catch { }

            // Liquid2Props
            try
            {
                var data = new EDRPropertyBag();
                data.WriteProperty("Parent", this);
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("GridHeading", "");
                data.WriteProperty("AutoNumbering", true);
                data.WriteProperty("Variable", "Temperature,Liquid2SpecificHeat,Liquid2ThermalConductivity,Liquid2Viscosity,Liquid2Density,Liquid2SurfaceTension");
                data.WriteProperty("DataOrientation", DataOrientation.Column);
                data.WriteProperty("ColumnFitContent", true);
                data.WriteProperty("SpreadGrid", true);
                data.WriteProperty("StreamNumber", 2);
                data.WriteProperty("DataSet", 1);
                data.WriteProperty("HeaderCaptionWidth", 250);
                data.WriteProperty("Width", 130);
                data.WriteProperty("GridName", nameof(Liquid2Props));
                data.WriteProperty("AllowRowHidden", false);
                data.WriteProperty("SizeKey", "Temperature");
                data.WriteProperty("IsResult", false);
                data.WriteProperty("AllowColumnHidden", false);

                _Liquid2Props = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(data), pApp);
            }
            catch { }

            // This raises a notification with true before pApp_RunFinished recomputes the value,
            // which may set it to false and notify a second time.
            userspvisibility = true;
            pApp_RunFinished();

            // Subscribed only after the direct call above, so the initial state is set once here
            // and every later run refreshes it. The handler is unsubscribed in UnRegisterEvents.
            pApp.RunFinished += pApp_RunFinished;
        }


        /// <summary>
        /// Runs once directly from InitViewModel and then on every RunFinished. It needs App to be
        /// assigned first. Example: if GetCurrentDatabase(App, 2) returns 4, CurDataBase becomes 4
        /// and userspvisibility becomes false; a return of 1, or any value other than 4, gives
        /// true.
        /// </summary>
        private void pApp_RunFinished()
        {
            CurDataBase = PropertiesViewsHelper.GetCurrentDatabase(App, 2);
            if (CurDataBase == 4)
            {
                userspvisibility = false;
            }
            else
            {
                userspvisibility = true;
            }

        }
        /// <summary>
        /// Each grid is null-checked because a failed build in InitViewModel leaves its field null.
        /// The combo box view models are not disposed in this method.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (grdbPresRefCS != null)
            {
                grdbPresRefCS.Dispose();
            }
            if (ThermoCompViewModel != null)
                ThermoCompViewModel.Dispose();
            if (JaldevikCompViewModel != null)
                JaldevikCompViewModel.Dispose();
            if (AspenCompViewModel != null)
                AspenCompViewModel.Dispose();
            if (StreamProps != null)
                StreamProps.Dispose();
            // LiquidProps, VaporProps and Liquid2Props are disposed through their getters, which
            // return the fields set in InitViewModel.
            if (LiquidProps != null)
                LiquidProps.Dispose();
            if (VaporProps != null)
                VaporProps.Dispose();
            if (Liquid2Props != null)
                Liquid2Props.Dispose();

            // Removing the handler stops later runs from calling pApp_RunFinished on this
            // instance. The null check covers an instance whose InitViewModel never assigned App.
            if (App != null)
                App.RunFinished -= pApp_RunFinished;

            // The base cleanup runs last, after this class has disposed its own grids and detached
            // its handler.
            base.UnRegisterEvents();
        }

        #endregion Overridden Methods
    }
}
