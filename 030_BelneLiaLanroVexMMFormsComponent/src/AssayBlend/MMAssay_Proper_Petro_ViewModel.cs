/*
 * Supplies the values shown on the MMAssay_Proper_Petro tab page. Each instance property reads its
 * value through GetValue from a static CxvPropertyDeclaration registered against the view model
 * class. Nearly every declaration depends on the PropIDX parameter. mnuPropType_target is declared
 * on PropIDX, and the frame's enabled state tests it. The BULKVAL, PROP_UNITS and grid paths index
 * @main.Input data with @PropIDX. The grid gets its row count from the children of PMID_PCT at
 * that index, and each row, named y, reads PROP_VALUE and PMID_PCT at @PropIDX.@y.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    /// <summary>
    /// ViewModel for MMAssay.MMAssay_Proper_Petro Page
    /// </summary>
    public class MMAssay_Proper_Petro_ViewModel : MMTabPageViewModel
    {
        #region MVVM Properties
        // This region contains auto-generated code. It will be overwritten if you move the control or its child items on the form.
        public object mnuPropType_target => GetValue(mnuPropType_target_Property);

        public object mnuPropType_var1 => GetValue(mnuPropType_var1_Property);

        public object mnuPropType_PropType => GetValue(mnuPropType_PropType_Property);

        public object MMFrame1_state => GetValue(MMFrame1_state_Property);

        /// <summary>
        /// Returns the grid rows built from MMScrollArea1_GridData_ItemTemplate; the declaration
        /// below sets how the rows are counted and indexed.
        /// </summary>
        public object MMScrollArea1_GridData => GetValue(MMScrollArea1_GridData_Property);

        public object MMLBUText1_BULKVAL => GetValue(MMLBUText1_BULKVAL_Property);

        public object MMLBUText3_PROPUNITS => GetValue(MMLBUText3_PROPUNITS_Property);

        // --------------------------------------------------------------
        public static readonly CxvPropertyDeclaration mnuPropType_target_Property =
            CxvPropertyDeclaration.Register(
                /*name*/ "mnuPropType_target",
                /*type*/ typeof(MMAssay_Proper_Petro_ViewModel),
                /*definition*/ new CxvParameterProperty
                {
                    Parameter = "PropIDX",
                });
        
        public static readonly CxvPropertyDeclaration mnuPropType_var1_Property =
            CxvPropertyDeclaration.Register(
                /*name*/ "mnuPropType_var1",
                /*type*/ typeof(MMAssay_Proper_Petro_ViewModel),
                /*definition*/ new CxvVariableProperty
                {
                    DataPath = "var1",
                });
        
        public static readonly CxvPropertyDeclaration mnuPropType_PropType_Property =
            CxvPropertyDeclaration.Register(
                /*name*/ "mnuPropType_PropType",
                /*type*/ typeof(MMAssay_Proper_Petro_ViewModel),
                /*definition*/ new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.BULKVAL",
                    SelectedItemBinding = "mnuPropType_target.Value",
                    CreateNewPrompt = "Property type:",
                    CreateNewPromptResourceKey = "MMAssay_Proper_Petro_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_",
                    CompletePaths = { "PCCOMP", "PCCOMP2", "PRCVOPT", },
                    EnteredPaths = { "UENTPRCV", },
                });
        
        /// <summary>
        /// The frame is enabled only while PropIDX is not null, so its contents stay disabled until
        /// a property index exists.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register(
                /*name*/ "MMFrame1_state",
                /*type*/ typeof(MMAssay_Proper_Petro_ViewModel),
                /*definition*/ new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {Parameter = "PropIDX", Operator = CxvLogicalOperator.NotNull},
                });
        
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register(
                /*name*/ "MMScrollArea1_GridData",
                /*type*/ typeof(MMAssay_Proper_Petro_ViewModel),
                /*definition*/ new CxvVectorProperty
                {
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Input.PMID_PCT.@PropIDX",
                        UseChildId = true,
                        Name = "y",
                    },
                });
        
        public static readonly CxvPropertyDeclaration MMLBUText1_BULKVAL_Property =
            CxvPropertyDeclaration.Register(
                /*name*/ "MMLBUText1_BULKVAL",
                /*type*/ typeof(MMAssay_Proper_Petro_ViewModel),
                /*definition*/ new CxvVariableProperty
                {
                    DataPath = "@main.Input.BULKVAL.@PropIDX",
                });
        
        /// <summary>
        /// IsReadOnly is set, so the page shows the units of the current property but does not edit
        /// them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_PROPUNITS_Property =
            CxvPropertyDeclaration.Register(
                /*name*/ "MMLBUText3_PROPUNITS",
                /*type*/ typeof(MMAssay_Proper_Petro_ViewModel),
                /*definition*/ new CxvVariableProperty
                {
                    DataPath = "@main.Input.PROP_UNITS.@PropIDX",
                    IsReadOnly = true,
                });

        /// <summary>
        /// Template for data in MMScrollArea1_GridData
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            // This region contains auto-generated code. It will be overwritten if you move the MMTextbox2 control on the form.
            public object MMTextBox2_PROP_VALUE => GetValue(MMTextBox2_PROP_VALUE_Property);
            public object MMTextBox1_PMID_PCT => GetValue(MMTextBox1_PMID_PCT_Property);

            // --------------------------------------------------------------
            public static readonly CxvPropertyDeclaration MMTextBox2_PROP_VALUE_Property =
                CxvPropertyDeclaration.Register(
                    /*name*/ "MMTextBox2_PROP_VALUE",
                    /*type*/ typeof(MMScrollArea1_GridData_ItemTemplate),
                    /*definition*/ new CxvVariableProperty
                    {
                        DataPath = "@main.Input.PROP_VALUE.@PropIDX.@y",
                    });

            /// <summary>
            /// Unlike MMLBUText3_PROPUNITS, neither row path sets IsReadOnly.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_PMID_PCT_Property =
                CxvPropertyDeclaration.Register(
                    /*name*/ "MMTextBox1_PMID_PCT",
                    /*type*/ typeof(MMScrollArea1_GridData_ItemTemplate),
                    /*definition*/ new CxvVariableProperty
                    {
                        DataPath = "@main.Input.PMID_PCT.@PropIDX.@y",
                    });
        }
        #endregion
    }
}
