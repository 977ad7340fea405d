/*
 * Shows a "Gas Offtake" form tab that pairs an input grid for the FBgap_Width and FBgap_Length
 * arrays with a P/Q edit control bound to the Fbox_ExitArea variable. InitViewModel must run
 * first: it stores the application, builds or reuses the grid, and then builds the edit control
 * from a property bag. UnRegisterEvents disposes the grid and then runs the base teardown.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Gas Offtake view model
    /// </summary>
    public class GasOfftakeViewModel : FormTabViewModelBase
    {
        #region Constructor

        #region public GasOfftakeViewModel(IUnityContainer unityContainer)
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public GasOfftakeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = @"Gas Offtake";
        }
        #endregion

        #endregion

        #region Properties

        #region ATVSpread1
        /// <summary>
        /// ATV spread1
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }
        #endregion

        #region Fbox_ExitArea

        /// <summary>
        /// P/Q type edit control
        /// </summary>
        public EDRPQEditViewModel Fbox_ExitArea { get; private set; }

        #endregion

        #endregion

        #region Public Methods

        #region public override void InitViewModel(IATVApp pApp)
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set before CreateATVSpread1, because that method reads App.Arrays and
            // the captions from App.
            App = pApp;
            CreateATVSpread1();

            #region Fbox_ExitArea

            // Any exception while building the edit control is swallowed, so the tab still
            // initializes and Fbox_ExitArea keeps its earlier value, which is null on the first
            // call.
            try
            {
                // The bag names the owning tab, the bound variable and its element 0, and the
                // caption layout the factory should use.
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Fbox_ExitArea");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextBlock);
                propBag.WriteProperty("Alignment", 0);
                Fbox_ExitArea = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            #endregion
        }
        #endregion

        #endregion

        #region Public methods

        #region public override void UnRegisterEvents()
        public override void UnRegisterEvents()
        {
            // The null check covers teardown before InitViewModel has built a grid.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
        #endregion

        #endregion

        #region Internal Methods

        #region private void CreateATVSpread1()
        /// <summary>
        /// Creates the ATD spread1
        /// </summary>
        private void CreateATVSpread1()
        {
            // An existing grid is kept while its record count still matches the FBgap_Length array
            // size. For example, a grid built with 5 records is reused while the array holds 5
            // elements, but it is disposed and rebuilt once the array holds 6.
            if (ATVSpread1 != null)
            {
                if (ATVSpread1.TotalRecords == this.App.Arrays["FBgap_Length"].GetSize())
                {
                    return;
                }

                ATVSpread1.Dispose();
            }

            // Both rows share one record count, taken from the size of the FBgap_Length array.
            EDRRowDataGridViewModelArgs myGridArgs1 = new EDRRowDataGridViewModelArgs
            {
                App = App,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = this.App.Arrays["FBgap_Length"].GetSize()
            };
            // The five column headers are fixed text and do not follow TotalRecords.
            myGridArgs1.ColumnHeaders.AddRange(@"1,2,3,4,5".Split(','));

            RowDataInfo FBgap_Width = new RowDataInfo()
            {
                Key = "FBgap_Width",
                Header = App.GetCaptionByValue("FBgap_Width"),
                DataType = ArrayDataType.TotalRecords,
                CreateUOM = true
            };
            RowDataInfo FBgap_Length = new RowDataInfo()
            {
                Key = "FBgap_Length",
                Header = App.GetCaptionByValue("FBgap_Length"),
                DataType = ArrayDataType.TotalRecords,
                CreateUOM = true
            };

            myGridArgs1.Info.Add(FBgap_Width);
            myGridArgs1.Info.Add(FBgap_Length);


            ATVSpread1 = new EDRInputRowDataGridViewModel(myGridArgs1);

        }

        #endregion



        #endregion



    }
}
