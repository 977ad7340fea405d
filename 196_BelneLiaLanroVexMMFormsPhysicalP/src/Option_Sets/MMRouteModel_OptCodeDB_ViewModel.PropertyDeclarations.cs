/*
 * Registers the two bindable values of the option code form: a label tied to the MODELNAME row,
 * and a vector of grid rows built from the children of the OPCODE row.
 */
using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_OptCodeDB_ViewModel
    {
        /// Dependency property definitions ..............................

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1",
            typeof(MMRouteModel_OptCodeDB_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.MODELNAME.@rowy" });

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMRouteModel_OptCodeDB_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(MMRouteModel_OptCodeDB_ViewModel.MMScrollArea1_GridData_ItemTemplate),

                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.OPCODE.@rowy",
                    Name = "y",
                    UseChildId = true,
                    ProxyRow = false
                }
            });
    }
}
