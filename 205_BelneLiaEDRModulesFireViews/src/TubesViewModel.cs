/*
 * Builds the view model behind the "Tubes" tab. InitViewModel stores the application and creates
 * an input grid with nine tube columns and nine variable rows, whose headers are fetched from the
 * application by key. The grid is kept in a backing field, and its private setter raises a
 * property-changed notification, so bound views learn of it once it is created. UnRegisterEvents
 * disposes the grid, if one exists, and then calls the base class.
 */
namespace BelneLia.EDR.Modules.FireViews
{
    using System;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// View Model for the Tubes.
    /// </summary>
    public class TubesViewModel : FormTabViewModelBase
    {
        #region Field

        /// <summary>
        /// Datagrid variable.
        /// </summary>
        private EDRInputRowDataGridViewModel _ATVSpread1;
        #endregion Field 

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="TubesViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">Unity container.</param>
        public TubesViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the tab caption is set here; the grid waits for InitViewModel.
            this.TabCaptionDefault = "Tubes";
        }

        #endregion ctor

        #region "Properties"

        /// <summary>
        /// Gets or sets row datagrid
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1
        {
            get
            {
                return _ATVSpread1;
            }

            private set
            {
                _ATVSpread1 = value;
                // Announces the change so views bound to ATVSpread1 pick up the grid when
                // InitViewModel replaces null with it.
                this.NotifyPropertyChanged("ATVSpread1");
            }
        }
        #endregion "Properties"
        /// <summary>
        /// Instantiate the ViewModel.
        /// </summary>
        /// <param name="pApp">Application.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // Set before the row definitions because their headers are fetched through this.App.
            this.App = pApp;
            #region "*** Create the ATVSpread1 viewmodel for the datagrid ***"

            // TotalRecords is 9, matching the nine headers "Tube 1" to "Tube 9" split from the
            // string below, so each record pairs with one header.
            EDRRowDataGridViewModelArgs gridArgs = new EDRRowDataGridViewModelArgs()
            {
                App = pApp,
                TabViewModel = this,
                ColumnHeaderHeight = 25,
                TotalRecords = 9,
                HeaderCaptionWidth = 250
            };
            gridArgs.ColumnHeaders.AddRange("Tube 1,Tube 2,Tube 3,Tube 4,Tube 5,Tube 6,Tube 7,Tube 8,Tube 9".Split(','));

            RowDataInfo enhncType = new RowDataInfo() { Key = "CBtube_EnhancementType", Header = this.App.GetCaptionByValue("CBtube_EnhancementType", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            RowDataInfo material = new RowDataInfo() { Key = "CBtube_Material", Header = this.App.GetCaptionByValue("CBtube_Material", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            // The thermal conductivity row uses the CBcalc_ prefix rather than CBtube_. It and the
            // diameter, thickness and fouling rows set CreateUOM, while the integer-code rows use
            // NonNegativeIntValue.
            RowDataInfo thermalCond = new RowDataInfo() { Key = "CBcalc_ThermalConductivity", Header = this.App.GetCaptionByValue("CBcalc_ThermalConductivity", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo nomBore = new RowDataInfo() { Key = "CBtube_NominalBore", Header = this.App.GetCaptionByValue("CBtube_NominalBore", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            RowDataInfo pipeSchd = new RowDataInfo() { Key = "CBtube_PipeSchedule", Header = this.App.GetCaptionByValue("CBtube_PipeSchedule", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            RowDataInfo OD = new RowDataInfo() { Key = "CBtube_OutsideDiameter", Header = this.App.GetCaptionByValue("CBtube_OutsideDiameter", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo ThickMin = new RowDataInfo() { Key = "CBtube_WallThickness", Header = this.App.GetCaptionByValue("CBtube_WallThickness", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            // The variable outsideID holds the inside fouling key and insideID holds the outside
            // one. The Key strings, not the variable names, decide what each row shows.
            RowDataInfo outsideID = new RowDataInfo() { Key = "CBTube_InFoulResist", Header = this.App.GetCaptionByValue("CBTube_InFoulResist", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo insideID = new RowDataInfo() { Key = "CBTube_OutFoulResist", Header = this.App.GetCaptionByValue("CBTube_OutFoulResist", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
                      
            // Rows enter Info in this sequence, which is the order the grid receives them.
            gridArgs.Info.Add(enhncType);
            gridArgs.Info.Add(material);
            gridArgs.Info.Add(thermalCond);
            gridArgs.Info.Add(nomBore);
            gridArgs.Info.Add(pipeSchd);
            gridArgs.Info.Add(OD);           
            gridArgs.Info.Add(ThickMin);
            gridArgs.Info.Add(outsideID);
            gridArgs.Info.Add(insideID);
           
            // instantiate the datagrids ------------------------------------------------------------
            this.ATVSpread1 = new EDRInputRowDataGridViewModel(gridArgs);

            #endregion
        }

        /// <summary>
        /// Unregister.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // Guards against UnRegisterEvents running without a prior InitViewModel.
            if (this.ATVSpread1 != null)
            {
                this.ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
