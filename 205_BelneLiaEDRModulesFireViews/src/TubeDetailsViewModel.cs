/*
 * Builds the view model behind the "Tube Details" tab. InitViewModel stores the application and
 * describes an input grid with one column per tube type and one row per FBtube_ variable, then
 * creates that grid. It also creates two single-value edit view models, for FBrow_NumTubes and
 * FBroof_NumTubesInFirebox, from property bags. All three properties have private setters and stay
 * null until InitViewModel runs. UnRegisterEvents disposes the grid and then calls the base class,
 * so the grid should not be used after it.
 */
namespace BelneLia.EDR.Modules.FireViews
{
    using System;
    using System.Collections.Generic;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.CommonViewModel;

    /// <summary>
    /// View Model for the Fired Heater.
    /// </summary>
    public class TubeDetailsViewModel : FormTabViewModelBase
    {
        #region Field

        #endregion  Field 

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="TubeDetailsViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">Unity container.</param>
        public TubeDetailsViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the caption the base class shows on the tab is set here, so all content waits
            // for InitViewModel.
            this.TabCaptionDefault = "Tube Details";
        }

        #endregion ctor

        /// <summary>
        /// Instantiate the ViewModel.
        /// </summary>
        /// <param name="pApp">Application.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // Assigned first because every header lookup below goes through
            // this.App.GetCaptionByValue.
            this.App = pApp;

            // TotalRecords is 25 to match the 25 column headers added next, one per tube type.
            EDRRowDataGridViewModelArgs gridArgs = new EDRRowDataGridViewModelArgs()
            {
                App = this.App,
                ColumnHeaderHeight = 25,
                HeaderCaptionWidth = 200,
                TabViewModel = this,
                TotalRecords = 25,
            };

            // Splitting this string on commas yields exactly 25 headers, "Tube type 1" through
            // "Tube type 25"; changing this list or TotalRecords without the other would put them
            // out of step.
            gridArgs.ColumnHeaders.AddRange("Tube type 1,Tube type 2,Tube type 3,Tube type 4,Tube type 5,Tube type 6,Tube type 7,Tube type 8,Tube type 9,Tube type 10,Tube type 11,Tube type 12,Tube type 13,Tube type 14,Tube type 15,Tube type 16,Tube type 17,Tube type 18,Tube type 19,Tube type 20,Tube type 21,Tube type 22,Tube type 23,Tube type 24,Tube type 25".Split(','));

            // TUBE 
            RowDataInfo tubelocation = new RowDataInfo() { Key = "FBtube_Location", Header = this.App.GetCaptionByValue("FBtube_Location", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            // Unlike its neighbours, FBtube_NumSeries sets neither ValueType nor CreateUOM, so it
            // keeps RowDataInfo's defaults for both.
            RowDataInfo tubeserie = new RowDataInfo() { Key = "FBtube_NumSeries", Header = this.App.GetCaptionByValue("FBtube_NumSeries", false), DataType = ArrayDataType.EDRComboData };
            RowDataInfo tubematerial = new RowDataInfo() { Key = "FBtube_Material", Header = this.App.GetCaptionByValue("FBtube_Material", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            // FBtube_K and the later diameter, wall thickness, separation and fouling rows set
            // CreateUOM. The location, material, nominal bore and pipe schedule rows are
            // restricted to NonNegativeIntValue instead.
            RowDataInfo tubeck = new RowDataInfo() { Key = "FBtube_K", Header = this.App.GetCaptionByValue("FBtube_K", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo tubeboreno = new RowDataInfo() { Key = "FBtube_NominalBore", Header = this.App.GetCaptionByValue("FBtube_NominalBore", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            RowDataInfo tublepipesch = new RowDataInfo() { Key = "FBtube_PipeSchedule", Header = this.App.GetCaptionByValue("FBtube_PipeSchedule", false), DataType = ArrayDataType.EDRComboData, ValueType = CellValueType.NonNegativeIntValue };
            RowDataInfo tubeoutsidediam = new RowDataInfo() { Key = "FBtube_OutsideDiameter", Header = this.App.GetCaptionByValue("FBtube_OutsideDiameter", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo tubewallthick = new RowDataInfo() { Key = "FBtube_WallThickness", Header = this.App.GetCaptionByValue("FBtube_WallThickness", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo tubeseparation = new RowDataInfo() { Key = "FBtube_Separation", Header = this.App.GetCaptionByValue("FBtube_Separation", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo tubefoulinside = new RowDataInfo() { Key = "FBtube_InFoulResist", Header = this.App.GetCaptionByValue("FBtube_InFoulResist", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true };
            RowDataInfo tubefouloutside = new RowDataInfo() { Key = "FBtube_OutFoulResist", Header = this.App.GetCaptionByValue("FBtube_OutFoulResist", false), DataType = ArrayDataType.EDRComboData, CreateUOM = true }; ;
          

            // Rows enter gridArgs.Info in this sequence, which is the order the grid receives
            // them; the order the variables were declared above does not matter.
            gridArgs.Info.Add(tubelocation);
            gridArgs.Info.Add(tubeserie);
            gridArgs.Info.Add(tubematerial);
            gridArgs.Info.Add(tubeck);
            gridArgs.Info.Add(tubeboreno);
            gridArgs.Info.Add(tublepipesch);
            gridArgs.Info.Add(tubeoutsidediam);          
            gridArgs.Info.Add(tubewallthick);
            gridArgs.Info.Add(tubeseparation);
            gridArgs.Info.Add(tubefoulinside);
            gridArgs.Info.Add(tubefouloutside);

            // The grid is built only after all eleven rows are in Info, so gridArgs is complete
            // when it is handed over.
            this.ATVSpread1 = new EDRInputRowDataGridViewModel(gridArgs);


            #region "Create editcontrol for ViewModel (FB)"


            // Each edit view model is created in its own try block with an empty catch. If one
            // creation throws, its property stays null and the other is still attempted, so code
            // reading these properties must allow for null.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();

                propBag.WriteProperty("TabViewModel", this);
                // The bag names the model variable, element 0 of its array, the caption width and
                // style, and the owning tab. GetEDREditViewModel builds the edit view model from
                // these entries.
                propBag.WriteProperty("Variable", "FBrow_NumTubes");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3600);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.FBrow_NumTubes = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();

                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FBroof_NumTubesInFirebox");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3600);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.FBroof_NumTubesInFirebox = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch
            { }
           #endregion 
        }

        /// <summary>
        /// Unregister.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The null check covers UnRegisterEvents being called when InitViewModel never ran.
            if (this.ATVSpread1 != null)
            {
                this.ATVSpread1.Dispose();
            }

            base.UnRegisterEvents();
        }

        #region "Properties"
        
        /// <summary>
        /// Gets or sets Row datagrid
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1
        {
            // The private setter raises no property-changed notification, so assigning the grid in
            // InitViewModel is not announced to anything already bound.
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets FBrow_NumTubes.
        /// </summary>
        public EDREditViewModel FBrow_NumTubes
        {
            // Null until InitViewModel runs, and it stays null if creating this edit model threw.
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets FBroof_NumTubesInFirebox.
        /// </summary>
        public EDREditViewModel FBroof_NumTubesInFirebox
        {
            get;
            private set;
        }
        #endregion
    }
}
