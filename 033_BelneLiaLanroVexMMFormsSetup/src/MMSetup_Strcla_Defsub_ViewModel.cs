/*
 * Backs a substream definition page whose grid rows come from the children of the TYPE node under
 * @subsmain.Stream-Class.Substreams.Input. Each row is an item template whose paths end in @y, the
 * index named by the grid's index basis, so every row reads its own TYPE and ATTRIBUTES entries.
 * The subsmain root gets a default on the first update only when it is empty, and this happens
 * before the base update.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using System;
    using BelneLia.LanroVex.MMControls;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.LanroVex;

    public class MMSetup_Strcla_Defsub_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// One instance per grid row; its three properties are evaluated with that row's y.
        /// </summary>
        public class grdDefSubstream_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Register the cboAttribute_var1 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboAttribute_var1_Property = CxvPropertyDeclaration.Register("cboAttribute_var1", typeof(MMSetup_Strcla_Defsub_ViewModel.grdDefSubstream_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringVectorString, DataPath = @"@subsmain.Stream-Class.Substreams.Input.ATTRIBUTES.@y" }
);

            /// <summary>
            /// Property for cboAttribute_var1
            /// </summary>
            [Description("Property for cboAttribute_var1")]
            public Object cboAttribute_var1
            {
                // ATTRIBUTES is indexed by the same y as TYPE, so each row pairs one TYPE entry
                // with the ATTRIBUTES entry under the same index.
                get
                {
                    return GetValue(cboAttribute_var1_Property);
                }
            }

            /// <summary>
            /// Register the cboType_var1 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboType_var1_Property = CxvPropertyDeclaration.Register("cboType_var1", typeof(MMSetup_Strcla_Defsub_ViewModel.grdDefSubstream_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringVectorString, DataPath = @"@subsmain.Stream-Class.Substreams.Input.TYPE.@y" }
);

            /// <summary>
            /// Property for cboType_var1
            /// </summary>
            [Description("Property for cboType_var1")]
            public Object cboType_var1
            {
                // Reads this row's TYPE entry as a string.
                get
                {
                    return GetValue(cboType_var1_Property);
                }
            }

            /// <summary>
            /// Register the txtSubstream_sid property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSubstream_sid_Property = CxvPropertyDeclaration.Register("txtSubstream_sid", typeof(MMSetup_Strcla_Defsub_ViewModel.grdDefSubstream_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringVectorId, DataPath = @"@subsmain.Stream-Class.Substreams.Input.TYPE.@y", DisplayedCase = CxsDisplayedCase.Upper }
);

            /// <summary>
            /// Property for txtSubstream_sid
            /// </summary>
            [Description("Property for txtSubstream_sid")]
            public Object txtSubstream_sid
            {
                // Same path as cboType_var1, but exposed as an id and shown in upper case, so the
                // id column and the type column describe one TYPE entry.
                get
                {
                    return GetValue(txtSubstream_sid_Property);
                }
            }
        }

        /// <summary>
        /// Register the fraDefSubstream_subsmain property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDefSubstream_subsmain_Property = CxvPropertyDeclaration.Register("fraDefSubstream_subsmain", typeof(MMSetup_Strcla_Defsub_ViewModel), new CxvVariableProperty() { DataPath = @"subsmain" }
);

        /// <summary>
        /// Property for fraDefSubstream_subsmain
        /// </summary>
        [Description("Property for fraDefSubstream_subsmain")]
        public Object fraDefSubstream_subsmain
        {
            get
            {
                return GetValue(fraDefSubstream_subsmain_Property);
            }
        }

        /// <summary>
        /// Register the grdDefSubstream_GridData property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdDefSubstream_GridData_Property = CxvPropertyDeclaration.Register("grdDefSubstream_GridData", typeof(MMSetup_Strcla_Defsub_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdDefSubstream_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = @"@subsmain.Stream-Class.Substreams.Input.TYPE", UseChildId = true } }
);

        /// <summary>
        /// Property for grdDefSubstream_GridData
        /// </summary>
        [Description("Property for grdDefSubstream_GridData")]
        public Object grdDefSubstream_GridData
        {
            // The row count follows the child count of the TYPE node, with UseChildId set on the
            // index basis; for example, three TYPE children give three rows, each with its own y.
            get
            {
                return GetValue(grdDefSubstream_GridData_Property);
            }
        }

        /// <summary>
        /// Called when update data is requested
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate == true)
            {
                // The default applies only when the string form of subsmain is null or empty, so a
                // value already present is kept.
                if (String.IsNullOrEmpty(BelneLia.CydaRa.CxsConverter.ValueToString(ResolveParameter("subsmain"))))
                {
                    // The default climbs two parents up from @main.
                    ResolveUpdateParameter("subsmain", "@main.@parent.@parent");
                }
            }
            // The base update is called after the default is in place, so the grid paths resolve
            // from the chosen subsmain.
            base.OnUpdateData();
        }
        #region Constructor
        public MMSetup_Strcla_Defsub_ViewModel()
        {
        }
    }

    #endregion
}
