#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using BelneLia.Adb.AdsAccessor;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.Ads;
    using BelneLia.LanroVex.MMControls.Ads.Controls;
    using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
    using BelneLia.LanroVex.MMForms.Blocks.BatchSep.Converters;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    public class MMBatchSep_AdsResults_Controllers_ViewModel : MMViewModel
    {
        public static readonly CxvPropertyDeclaration grdControllersResults_GridData_Property = CxvPropertyDeclaration.Register("grdControllersResults_GridData", 
            typeof(MMBatchSep_AdsResults_Controllers_ViewModel), 
            new CxvVectorProperty
            {
                ItemType = typeof(grdControllersResults_GridData_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis
                {
                    Name = "y",
                    // the folder where the actual row data resides
                    DataPath = "@main.SharedData.Controllers",
                    // this flag indicates if we use the tags or index positions for obtaining the child nodes
                    UseChildId = true,
                },
            });

        public object grdControllersResults_GridData
        {
            get { return GetValue(grdControllersResults_GridData_Property); }
        }

        protected override void OnUpdateData()
        {
            OnPropertyChanged("grdControllersResults_GridData");
            base.OnUpdateData();
        }
        public class grdControllersResults_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var",
                typeof(MMBatchSep_AdsResults_Controllers_ViewModel.grdControllersResults_GridData_ItemTemplate),
                new CxvParameterProperty
                {
                    Parameter = "y",
                    IsCalculated = true,
                    IsReadOnly = true,
                });

            public object CompId_var
            {
                get { return GetValue(CompId_var_Property); }
            }

            public object SetPoint_var
            {
                get
                {
                    AccessorElement cell = this.AdbGetElement("@main.SharedData.Controllers.@y.SetPoint", AdbTopProvider);

                    if (cell == null || cell.value == null)
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true };

                    double? spValue = cell.value.ValueToDouble();
                    if (spValue == null)
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true };

                    var converter = new SmallValueToZeroConverter();
                    var physicalType = 0;
                    var contName = ResolveParameter("y").ValueToString();
                    if (contName.Equals("DrumLevel", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel1", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        physicalType = (int)BelneLia.LanroVexUnitBase.PhysicalType.SMALL_LENGTH;
                    }
                    else
                    {
                        physicalType = cell.unitrow;
                        if (physicalType == 0)
                            return new CxvManualVariableData { Value = converter.Convert(spValue, typeof(object), null, null), IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(cell.cxsPath) };
                    }

                    string unitOfVar = "";
                    var pVunits = PVUnits_var as CxvManualVariableData;
                    if (pVunits != null)
                    {
                        unitOfVar = pVunits.Value as string;
                    }

                    var result = this.AdbUnitsProvider.ConvertFromSI((int)physicalType, spValue.Value, unitOfVar);

                    return new CxvManualVariableData { Value = converter.Convert(result, typeof(object), null, null), IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(cell.cxsPath) };
                }
            }

            public object ProcessVariable_var
            {
                get
                {
                    AccessorElement cell = this.AdbGetElement("@main.SharedData.Controllers.@y.ProcessVariable", AdbTopProvider);

                    if (cell == null || cell.value == null)
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true };

                    double? pvValue = cell.value.ValueToDouble();
                    if (pvValue == null)
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true };

                    var converter = new SmallValueToZeroConverter();
                    var physicalType = 0;
                    var contName = ResolveParameter("y").ValueToString();
                    if (contName.Equals("DrumLevel", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel1", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        physicalType = (int)BelneLia.LanroVexUnitBase.PhysicalType.SMALL_LENGTH;
                    }
                    else
                    {
                        physicalType = cell.unitrow;
                        if (physicalType == 0)
                            return new CxvManualVariableData { Value = converter.Convert(pvValue, typeof(object), null, null), IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(cell.cxsPath) };
                    }

                    string unitOfVar = "";
                    var pVunits = PVUnits_var as CxvManualVariableData;
                    if (pVunits != null)
                    {
                        unitOfVar = pVunits.Value as string;
                    }

                    var result = this.AdbUnitsProvider.ConvertFromSI((int)physicalType, pvValue.Value, unitOfVar);

                    return new CxvManualVariableData { Value = converter.Convert(result, typeof(object), null, null), IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(cell.cxsPath) };
                }
            }

            public object Output_var
            {
                get
                {
                    AccessorElement cell = this.AdbGetElement("@main.SharedData.Controllers.@y.Output", AdbTopProvider);

                    if (cell == null || cell.value == null)
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true };

                    double? outputValue = cell.value.ValueToDouble();
                    if (outputValue == null)
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true };

                    var converter = new SmallValueToZeroConverter();
                    var physicalType = 0;
                    var contName = ResolveParameter("y").ValueToString();
                    if (contName.Equals("DrumLevel", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel1", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        physicalType = (int)BelneLia.LanroVexUnitBase.PhysicalType.MASS_FLOW;
                    }
                    else
                    {
                        physicalType = GetPhysicalTypeOfOutput(ExpandDataPathAndGet("@main.Subobjects.Controllers.@y.Input.OPTYPE.@y", "value").ValueToString());
                        if (physicalType == 0)
                            return new CxvManualVariableData { Value = converter.Convert(outputValue, typeof(object), null, null), IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(cell.cxsPath) };
                    }

                    string unitOfVar = "";
                    var opUnits = OutputUnits_var as CxvManualVariableData;
                    if (opUnits != null)
                    {
                        unitOfVar = opUnits.Value as string;
                    }

                    string fromUnit = "";
                    if (physicalType == (int)BelneLia.LanroVexUnitBase.PhysicalType.MASS_FLOW)
                        fromUnit = "kg/hr";
                    else
                        fromUnit = ExpandDataPathAndGet("@main.Input.OPUNIT.@y", "value").ValueToString();

                    var result = this.AdbUnitsProvider.Convert((int)physicalType, outputValue.Value, fromUnit, unitOfVar);

                    return new CxvManualVariableData { Value = converter.Convert(result, typeof(object), null, null), IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(cell.cxsPath) };
                }
            }
            public object PVUnits_var
            {
                get
                {
                    string displayUnit = null;
                    var contName = ResolveParameter("y").ValueToString();
                    if (contName.Equals("DrumLevel", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel1", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        displayUnit = this.AdbUnitsProvider.GetDefaultDisplayUnits((int)BelneLia.LanroVexUnitBase.PhysicalType.SMALL_LENGTH);
                    }
                    else
                        displayUnit = ExpandDataPathAndGet("@main.Input.PVUNIT.@y", "value").ValueToString();
                    return new CxvManualVariableData { Value = displayUnit };
                }
            }

            public object OutputUnits_var
            {
                get
                {
                    var physicalType = 0;

                    var contName = ResolveParameter("y").ValueToString();
                    if (contName.Equals("DrumLevel", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel1", StringComparison.InvariantCultureIgnoreCase)
                        || contName.Equals("DrumLevel2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        physicalType = (int)BelneLia.LanroVexUnitBase.PhysicalType.MASS_FLOW;
                    }
                    else
                        physicalType = GetPhysicalTypeOfOutput(ExpandDataPathAndGet("@main.Subobjects.Controllers.@y.Input.OPTYPE.@y", "value").ValueToString());

                    var defaultDisplayUnit = this.AdbUnitsProvider.GetDefaultDisplayUnits((int)physicalType);
                    var unitSet = this.AdbUnitsProvider.GetUnitsList((int)physicalType);
                    return new CxvManualVariableData { ValueOptions = unitSet, Value = defaultDisplayUnit };
                }
            }

            public static int GetPhysicalTypeOfOutput(string type)
            {
                switch (type)
                {
                    case "DUTY":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.POWER;
                    case "TEMPERTURE":
                    case "MDINTEMP":
                    case "OPMDTEMP":
                    case "SUBCTEMP":
                    case "SUBCOOLING":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.TEMPERATURE;
                    case "PRESSURE":
                    case "STMPRES":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.PRESSURE;
                    case "MOLE-D":
                    case "OPMLFLOW":
                    case "RMOLEFLOW":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.MOLE_FLOW;
                    case "MDMSFLRT":
                    case "STMFRATE":
                    case "CLMSFLOW":
                    case "MSFLRATE":
                    case "DMASSFLOW":
                    case "RMASSFLOW":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.MASS_FLOW;
                    case "OPFRCVAP":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.INVALID;
                    case "RFXRATIO":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.INVALID;
                    case "MASSBOILUP":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.MASS_FLOW;
                    case "MOLEBOILUP":
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.MOLE_FLOW;
                    default:
                        return (int)BelneLia.LanroVexUnitBase.PhysicalType.INVALID;
                }
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMBatchSep_AdsResults_Controllers.xaml
    /// </summary>
    [ProgId("MMBatchSep.MMBatchSep_AdsResults_Controllers")]
    public class MMBatchSep_AdsResults_Controllers : MMTabPage, IComponentConnector
    {
        internal MMScrollAreaMS grdControllersResults;

        private bool _contentLoaded;
        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.BatchSep;component/mmbatchsep_adsresults_control" +
                    "lers.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            if (connectionId == 1)
            {
                this.grdControllersResults = (MMScrollAreaMS)target;
                return;
            }
            this._contentLoaded = true;
        }

        public MMBatchSep_AdsResults_Controllers()
            : base()
        {
            InitializeComponent();
            ViewModelType = typeof(MMBatchSep_AdsResults_Controllers_ViewModel);
        }
    }
}

#pragma warning restore 1591
