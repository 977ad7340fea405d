/*
 * Provides the view model behind a results tab page whose grid has one row per child of
 * @main.Output.VARIABLE. Each row is a grdAll_GridData_ItemTemplate, and its seven text-box
 * columns read the VARIABLE, VSTATUS, VUNITS, VFINAL, VFACTOR, VMIN and VMAX output nodes at the
 * same row index y. Every property is read-only and gets its value by calling GetValue with its
 * static declaration. The MMUser3_Result_Variab tab page links to this view model by assigning
 * ViewModelType in its constructor.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    using BelneLia.CydaRa.CxsViewModel;

    public class MMUser3_Result_Variab_ViewModel : MMTabPageViewModel 
    {

        /// <summary>
        /// This property has no setter and no backing field in the class, so its value comes only
        /// from GetValue on the declaration below.
        /// </summary>
        public object grdAll_GridData
        {
            get
            {
                return this.GetValue(grdAll_GridData_Property);
            }
        }

        public static readonly CxvPropertyDeclaration grdAll_GridData_Property
            = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMUser3_Result_Variab_ViewModel), new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Output.VARIABLE", UseChildId = true, 
                    },
                    ItemType = typeof(grdAll_GridData_ItemTemplate),
                });


        /// <summary>
        /// Item View Model grdAll_GridData_ItemTemplate for MMGrid cells in grdAll_GridData View Model.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel 
        {
            public object MMTextBox7_var1
            {
                get
                {
                    return this.GetValue(MMTextBox7_var1_Property);
                }
            }

            /// <summary>
            /// Item declarations are registered against the nested item type rather than the outer
            /// view model. This column reads the VMAX output entry for the current row y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMUser3_Result_Variab_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.VMAX.@y",
                });

            public object MMTextBox6_var1
            {
                get
                {
                    return this.GetValue(MMTextBox6_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMUser3_Result_Variab_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.VMIN.@y",
                });

            public object MMTextBox5_var1
            {
                get
                {
                    return this.GetValue(MMTextBox5_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMUser3_Result_Variab_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.VFACTOR.@y",
                });

            public object MMTextBox4_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMUser3_Result_Variab_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.VFINAL.@y",
                });

            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMUser3_Result_Variab_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.VUNITS.@y",
                });

            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMUser3_Result_Variab_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTATUS.@y",
                });

            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }

            /// <summary>
            /// This column reads the same VARIABLE node that sets the row count, so each row shows
            /// its own entry next to the VSTATUS to VMAX columns that share its index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMUser3_Result_Variab_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.VARIABLE.@y",
                });
        }
    }

    /// <summary>
    /// MMControls Tab Page MMUser3_Result_Variab manages property page Results.
    /// </summary>
    [ProgId("MMUser3.MMUser3_Result_Variab")]
    public partial class MMUser3_Result_Variab : MMTabPage
    {
        ///<summary>
        /// Initializes a new instance of the MMUser3_Result_Variab class.
        ///</summary>
        public MMUser3_Result_Variab()
        {
            // ViewModelType is assigned before InitializeComponent runs, so the view model type is
            // already set when component initialization takes place.
            ViewModelType = typeof(MMUser3_Result_Variab_ViewModel);

            InitializeComponent();
        }
    }
}
