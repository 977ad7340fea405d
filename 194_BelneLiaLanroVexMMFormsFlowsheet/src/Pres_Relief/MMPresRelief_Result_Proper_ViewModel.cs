/*
 * Exposes output values from the model as read-only view-model properties for a tab page, plus one
 * grid of rows. Each property is declared once in the static constructor with a data path, either
 * under @main.Output or naming another property of this class. Every getter returns GetValue for
 * its declaration. The grid's rows come from the children of POSoutp, and each row is an instance
 * of the nested item template.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// The properties have getters only, so this class reads the values but gives no way to write
    /// them back.
    /// </summary>
    public class MMPresRelief_Result_Proper_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These declarations are shared by all instances and act as the keys that GetValue looks
        /// up. They are assigned only in the static constructor.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration POSoutp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration BPRESoutp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration BTEMPoutp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTemp_var1_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuPres_var1_Property;

        /// <summary>
        /// This is a vector property, not a single value: it holds one item template per row of the
        /// grid.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdVentProf_GridData_Property;

        public object POSoutp
        {
            get
            {
                return GetValue(POSoutp_Property);
            }
        }

        public object BPRESoutp
        {
            get
            {
                return GetValue(BPRESoutp_Property);
            }
        }

        public object BTEMPoutp
        {
            get
            {
                return GetValue(BTEMPoutp_Property);
            }
        }

        public object lbtuTemp_var1
        {
            get
            {
                return GetValue(lbtuTemp_var1_Property);
            }
        }

        public object lbtuPres_var1
        {
            get
            {
                return GetValue(lbtuPres_var1_Property);
            }
        }

        public object grdVentProf_GridData
        {
            get
            {
                return GetValue(grdVentProf_GridData_Property);
            }
        }

        public MMPresRelief_Result_Proper_ViewModel()
        {
        }

        /// <summary>
        /// A static constructor runs once, before the type is first used, so every declaration is
        /// set before any getter calls GetValue.
        /// </summary>
        static MMPresRelief_Result_Proper_ViewModel()
        {
            POSoutp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("POSoutp", typeof(MMPresRelief_Result_Proper_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Output.POS" });
            BPRESoutp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("BPRESoutp", typeof(MMPresRelief_Result_Proper_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Output.B_PRES4" });
            BTEMPoutp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("BTEMPoutp", typeof(MMPresRelief_Result_Proper_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Output.B_TEMP4" });
            // These two paths name BTEMPoutp and BPRESoutp, which are registered just before them.
            lbtuTemp_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMPresRelief_Result_Proper_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@BTEMPoutp" });
            lbtuPres_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMPresRelief_Result_Proper_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@BPRESoutp" });
            // The row count follows the child count of POSoutp: with three children the grid holds
            // three item templates. UseChildId is set and the index basis is named Row, which the
            // item paths refer to as @Row.
            grdVentProf_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdVentProf_GridData", typeof(MMPresRelief_Result_Proper_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty { ItemType = typeof(grdVentProf_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis { DataPath = "@POSoutp", UseChildId = true, Name = "Row" } });
        }

        public class grdVentProf_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// This path reaches the row entry through the outer POSoutp property, the same
            /// collection that sets how many rows exist.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtPos_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtPos_var1", typeof(grdVentProf_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@POSoutp.@Row" });

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtStatus_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtStatus_var1", typeof(grdVentProf_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Output.STATUS2.@Row" });

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVFrac_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtVFrac_var1", typeof(grdVentProf_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Output.B_VFRAC4.@Row" });

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTemp_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtTemp_var1", typeof(grdVentProf_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@BTEMPoutp.@Row" });

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtPres_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtPres_var1", typeof(grdVentProf_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@BPRESoutp.@Row" });

            public object txtPos_var1
            {
                get
                {
                    return GetValue(txtPos_var1_Property);
                }
            }

            public object txtStatus_var1
            {
                get
                {
                    return GetValue(txtStatus_var1_Property);
                }
            }

            public object txtVFrac_var1
            {
                get
                {
                    return GetValue(txtVFrac_var1_Property);
                }
            }

            public object txtTemp_var1
            {
                get
                {
                    return GetValue(txtTemp_var1_Property);
                }
            }

            public object txtPres_var1
            {
                get
                {
                    return GetValue(txtPres_var1_Property);
                }
            }

            public grdVentProf_GridData_ItemTemplate()
            {
            }
        }
    }
}
