/*
 * Defines a tab control for the Pipe block and the view model it names, which exposes nine values
 * read from paths under "@main.CC Nodes" and three tab-item values built from them. The control
 * only records the view-model type and builds its markup. The view model declares each value once
 * as a static registration and reads it through GetValue. The three tab-item registrations refer
 * back to six of the nine values by "@" plus their registered names, one tab each.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    [global::System.Runtime.InteropServices.ProgId("MMPipe.MMPipe_Subrou")]
    public partial class MMPipe_Subrou : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        /// <summary>
        /// The constructor takes no arguments and holds no state of its own beyond what the base
        /// template keeps.
        /// </summary>
        public MMPipe_Subrou()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // when the generated markup code runs.
            this.ViewModelType = typeof(MMPipe_Subrou_ViewModel);
            InitializeComponent();
        }
    }
    public class MMPipe_Subrou_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region properties

        #region subr1

        /// <summary>
        /// Registered under the name "subr1" with this class as owner. The static field is the key
        /// that the getter below passes to GetValue.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration subr1_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("subr1", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                // The path is spelled in the same upper case as the other CC Nodes paths. Only the
                // last segment differs between the nine variable registrations.
                DataPath =
"@main.CC Nodes.SUBR1"
            });

        /// <summary>
        /// This is read-only and typed object, so any conversion is left to whatever binds to it.
        /// The value comes from the base class store through the registration above.
        /// </summary>
        public object subr1
        {
            get
            {
                return GetValue(subr1_Property);
            }
        }

        #endregion
        #region subr2

        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration subr2_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("subr2", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.SUBR2"
            });

        public object subr2
        {
            get
            {
                return GetValue(subr2_Property);
            }
        }

        #endregion
        #region sube1

        /// <summary>
        /// sube1, sube2 and sube3 each feed EnteredDataPaths of a different tab below.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sube1_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("sube1", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.SUBE1"
            });

        public object sube1
        {
            get
            {
                return GetValue(sube1_Property);
            }
        }

        #endregion
        #region sube2

        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sube2_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("sube2", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.SUBE2"
            });

        public object sube2
        {
            get
            {
                return GetValue(sube2_Property);
            }
        }

        #endregion
        #region subl1

        /// <summary>
        /// subl1 and subl2 feed AccessibleDataPaths of the first two tabs. The third tab uses
        /// accsubd instead of a third subl value.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration subl1_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("subl1", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.SUBL1"
            });

        public object subl1
        {
            get
            {
                return GetValue(subl1_Property);
            }
        }

        #endregion
        #region subl2

        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration subl2_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("subl2", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.SUBL2"
            });

        public object subl2
        {
            get
            {
                return GetValue(subl2_Property);
            }
        }

        #endregion
        #region subr3

        /// <summary>
        /// subr3 is the last "subr" value. It is listed only in the third tab's CompleteDataPaths.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration subr3_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("subr3", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.SUBR3"
            });

        public object subr3
        {
            get
            {
                return GetValue(subr3_Property);
            }
        }

        #endregion
        #region sube3

        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sube3_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("sube3", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.SUBE3"
            });

        public object sube3
        {
            get
            {
                return GetValue(sube3_Property);
            }
        }

        #endregion
        #region accsubd

        /// <summary>
        /// accsubd has the same shape as the other variables. It is the only one of the nine that
        /// is not numbered.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration accsubd_Property =
            global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("accsubd", typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath =
"@main.CC Nodes.ACCSUBD"
            });

        public object accsubd
        {
            get
            {
                return GetValue(accsubd_Property);
            }
        }

        #endregion

        #region tab0 variable
        /// <summary>
        /// This uses CxvTabItemProperty instead of CxvVariableProperty, so this entry groups paths
        /// rather than pointing at one CC Nodes path.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var",
                typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
                {
                    // Each "@" path uses the same text as a name registered earlier in this class.
                    // For example, "@subr1" matches the registration "subr1", which reads
                    // "@main.CC Nodes.SUBR1".
                    CompleteDataPaths = { "@subr1" },
                    AccessibleDataPaths = { "@subl1" },
                    EnteredDataPaths = { "@sube1" }
                });

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        #endregion

        #region tab1 variable
        /// <summary>
        /// The second tab follows the first with every index raised to 2: subr2, subl2 and sube2.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var",
                typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
                {
                    CompleteDataPaths = { "@subr2" },
                    AccessibleDataPaths = { "@subl2" },
                    EnteredDataPaths = { "@sube2" }
                });

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        #endregion

        #region tab2 variable
        /// <summary>
        /// The third tab keeps the index 3 for its complete and entered paths.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var",
                typeof(MMPipe_Subrou_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
                {
                    // The accessible path here is "@accsubd", not a numbered subl value, so
                    // changing accsubd affects only this tab.
                    CompleteDataPaths = { "@subr3" },
                    AccessibleDataPaths = { "@accsubd" },
                    EnteredDataPaths = { "@sube3" }
                });

        /// <summary>
        /// This is read like the other tab values through GetValue. It is the last property; the
        /// class defines no methods of its own.
        /// </summary>
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
        #endregion


        #endregion
    }

}
