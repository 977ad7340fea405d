/*
 * Shows outside-stream property results in four read-only column grids: a pressure reference, a
 * component table whose columns follow the active property database, stream temperature, enthalpy
 * and vapor fraction, and vapor properties. InitViewModel stores the app, subscribes two handlers
 * to RunCompletedEvent, builds the four grids and sets the user-specified visibility flag. After a
 * run, UpdateGrid rebuilds only the component grid, and only when the database differs from the
 * one CreategrdbOTRef last recorded in currentDBUsed. updatevisibility recomputes the flag from
 * the same database lookup. UnRegisterEvents disposes the grids before handing on to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.PropertiesViews;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;


namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Each grid is exposed through a property that raises NotifyPropertyChanged, so a bound view
    /// picks up a replaced grid, as when UpdateGrid rebuilds grdbOTRef.
    /// </summary>
    public class OutsidePropertiesViewModel : FixedReportViewModel
    {
        private EDRResultsInputColumnDataGridViewModel _grdbOTRef;
        private EDRResultsInputColumnDataGridViewModel _grdbOTStreamProp;
        private EDRResultsInputColumnDataGridViewModel _grdbOTVaporProp;
        private EDRResultsInputColumnDataGridViewModel _grdbPresRefOT;
        private bool _userspvisibility;
        /// <summary>
        /// Database id that the current grdbOTRef was built for; it is written only at the end of
        /// CreategrdbOTRef and is 0 until the first build.
        /// </summary>
        private int currentDBUsed;

        #region Constructors

        public OutsidePropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Outside Properties";
        }
        #endregion


        #region Properties

        /// <summary>
        /// The setter raises the change notification on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public bool userspvisibility
        {
            get { return _userspvisibility; }
            set
            {
                _userspvisibility = value;
                NotifyPropertyChanged("userspvisibility");
            }
        }
        /// <summary>
        /// UpdateGrid disposes this grid and builds a new one when the database changes, and the
        /// setter notifies the view of the new instance.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbOTRef
        {
            get { return _grdbOTRef; }
            set
            {
                _grdbOTRef = value;
                NotifyPropertyChanged("grdbOTRef");
            }
        }

        public EDRResultsInputColumnDataGridViewModel grdbOTStreamProp
        {
            get { return _grdbOTStreamProp; }
            set
            {
                _grdbOTStreamProp = value;
                NotifyPropertyChanged("grdbOTStreamProp");
            }
        }

        public EDRResultsInputColumnDataGridViewModel grdbOTVaporProp
        {
            get { return _grdbOTVaporProp; }
            set
            {
                _grdbOTVaporProp = value;
                NotifyPropertyChanged("grdbOTVaporProp");
            }
        }

        public EDRResultsInputColumnDataGridViewModel grdbPresRefOT
        {
            get { return _grdbPresRefOT; }
            set
            {
                _grdbPresRefOT = value;
                NotifyPropertyChanged("grdbPresRefOT");
            }
        }
        #endregion

        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned first because every Create method and updatevisibility read it, for
            // captions, the database lookup and the grid constructors.
            App = pApp;
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrid);
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(updatevisibility);
            CreategrdbPresRefOT();
            CreategrdbOTRef();
            CreategrdbOTStreamProp();
            CreategrdbOTVaporProp();
            userspvisibility = true;

            // Called with null because the argument is not used; this sets the visibility before
            // any run completes.
            updatevisibility(null);
            

        }

        /// <summary>
        /// Hides the user-specified items for the JALDEVIK database and shows them for every other one.
        /// It handles RunCompletedEvent as well as being called once at start, and ignores the
        /// event argument.
        /// </summary>
        private void updatevisibility(string obj)
        {
            // The same CircumferentialBars argument is passed here, in UpdateGrid and in
            // CreategrdbOTRef, so all three calls look up the same database value.
            int currentDatabase = PropertiesViewsHelper.GetCurrentDatabase(App, iHE.CircumferentialBars);
            if (currentDatabase == (int)Enumerators.DBName.JALDEVIK)
            {
                userspvisibility = false;
            }
            else
            {
                userspvisibility = true;
            }
        }

        private void UpdateGrid(string appName)
        {
            // The event carries an application name, and completed runs of any other application
            // are ignored here.
            if (appName != App.Name) return;
            // currentDBUsed is only refreshed by CreategrdbOTRef, so this comparison sees the
            // database of the grid last built, whichever handler runs first.
            if (currentDBUsed != PropertiesViewsHelper.GetCurrentDatabase(App, iHE.CircumferentialBars))
            {
                // The old grid is disposed before it is replaced; CreategrdbOTRef then assigns the
                // new grid through the notifying setter and updates currentDBUsed.
                grdbOTRef.Dispose();
                CreategrdbOTRef();
            }
        }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrid);
            // The null checks cover a view model whose InitViewModel never ran and so has no
            // grids; base.UnRegisterEvents is called only after all four are disposed.
            if (grdbOTRef != null) grdbOTRef.Dispose();
            if (grdbOTStreamProp != null) grdbOTStreamProp.Dispose();
            if (grdbOTVaporProp != null) grdbOTVaporProp.Dispose();
            if (grdbPresRefOT != null) grdbPresRefOT.Dispose();
            base.UnRegisterEvents();
        }

        private void CreategrdbOTStreamProp()
        {
            // bTemp is only a by-ref argument to GetCaption, and its value after the call is not
            // read.
            bool bTemp = false;

            var info = new Dictionary<string, DataInfo>();


            var tmpData1 = new DataInfo()
            {
                Key = "Temperature"
            };
            // Key is passed by ref, so whatever it holds after the call is also the key used in
            // info.Add below.
            tmpData1.Header = App.GetCaption(ref tmpData1.Key, ref bTemp) as string;
            tmpData1.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;
            // Only the temperature column gets an explicit width of 75; the other two keep the
            // DataInfo default.
            tmpData1.Width = 75;

            var tmpData2 = new DataInfo
            {
                Key = "SpecificEnthalpy"
            };
            tmpData2.Header = App.GetCaption(ref tmpData2.Key, ref bTemp) as string;
            tmpData2.UOMViewModel = this["UomSpecificEnthalpy|false|true"] as EDRReadOnlyUOMViewModel;

            var tmpData3 = new DataInfo()
            {
                Key = "VaporMassFraction"
            };
            // No unit view model is set for the vapor mass fraction column, unlike the other two.
            tmpData3.Header = App.GetCaption(ref tmpData3.Key, ref bTemp) as string;
            
            // The chained assignments give all three columns the same stream, data set and output
            // data type.
            tmpData1.StreamNumber = tmpData2.StreamNumber = tmpData3.StreamNumber = (short)AppCases.Stream2;
            tmpData1.DataSet = tmpData2.DataSet = tmpData3.DataSet = (short)AppDataSets.Results;
            tmpData1.DataType = tmpData2.DataType = tmpData3.DataType = ArrayDataType.Output;

            // Dictionary.Add throws on a duplicate key, so each column needs a distinct Key; the
            // three here differ.
            info.Add(tmpData1.Key, tmpData1);
            info.Add(tmpData2.Key, tmpData2);
            info.Add(tmpData3.Key, tmpData3);


            // HideEmptyColumns is false, so columns stay in the grid even when they hold no
            // values.
            var mArgs = new EDRDataGridViewModelArgs { Info = info, HideEmptyColumns = false, GridName = "grdbOTStreamProp" };
            mArgs.TabViewModel = this;
            grdbOTStreamProp = new EDRResultsInputColumnDataGridViewModel(mArgs, App);
        }

        private void CreategrdbOTVaporProp()
        {
            var info = new Dictionary<string, DataInfo>();


            // Unlike the stream grid, these headers are fixed English text instead of captions
            // fetched through App.GetCaption.
            var tmpData1 = new DataInfo()
            {
                Key = "TempOT",
                Width = 75,
                UOMViewModel = this["UomTempOT|false|true"] as EDRReadOnlyUOMViewModel,
                Header = "Temperature"
            };

            var tmpData2 = new DataInfo
            {
                Key = "SpHtVapOT",
                UOMViewModel = this["UomSpHtVapOT|false|true"] as EDRReadOnlyUOMViewModel,
                Header = "Vapor specific heat"
            };

            var tmpData3 = new DataInfo()
            {
                Key = "ThCoVapOT",
                UOMViewModel = this["UomThCoVapOT|false|true"] as EDRReadOnlyUOMViewModel,
                Header = "Vapor thermal cond."
            };

            var tmpData4 = new DataInfo()
            {
                Key = "ViscVapOT",
                UOMViewModel = this["UomViscVapOT|false|true"] as EDRReadOnlyUOMViewModel,
                Header = "Vapor viscosity"
            };

            var tmpData5 = new DataInfo()
            {
                Key = "DensVapOT",
                UOMViewModel = this["UomDensVapOT|false|true"] as EDRReadOnlyUOMViewModel,
                Header = "Vapor density"
            };

            // The molecular weight column has no unit view model and is given a width of 125.
            var tmpData6 = new DataInfo()
            {
                Key = "VaporMolecularWeight",
                Header = "Vapor molecular weight",
                Width = 125
            };

            // All six columns read output data of the results data set for the same stream, like
            // the stream property grid.
            tmpData1.DataType = tmpData2.DataType = tmpData3.DataType = tmpData4.DataType = tmpData5.DataType = tmpData6.DataType = ArrayDataType.Output;

            tmpData1.StreamNumber = tmpData2.StreamNumber = tmpData3.StreamNumber = tmpData4.StreamNumber = tmpData5.StreamNumber = tmpData6.StreamNumber = (short)AppCases.Stream2;
            tmpData1.DataSet = tmpData2.DataSet = tmpData3.DataSet = tmpData4.DataSet = tmpData5.DataSet = tmpData6.DataSet = (short)AppDataSets.Results;

            info.Add(tmpData1.Key, tmpData1);
            info.Add(tmpData2.Key, tmpData2);
            info.Add(tmpData3.Key, tmpData3);
            info.Add(tmpData4.Key, tmpData4);
            info.Add(tmpData5.Key, tmpData5);
            info.Add(tmpData6.Key, tmpData6);


            var mArgs = new EDRDataGridViewModelArgs { Info = info, HideEmptyColumns = false, GridName = "grdbOTVaporProp" };
            mArgs.TabViewModel = this;
            grdbOTVaporProp = new EDRResultsInputColumnDataGridViewModel(mArgs, App);
        }

        private void CreategrdbPresRefOT()
        {
            bool bTemp = false;

            var info = new Dictionary<string, DataInfo>();


            var tmpData1 = new DataInfo()
            {
                Key = "PressureReference"
            };
            tmpData1.Header = App.GetCaption(ref tmpData1.Key, ref bTemp) as string;
            // This single column sets no StreamNumber, unlike the stream and vapor grids.
            tmpData1.DataSet = (short) AppDataSets.Results;
            tmpData1.DataType = ArrayDataType.Output;
            tmpData1.UOMViewModel = this["UomPressureReference|false|true"] as EDRReadOnlyUOMViewModel;
            tmpData1.Width = 75;

            info.Add(tmpData1.Key, tmpData1);

            var mArgs = new EDRDataGridViewModelArgs { Info = info, HideEmptyColumns = false, GridName = "grdbPresRefOT" };
            mArgs.TabViewModel = this;
            grdbPresRefOT = new EDRResultsInputColumnDataGridViewModel(mArgs, App);
        }


        /// <summary>
        /// Builds the component table whose three columns depend on the active database: ComThermo,
        /// Aspen, or anything else, which falls back to the JaldeVik columns.
        /// </summary>
        private void CreategrdbOTRef()
        {
            // The database is read once here and drives the column keys, the grid name suffix and
            // the value stored in currentDBUsed.
            int currentDatabase = PropertiesViewsHelper.GetCurrentDatabase(App, iHE.CircumferentialBars);
            bool bTemp = false;
            var info = new Dictionary<string, DataInfo>();
            var tmpData1 = new DataInfo();
            var tmpData2 = new DataInfo();
            var tmpData3 = new DataInfo();
            string strTag = string.Empty;
            // For example, when the lookup returns the CTHERMO id, the keys become
            // ComThermoDBSymbols, ComThermoDBComposition and ComThermoDBHypID and the grid is
            // named grdbOTRefComThermo.
            if (currentDatabase == (int)Enumerators.DBName.CTHERMO)
            {
                tmpData1.Key = "ComThermoDBSymbols";
                tmpData2.Key = "ComThermoDBComposition";
                tmpData3.Key = "ComThermoDBHypID";
                strTag = "ComThermo";
            }
            else if (currentDatabase == (int)Enumerators.DBName.ASPENPROP)
            {
                tmpData1.Key = "AspenDBName";
                tmpData2.Key = "AspenDBComposition";
                tmpData3.Key = "AspenDBSymbol";
                strTag = "AspenDB";
            }
            else
            {
                tmpData1.Key = "JaldeVikDBSymbol";
                tmpData2.Key = "JaldeVikDBComposition";
                tmpData3.Key = "ComponentType";
                // Only the JaldeVik layout shows the third column as a combo box for the component
                // type.
                tmpData3.ValueType = CellValueType.Combo;
                strTag = "JaldeVik";
            }

            // Widths are the same for every database: 250 for the first column and 100 for the
            // other two.
            tmpData1.Width = 250;
            tmpData2.Width = 100;
            tmpData3.Width = 100;

            // Headers are fetched after the keys are chosen, so each caption matches the
            // database-specific key.
            tmpData1.Header = App.GetCaption(ref tmpData1.Key, ref bTemp) as string;
            tmpData2.Header = App.GetCaption(ref tmpData2.Key, ref bTemp) as string;
            tmpData3.Header = App.GetCaption(ref tmpData3.Key, ref bTemp) as string;

            tmpData1.DataType = tmpData2.DataType = tmpData3.DataType = ArrayDataType.Output;
            tmpData1.DataSet = tmpData2.DataSet = tmpData3.DataSet = (short) AppDataSets.Results;

            info.Add(tmpData1.Key, tmpData1);
            info.Add(tmpData2.Key, tmpData2);
            info.Add(tmpData3.Key, tmpData3);

            
            // HideEmptyColumns is not set here, so this grid keeps the args default, unlike the
            // other three grids.
            var mArgs = new EDRDataGridViewModelArgs();
            mArgs.Info = info;
            // The name gets a database-specific suffix, for example grdbOTRefAspenDB for the Aspen
            // layout or grdbOTRefJaldeVik for the fallback.
            mArgs.GridName = "grdbOTRef" + strTag;
            mArgs.TabViewModel = this;
            grdbOTRef = new EDRResultsInputColumnDataGridViewModel(mArgs, App);
            // The database is recorded only after the new grid is assigned, so UpdateGrid compares
            // against the database of the grid that is in place.
            currentDBUsed = currentDatabase;
            
        }

    }
}
