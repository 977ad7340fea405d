/*
 * Gives the non-conventional components page a grid with one row per child of the NONCONVID input
 * node; each row exposes a single text value read from its child.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Components.Specifications
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;

    public class MMComp_Spec_Input_NonConven_ViewModel : MMTabPageViewModel
    {
        public object grdNonConventionalComponents_GridData => GetValue(grdNonConventionalComponents_GridData_Property);

        public class grdNonConventionalComponents_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// DisplayedCase.AsEntered keeps the entered letter case of the text for display.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNonConventionalComponents_nonconv_Property = CxvPropertyDeclaration.Register(
                nameof(txtNonConventionalComponents_nonconv),
                typeof(grdNonConventionalComponents_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.NONCONVID.@y",
                    DisplayedCase = CxsDisplayedCase.AsEntered,
                });

            public object txtNonConventionalComponents_nonconv => GetValue(txtNonConventionalComponents_nonconv_Property);
        }

        public static readonly CxvPropertyDeclaration grdNonConventionalComponents_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdNonConventionalComponents_GridData),
            typeof(MMComp_Spec_Input_NonConven_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdNonConventionalComponents_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.NONCONVID", UseChildId = true, Name = "y" },
            });

        public MMComp_Spec_Input_NonConven_ViewModel()
        {
        }
    }
}
#pragma warning restore 1591
