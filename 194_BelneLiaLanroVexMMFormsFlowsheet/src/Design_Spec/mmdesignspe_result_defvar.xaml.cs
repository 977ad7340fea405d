/*
 * Shows design-spec result variables as a grid. The view records its view-model type and loads its
 * markup, and the view-model declares one vector property whose rows come from the output data.
 * Each row is an item template with four read-only values (varid, initial value, final value and
 * unit), each read from its own Output path at the row's index. Properties are registered once in
 * static declarations and read through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMDesignSpe_Result_DefVar.xaml
    /// </summary>
    [ProgId("MMDesignSpec.MMDesignSpe_Result_DefVar")]
    public partial class MMDesignSpe_Result_DefVar
    {
        public MMDesignSpe_Result_DefVar()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the markup content is built.
            this.ViewModelType = typeof(MMDesignSpe_Result_DefVar_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMDesignSpe_Result_DefVar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registered once for this type, under the same name as the wrapper property below. The
        /// index basis named y takes its data path from Output.VARID with UseChildId set, and
        /// ItemType gives the class used for each row.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register(
                "MMScrollArea1_GridData",
                typeof(MMDesignSpe_Result_DefVar_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y", 
                        UseChildId = true, 
                        DataPath = "@main.Output.VARID"
                    }, 
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
                });


        /// <summary>
        /// Read-only wrapper with no setter; it returns the stored vector value as an object
        /// through the static declaration.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration _MMTextBox4_var_unit_Property =
                CxvPropertyDeclaration.Register(
                    "_MMTextBox4_var_unit",
                    typeof(MMDesignSpe_Result_DefVar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Output.VAR_UNIT.@y" });

            public static readonly CxvPropertyDeclaration _MMTextBox3_final_val_Property =
                CxvPropertyDeclaration.Register(
                    "_MMTextBox3_final_val",
                    typeof(MMDesignSpe_Result_DefVar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL.@y" });
            
            public static readonly CxvPropertyDeclaration _MMTextBox2_init_val_Property =
                CxvPropertyDeclaration.Register(
                    "_MMTextBox2_init_val",
                    typeof(MMDesignSpe_Result_DefVar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Output.INIT_VAL.@y" });
            
            public static readonly CxvPropertyDeclaration MMTextBox1_varid_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_varid",
                    typeof(MMDesignSpe_Result_DefVar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Output.VARID.@y" });
            
            public object _MMTextBox4_var_unit
            {
                get
                {
                    return this.GetValue(_MMTextBox4_var_unit_Property);
                }
            }
            
            public object _MMTextBox3_final_val
            {
                get
                {
                    return this.GetValue(_MMTextBox3_final_val_Property);
                }
            }
            
            public object _MMTextBox2_init_val
            {
                get
                {
                    return this.GetValue(_MMTextBox2_init_val_Property);
                }
            }
            
            public object MMTextBox1_varid
            {
                get
                {
                    return this.GetValue(MMTextBox1_varid_Property);
                }
            }
        }
    }
}
