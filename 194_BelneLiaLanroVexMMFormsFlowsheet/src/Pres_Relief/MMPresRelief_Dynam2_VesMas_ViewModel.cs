/*
 * Declares the view model for a grid of mass per time step for one chosen substream. A menu built
 * over @main.Output.TOTAL-MASS2 sets the Substream parameter, and TOTALoutp splices that parameter
 * into its path, so picking another entry redirects the whole grid. The grid has one row per child
 * of TOTALoutp and one inner cell per column. Each cell reads TOTALoutp at its Row and Col, and
 * each row's time cell reads TIME_VES at the same Row. Paths such as @TOTALoutp and @TIMEoutp
 * resolve by registered property name, so renaming either property breaks every path that refers
 * to it.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief {
    public class MMPresRelief_Dynam2_VesMas_ViewModel : MMTabPageViewModel {
        
        #region MMPresRelief_Dynam2_VesMas_ViewModel properties definitions
        /// <summary>
        /// Exposes the Substream parameter; mnuSubstream_var2 below exposes the same parameter
        /// under a second name.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPropProfiles_Substream_Property = CxvPropertyDeclaration.Register("fraPropProfiles_Substream", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvParameterProperty { Parameter = "Substream" });
        public static readonly CxvPropertyDeclaration mnuSubstream_var2_Property = CxvPropertyDeclaration.Register("mnuSubstream_var2", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvParameterProperty { Parameter = "Substream" });
        /// <summary>
        /// Menu entries come from the children of TOTAL-MASS2. The chosen entry is written to
        /// mnuSubstream_var2.Value, which sets Substream and therefore the node TOTALoutp resolves
        /// to. CreateNewPrompt gives the label for adding an entry, and the resource key points to
        /// its localized text.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuSubstream_var1_Property = CxvPropertyDeclaration.Register("mnuSubstream_var1", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Output.TOTAL-MASS2", SelectedItemBinding = "mnuSubstream_var2.Value", CreateNewPrompt = "Substream:", CreateNewPromptResourceKey = "MMPresRelief_Dynam2_VesMas_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_" });
        public static readonly CxvPropertyDeclaration TOTALoutp_Property = CxvPropertyDeclaration.Register("TOTALoutp", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOTAL-MASS2.@Substream" });
        public static readonly CxvPropertyDeclaration TIMEoutp_Property = CxvPropertyDeclaration.Register("TIMEoutp", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TIME_VES" });
        /// <summary>
        /// The row count comes from the children of TOTALoutp, and UseChildId is set, so each row's
        /// Row parameter holds that child's id. With 3 children, the grid builds 3 rows from
        /// grdVesMas_GridData_ItemTemplate.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVesMas_GridData_Property = CxvPropertyDeclaration.Register("grdVesMas_GridData", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvVectorProperty { ItemType = typeof(grdVesMas_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "@TOTALoutp", UseChildId = true, ProxyRow = false } });
        /// <summary>
        /// Reads through TIMEoutp rather than the raw path, so it follows whatever node TIMEoutp
        /// resolves to.
        /// </summary>
        public static readonly CxvPropertyDeclaration TimeUnits_var_Property = CxvPropertyDeclaration.Register("TimeUnits_var", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvVariableProperty { DataPath = "@TIMEoutp" });
        /// <summary>
        /// Unlike TOTALoutp, this reads the whole TOTAL-MASS2 node without picking a substream.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMassUnits_Property = CxvPropertyDeclaration.Register("lbtuMassUnits", typeof(MMPresRelief_Dynam2_VesMas_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOTAL-MASS2" });
        #endregion

        #region MMPresRelief_Dynam2_VesMas_ViewModel properties
        /// <summary>
        /// None of these getters has a setter, so bindings can read the values but cannot assign
        /// through these properties.
        /// </summary>
        public object fraPropProfiles_Substream {
            get { return GetValue(fraPropProfiles_Substream_Property); }
        }

        public object mnuSubstream_var2 {
            get { return GetValue(mnuSubstream_var2_Property); }
        }

        public object mnuSubstream_var1 {
            get { return GetValue(mnuSubstream_var1_Property); }
        }

        public object TOTALoutp {
            get { return GetValue(TOTALoutp_Property); }
        }

        public object TIMEoutp {
            get { return GetValue(TIMEoutp_Property); }
        }

        public object grdVesMas_GridData {
            get { return GetValue(grdVesMas_GridData_Property); }
        }

        public object TimeUnits_var {
            get { return GetValue(TimeUnits_var_Property); }
        }

        public object lbtuMassUnits {
            get { return GetValue(lbtuMassUnits_Property); }
        }
        #endregion

        #region MMPresRelief_Dynam2_VesMas_ViewModel constructors
        public MMPresRelief_Dynam2_VesMas_ViewModel() { }
        #endregion

        /// <summary>
        /// Item template for one grid row; the outer index basis sets Row, and both properties
        /// below use it.
        /// </summary>
        public class grdVesMas_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdVesMas_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdVesMas_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "Col", DataPath = "@TOTALoutp.#0", UseChildId = true } });
            /// <summary>
            /// Time value for this row; for Row = 4 it reads TIME_VES.4, using the same key as the
            /// TOTALoutp row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTime_var1_Property = CxvPropertyDeclaration.Register("txtTime_var1", typeof(grdVesMas_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TIMEoutp.@Row" });

            #region grdVesMas_GridData_ItemTemplate properties
            public object inner {
                get { return GetValue(inner_Property); }
            }

            public object txtTime_var1 {
                get { return GetValue(txtTime_var1_Property); }
            }
            #endregion

            #region grdVesMas_GridData_ItemTemplate constructors
            public grdVesMas_GridData_ItemTemplate() { }
            #endregion
        }

        /// <summary>
        /// Item template for one cell of a row; it sees both the Row of its parent template and its
        /// own Col.
        /// </summary>
        public class grdVesMas_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            /// <summary>
            /// Mass for the cell; for example, Substream S1, Row 4 and Col 2 give
            /// TOTAL-MASS2.S1.4.2.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVesMass_var1_Property = CxvPropertyDeclaration.Register("txtVesMass_var1", typeof(grdVesMas_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@TOTALoutp.@Row.@Col" });
            /// <summary>
            /// Shows the Col parameter itself, so the column's id also serves as the column label.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCompLabel_var1_Property = CxvPropertyDeclaration.Register("txtCompLabel_var1", typeof(grdVesMas_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty { Parameter = "Col" });

            #region grdVesMas_GridData_ItemTemplate_inner_ItemTemplate properties
            public object txtVesMass_var1 {
                get { return GetValue(txtVesMass_var1_Property); }
            }

            public object txtCompLabel_var1 {
                get { return GetValue(txtCompLabel_var1_Property); }
            }
            #endregion

            #region grdVesMas_GridData_ItemTemplate_inner_ItemTemplate constructors
            public grdVesMas_GridData_ItemTemplate_inner_ItemTemplate() { }
            #endregion
        }
    }
}
