/*
 * Defines two tab views and their view models. MMFlash3_Result_ViewModel binds three nodes under
 * "@main.Output" and makes each of its three tabs accessible through one of them.
 * MMFlash3_Result_Phasee_ViewModel exposes a vector whose index basis counts the children of
 * "@main.Output.F", and whose item template reads the F, X1, X2, Y, K1 and K2 outputs at that
 * index. Each view class assigns its ViewModelType before calling InitializeComponent, and every
 * view-model property is read-only through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    /// <summary>
    /// Holds only static declarations and read-only accessors; its three tabs are driven by the
    /// three variables declared first.
    /// </summary>
    public class MMFlash3_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration phase1_Property = CxvPropertyDeclaration.Register(
            "phase1",
            typeof (MMFlash3_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.F"
            });

        public static readonly CxvPropertyDeclaration bal1_Property = CxvPropertyDeclaration.Register(
            "bal1",
            typeof (MMFlash3_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.BAL_MOLI_TFL"
            });

        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register(
            "utlusage",
            typeof (MMFlash3_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_USAGE"
            });

        /// <summary>
        /// Tab numbering starts at 1 in this view model. Each tab declares only an accessible
        /// reference: tab1 to bal1, tab2 to phase1, tab3 to utlusage. None has complete or entered
        /// lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof (MMFlash3_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@bal1"
                }
            });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof (MMFlash3_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@phase1"
                }
            });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof (MMFlash3_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@utlusage"
                }
            });

        /// <summary>
        /// Read-only; returns GetValue for the matching declaration, as do the other five accessors
        /// in this class.
        /// </summary>
        public object phase1
        {
            get
            {
                return GetValue(phase1_Property);
            }
        }

        public object bal1
        {
            get
            {
                return GetValue(bal1_Property);
            }
        }

        public object utlusage
        {
            get
            {
                return GetValue(utlusage_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMFlash3_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Result")]
    public partial class MMFlash3_Result : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set while
        /// the markup loads. Keep that order when adding setup code. This view derives from
        /// MMTabTemplate, unlike the Phasee page, which derives from MMTabPage.
        /// </summary>
        public MMFlash3_Result()
        {
            ViewModelType = typeof(MMFlash3_Result_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model for the grid page; its single property is a vector of item templates.
    /// </summary>
    public class MMFlash3_Result_Phasee_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdPhaseEqu_GridData_Property = CxvPropertyDeclaration.Register(
            "grdPhaseEqu_GridData",
            typeof (MMFlash3_Result_Phasee_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof (grdPhaseEqu_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "yy",
                    DataPath = "@main.Output.F",
                    UseChildId = true
                }
            });

        /// <summary>
        /// Returns the vector declared above; each element is a grdPhaseEqu_GridData_ItemTemplate.
        /// </summary>
        public object grdPhaseEqu_GridData
        {
            get
            {
                return GetValue(grdPhaseEqu_GridData_Property);
            }
        }

        public class grdPhaseEqu_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shares its path with txtF_var1. Only this one sets ExposeAs to
            /// CxvVariableTypeCode.Value, which is the sole difference between the two
            /// declarations.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComp_var1_Property = CxvPropertyDeclaration.Register(
                "txtComp_var1",
                typeof(grdPhaseEqu_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Value,
                    DataPath = "@main.Output.F.@yy"
                });

            public static readonly CxvPropertyDeclaration txtF_var1_Property = CxvPropertyDeclaration.Register(
                "txtF_var1",
                typeof(grdPhaseEqu_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.F.@yy"
                });

            /// <summary>
            /// X1 and X2 follow the same per-index pattern, each from its own Output node.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX1_var1_Property = CxvPropertyDeclaration.Register(
                "txtX1_var1",
                typeof(grdPhaseEqu_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.X1.@yy"
                });

            public static readonly CxvPropertyDeclaration txtX2_var1_Property = CxvPropertyDeclaration.Register(
                "txtX2_var1",
                typeof(grdPhaseEqu_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.X2.@yy"
                });

            public static readonly CxvPropertyDeclaration txtY_var1_Property = CxvPropertyDeclaration.Register(
                "txtY_var1",
                typeof(grdPhaseEqu_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.Y.@yy"
                });

            public static readonly CxvPropertyDeclaration txtK1_var1_Property = CxvPropertyDeclaration.Register(
                "txtK1_var1",
                typeof(grdPhaseEqu_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.K1.@yy"
                });

            public static readonly CxvPropertyDeclaration txtK2_var1_Property = CxvPropertyDeclaration.Register(
                "txtK2_var1",
                typeof(grdPhaseEqu_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.K2.@yy"
                });

            /// <summary>
            /// Read-only accessor; the six that follow work the same way for their own
            /// declarations.
            /// </summary>
            public object txtComp_var1
            {
                get
                {
                    return GetValue(txtComp_var1_Property);
                }
            }

            public object txtF_var1
            {
                get
                {
                    return GetValue(txtF_var1_Property);
                }
            }

            public object txtX1_var1
            {
                get
                {
                    return GetValue(txtX1_var1_Property);
                }
            }

            public object txtX2_var1
            {
                get
                {
                    return GetValue(txtX2_var1_Property);
                }
            }

            public object txtY_var1
            {
                get
                {
                    return GetValue(txtY_var1_Property);
                }
            }

            public object txtK1_var1
            {
                get
                {
                    return GetValue(txtK1_var1_Property);
                }
            }

            public object txtK2_var1
            {
                get
                {
                    return GetValue(txtK2_var1_Property);
                }
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMFlash3_Result_Phasee.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Result_Phasee")]
    public partial class MMFlash3_Result_Phasee : MMTabPage
    {
        /// <summary>
        /// Same order as the result view: the view-model type is set first, then the markup is
        /// loaded.
        /// </summary>
        public MMFlash3_Result_Phasee()
        {
            ViewModelType = typeof(MMFlash3_Result_Phasee_ViewModel);
            InitializeComponent();
        }
    }
}
