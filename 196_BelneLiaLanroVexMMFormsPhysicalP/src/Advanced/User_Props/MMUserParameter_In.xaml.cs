/*
 * A tab template view and a grid view model for user parameters used in user property models. The
 * grid gets one row for each child of the Input.NSET node. Each row binds that child's element
 * count, its parameter type and its maximum data sets. It also binds its name, and each data path
 * picks the row through "@y". A checkbox maps SYSALLOWED between YES/NO and a boolean. On the
 * first data update the view model subscribes to the batch-set-completed event. After each batch
 * set, every grid row refreshes its parameter-name data, so the names shown follow the batch
 * change.
 */
using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Props
{
    /// <summary>
    /// Interaction logic for MMUserParameter_In.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMUserParameter.MMUserParameter_In")]
    public partial class MMUserParameter_In : MMTabTemplate
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent loads the markup.
        /// </summary>
        public MMUserParameter_In()
        {
            this.ViewModelType = typeof(MMUserParameter_In_ViewModel);
            this.InitializeComponent();
        }
    }


    /// <summary>
    /// Holds the user-parameter grid and the system-allowed flag, and keeps row names current after
    /// batch sets through the event subscription made in OnUpdateData.
    /// </summary>
    public class MMUserParameter_In_Para_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdUserParametersUsedInUserPropertyModels_GridData_Property = CxvPropertyDeclaration.Register("grdUserParametersUsedInUserPropertyModels_GridData", typeof(MMUserParameter_In_Para_ViewModel), new CxvVectorProperty { ItemType = typeof(grdUserParametersUsedInUserPropertyModels_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.NSET", UseChildId = true } });
        public object grdUserParametersUsedInUserPropertyModels_GridData { get { return GetValue(grdUserParametersUsedInUserPropertyModels_GridData_Property); } }
        public class grdUserParametersUsedInUserPropertyModels_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// This is the element count for this row's parameter, under Input.NEL.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnNoOfElements_var1_Property = CxvPropertyDeclaration.Register("spnNoOfElements_var1", typeof(grdUserParametersUsedInUserPropertyModels_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.NEL.@y" });
            /// <summary>
            /// Each option pairs a display text and resource key with one Input.DIM value for the
            /// row. For example, "Binary interaction" corresponds to CONVEN-BI-PARAMS and "UNIFAC
            /// group" to GROUP-PARAMS.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboParameterType_MultiMap_Property = CxvPropertyDeclaration.Register("cboParameterType_MultiMap", typeof(grdUserParametersUsedInUserPropertyModels_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = { new CxvMultiMapVariable { Name = "cboParameterType_var1", DataPath = "@main.Input.DIM.@y" } },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Pure component",
                        DisplayResourceKey = "MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Pure_component_parameters",
                        Value = "cboParameterType_MultiMapOption_1",
                        Values = { new CxvMultiMapValue { Variable = "cboParameterType_var1", Value = "CONVEN-PARAMS" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Binary interaction",
                        DisplayResourceKey = "MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Binary_parameters",
                        Value = "cboParameterType_MultiMapOption_2",
                        Values = { new CxvMultiMapValue { Variable = "cboParameterType_var1", Value = "CONVEN-BI-PARAMS" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Nonconventional component",
                        DisplayResourceKey = "MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Non_conventional_parameters",
                        Value = "cboParameterType_MultiMapOption_3",
                        Values = { new CxvMultiMapValue { Variable = "cboParameterType_var1", Value = "NONCONVEN-PARAMS" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "UNIFAC group",
                        DisplayResourceKey = "MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Group_parameters",
                        Value = "cboParameterType_MultiMapOption_4",
                        Values = { new CxvMultiMapValue { Variable = "cboParameterType_var1", Value = "GROUP-PARAMS" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "UNIFAC group interaction",
                        DisplayResourceKey = "MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Group_binary_parameters",
                        Value = "cboParameterType_MultiMapOption_5",
                        Values = { new CxvMultiMapValue { Variable = "cboParameterType_var1", Value = "GROUP-BI-PARAMS" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Electrolyte pair",
                        DisplayResourceKey = "MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Electrolyte_pair_parameters",
                        Value = "cboParameterType_MultiMapOption_6",
                        Values = { new CxvMultiMapValue { Variable = "cboParameterType_var1", Value = "CONVEN-PAIR-PARAMS" } }
                    }
                }
            });
            /// <summary>
            /// This is the same NSET.@y path that also backs the parameter name below, read here as
            /// the maximum number of data sets.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnMaximumDataSets_var1_Property = CxvPropertyDeclaration.Register("spnMaximumDataSets_var1", typeof(grdUserParametersUsedInUserPropertyModels_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.NSET.@y" });
            /// <summary>
            /// It is exposed as contextual with the In displayed case, so it shows the row's NSET
            /// entry as a name rather than as a plain value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtParameterName_cid_Property = CxvPropertyDeclaration.Register("txtParameterName_cid", typeof(grdUserParametersUsedInUserPropertyModels_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.NSET.@y", ExposeAs = CxvVariableTypeCode.Contextual, DisplayedCase = CxsDisplayedCase.In });
            public object spnNoOfElements_var1 { get { return GetValue(spnNoOfElements_var1_Property); } }
            public object cboParameterType_MultiMap { get { return GetValue(cboParameterType_MultiMap_Property); } }
            public object spnMaximumDataSets_var1 { get { return GetValue(spnMaximumDataSets_var1_Property); } }
            public object txtParameterName_cid { get { return GetValue(txtParameterName_cid_Property); } }
            /// <summary>
            /// This re-reads the name binding. If the value is not CxvVariableData, the call does
            /// nothing.
            /// </summary>
            public void RefreshParaName()
            {
                var dataParaName=this.txtParameterName_cid as CxvVariableData;
                if(dataParaName!=null)
                {
                    dataParaName.RefreshData();
                }
            }
        }
        /// <summary>
        /// YES maps to true and NO to false. False is the default value.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSysAllowed_sysallowed_Property = CxvPropertyDeclaration.Register("chkSysAllowed_sysallowed", typeof(MMUserParameter_In_Para_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SYSALLOWED", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public object chkSysAllowed_sysallowed { get { return GetValue(chkSysAllowed_sysallowed_Property); } }
        /// <summary>
        /// The event is subscribed only on the initial update, so the handler is added once per
        /// view model. Without a UnityContainer or an event aggregator there is no subscription,
        /// and names are not refreshed after batch sets.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();       
            if (this.IsInitialUpdate && this.UnityContainer != null)
            {
                IEventAggregator eventAggregator = this.UnityContainer.Resolve<IEventAggregator>();
                if (eventAggregator != null)
                {
                    eventAggregator.GetEvent<BatchSetCompletedEvent>().Subscribe(OnBatchSetCompleted);
                }
            }
        }
        /// <summary>
        /// Walks the grid rows in order and asks each one to refresh its name binding. This runs
        /// each time a BatchSetCompletedEvent is published.
        /// </summary>
        private void OnBatchSetCompleted(BatchSetCompletedEventArgs e)
        {
            var viewData = this.grdUserParametersUsedInUserPropertyModels_GridData as CxvVectorPropertyData;
            // The loop covers every current row, from index 0 up to the row count read from the
            // vector data. With zero rows, nothing is refreshed.
            for (int i=0;i<viewData.Count;i++)
            {
                var rowTemplate = viewData[i] as grdUserParametersUsedInUserPropertyModels_GridData_ItemTemplate;
                rowTemplate.RefreshParaName();
            }
        }
    }
}
