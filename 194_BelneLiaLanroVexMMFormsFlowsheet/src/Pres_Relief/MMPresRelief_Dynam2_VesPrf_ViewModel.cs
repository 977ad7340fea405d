/*
 * Declares the view model for a grid that lists vessel results row by row over time. Six top-level
 * properties each map one output vector: status, time, vent flow, pressure, temperature and total
 * mass. Five label properties read whole vectors back through those properties, and the row
 * template reads each vector at the current Row. The row count follows STATUSoutp alone, and every
 * other vector is looked up with the same Row key. Paths such as @TIMEoutp resolve by registered
 * property name, so renaming a property breaks every path that refers to it.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief {
    public class MMPresRelief_Dynam2_VesPrf_ViewModel : MMTabPageViewModel {
        
        #region MMPresRelief_Dynam2_VesPrf_ViewModel properties definitions
        /// <summary>
        /// Drives both the grid row count and each row's status cell.
        /// </summary>
        public static readonly CxvPropertyDeclaration STATUSoutp_Property = CxvPropertyDeclaration.Register("STATUSoutp", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STATUS" });
        /// <summary>
        /// Uses the same TIME_VES path as TIMEoutp in MMPresRelief_Dynam2_VesMas_ViewModel, so both
        /// pages read the same time vector.
        /// </summary>
        public static readonly CxvPropertyDeclaration TIMEoutp_Property = CxvPropertyDeclaration.Register("TIMEoutp", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TIME_VES" });
        public static readonly CxvPropertyDeclaration VFLOWoutp_Property = CxvPropertyDeclaration.Register("VFLOWoutp", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VENT_FLOW" });
        public static readonly CxvPropertyDeclaration BPRESoutp_Property = CxvPropertyDeclaration.Register("BPRESoutp", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES2" });
        public static readonly CxvPropertyDeclaration BTEMPoutp_Property = CxvPropertyDeclaration.Register("BTEMPoutp", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP2" });
        /// <summary>
        /// Total mass here comes from TOTAL-MASS3 with no substream, whereas the mass page reads
        /// per-substream entries of TOTAL-MASS2.
        /// </summary>
        public static readonly CxvPropertyDeclaration TOTALoutp_Property = CxvPropertyDeclaration.Register("TOTALoutp", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOTAL-MASS3" });
        /// <summary>
        /// The five lbtu properties read whole vectors through the properties above rather than
        /// single rows, so they follow whatever node those properties resolve to.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTimeUnits_var1_Property = CxvPropertyDeclaration.Register("lbtuTimeUnits_var1", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@TIMEoutp" });
        public static readonly CxvPropertyDeclaration lbtuTotalMass_var1_Property = CxvPropertyDeclaration.Register("lbtuTotalMass_var1", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@TOTALoutp" });
        public static readonly CxvPropertyDeclaration lbtuVentFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuVentFlow_var1", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@VFLOWoutp" });
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@BPRESoutp" });
        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVariableProperty { DataPath = "@BTEMPoutp" });
        /// <summary>
        /// Creates one row per child of STATUSoutp, with each child's id placed in Row; 5 status
        /// entries give 5 rows. Nothing in this declaration ties the row count to TIME_VES or to
        /// any of the other vectors.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVesPrf_GridData_Property = CxvPropertyDeclaration.Register("grdVesPrf_GridData", typeof(MMPresRelief_Dynam2_VesPrf_ViewModel), new CxvVectorProperty { ItemType = typeof(grdVesPrf_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "@STATUSoutp", UseChildId = true } });
        #endregion

        #region MMPresRelief_Dynam2_VesPrf_ViewModel properties
        /// <summary>
        /// None of these getters has a setter, so bindings can read the values but cannot assign
        /// through these properties.
        /// </summary>
        public object STATUSoutp {
            get { return GetValue(STATUSoutp_Property); }
        }

        public object TIMEoutp {
            get { return GetValue(TIMEoutp_Property); }
        }

        public object VFLOWoutp {
            get { return GetValue(VFLOWoutp_Property); }
        }

        public object BPRESoutp {
            get { return GetValue(BPRESoutp_Property); }
        }

        public object BTEMPoutp {
            get { return GetValue(BTEMPoutp_Property); }
        }

        public object TOTALoutp {
            get { return GetValue(TOTALoutp_Property); }
        }

        public object lbtuTimeUnits_var1 {
            get { return GetValue(lbtuTimeUnits_var1_Property); }
        }

        public object lbtuTotalMass_var1 {
            get { return GetValue(lbtuTotalMass_var1_Property); }
        }

        public object lbtuVentFlow_var1 {
            get { return GetValue(lbtuVentFlow_var1_Property); }
        }

        public object lbtuPres_var1 {
            get { return GetValue(lbtuPres_var1_Property); }
        }

        public object lbtuTemp_var1 {
            get { return GetValue(lbtuTemp_var1_Property); }
        }

        public object grdVesPrf_GridData {
            get { return GetValue(grdVesPrf_GridData_Property); }
        }
        #endregion

        #region MMPresRelief_Dynam2_VesPrf_ViewModel constructors
        public MMPresRelief_Dynam2_VesPrf_ViewModel() { }
        #endregion

        /// <summary>
        /// Item template for one grid row; each property reads its vector at this row's Row. For
        /// Row 3 that means STATUS.3, TIME_VES.3, VENT_FLOW.3, B_PRES2.3, B_TEMP2.3, TOTAL-MASS3.3
        /// and B_VFRAC2.3.
        /// </summary>
        public class grdVesPrf_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration txtTotalMass_var1_Property = CxvPropertyDeclaration.Register("txtTotalMass_var1", typeof(grdVesPrf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TOTALoutp.@Row" });
            public static readonly CxvPropertyDeclaration txtVentFlow_var1_Property = CxvPropertyDeclaration.Register("txtVentFlow_var1", typeof(grdVesPrf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@VFLOWoutp.@Row" });
            public static readonly CxvPropertyDeclaration txtPres_var1_Property = CxvPropertyDeclaration.Register("txtPres_var1", typeof(grdVesPrf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@BPRESoutp.@Row" });
            public static readonly CxvPropertyDeclaration txtTemp_var1_Property = CxvPropertyDeclaration.Register("txtTemp_var1", typeof(grdVesPrf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@BTEMPoutp.@Row" });
            public static readonly CxvPropertyDeclaration txtVFrac_var1_Property = CxvPropertyDeclaration.Register("txtVFrac_var1", typeof(grdVesPrf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_VFRAC2.@Row" });
            public static readonly CxvPropertyDeclaration txtStatus_var1_Property = CxvPropertyDeclaration.Register("txtStatus_var1", typeof(grdVesPrf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@STATUSoutp.@Row" });
            public static readonly CxvPropertyDeclaration txtTime_var1_Property = CxvPropertyDeclaration.Register("txtTime_var1", typeof(grdVesPrf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TIMEoutp.@Row" });

            #region grdVesPrf_GridData_ItemTemplate properties
            public object txtTotalMass_var1 {
                get { return GetValue(txtTotalMass_var1_Property); }
            }

            public object txtVentFlow_var1 {
                get { return GetValue(txtVentFlow_var1_Property); }
            }

            public object txtPres_var1 {
                get { return GetValue(txtPres_var1_Property); }
            }

            public object txtTemp_var1 {
                get { return GetValue(txtTemp_var1_Property); }
            }

            public object txtVFrac_var1 {
                get { return GetValue(txtVFrac_var1_Property); }
            }

            public object txtStatus_var1 {
                get { return GetValue(txtStatus_var1_Property); }
            }

            public object txtTime_var1 {
                get { return GetValue(txtTime_var1_Property); }
            }
            #endregion

            #region grdVesPrf_GridData_ItemTemplate constructors
            public grdVesPrf_GridData_ItemTemplate() { }
            #endregion
        }
    }
}
