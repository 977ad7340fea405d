/*
 * Holds two view models for the UNIFAC groups form. MMCompUni_Input_ViewModel marks its one tab
 * complete through the global property and entered through entsele, both read from CC Nodes, and
 * resolves two update parameters on the initial update only. MMCompUni_Input_Group_ViewModel
 * builds a grid with one row per child of the GROUPNO input node, and each row offers two views of
 * that child's value.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Components.UNIFAC_Groups
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;

    public class MMCompUni_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration global_Property = CxvPropertyDeclaration.Register(
            nameof(global),
            typeof(MMCompUni_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.GR",
            });

        public static readonly CxvPropertyDeclaration entsele_Property = CxvPropertyDeclaration.Register(
            nameof(entsele),
            typeof(MMCompUni_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTSELE",
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab0_var),
            typeof(MMCompUni_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@global" },
                EnteredDataPaths = { "@entsele" },
            });

        public object global => GetValue(global_Property);

        public object entsele => GetValue(entsele_Property);

        public object tab0_var => GetValue(tab0_var_Property);

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Later updates skip this block, so the two parameters are resolved only once.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Components.UNIFAC_Groups
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;

    public class MMCompUni_Input_Group_ViewModel : MMTabPageViewModel
    {
        public object MMScrollArea1_GridData => GetValue(MMScrollArea1_GridData_Property);

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the row's group value as a whole number and keeps the entered case for
            /// display.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtGroupID_var1_Property = CxvPropertyDeclaration.Register(
                nameof(txtGroupID_var1),
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.WholeNumber,
                    DataPath = "@main.Input.GROUPNO.@y",
                    DisplayedCase = CxsDisplayedCase.AsEntered,
                });

            public static readonly CxvPropertyDeclaration cboGroupNumber_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboGroupNumber_var1),
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.StreamListCombo,
                    DataPath = "@main.Input.GROUPNO.@y",
                    AllowNew = false,
                    AllowEmptyOptions = true,
                });

            public object txtGroupID_var1 => GetValue(txtGroupID_var1_Property);

            public object cboGroupNumber_var1 => GetValue(cboGroupNumber_var1_Property);
        }

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(MMScrollArea1_GridData),
            typeof(MMCompUni_Input_Group_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.GROUPNO", UseChildId = true, Name = "y" },
            });
    }
}
#pragma warning restore 1591
