/*
 * Defines the view model behind the MMRStoic_Result_Reac tab page. Each static declaration
 * registers a named property with a DataPath into the block's Output tree, and a getter of the
 * same name reads it back through GetValue. Two single values come from HEAT_REAC and EXTENT_OUT.
 * A vector property built with the nested grdReac_GridData_ItemTemplate yields the grid rows,
 * indexed over EXTENT_OUT. Every property here has only a getter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// Derives from MMTabPageViewModel; the page class MMRStoic_Result_Reac assigns this type as
    /// its ViewModelType.
    /// </summary>
    public class MMRStoic_Result_Reac_ViewModel : MMTabPageViewModel
    {

        #region Declarations and Constructor
        /// <summary>
        /// No instance setup is done here; all property registration happens in the static field
        /// initializers below.
        /// </summary>
        public MMRStoic_Result_Reac_ViewModel()
            : base()
        {
        }




        // IDs for corresponding pucres
        public static readonly CxvPropertyDeclaration lbtuHReacUnits_hreacunits_Property
                                = CxvPropertyDeclaration.Register("lbtuHReacUnits_hreacunits", typeof(MMRStoic_Result_Reac_ViewModel),
                                new CxvVariableProperty()
            {
                DataPath = "@main.Output.HEAT_REAC"
            });

        /// <summary>
        /// Registered against the same EXTENT_OUT node that grdReac_GridData uses for its index
        /// basis.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuExtUnits_extunits_Property
                                = CxvPropertyDeclaration.Register("lbtuExtUnits_extunits", typeof(MMRStoic_Result_Reac_ViewModel),
                                new CxvVariableProperty()
            {
                DataPath = "@main.Output.EXTENT_OUT"
            });

        public static readonly CxvPropertyDeclaration grdReac_GridData_Property
                                = CxvPropertyDeclaration.Register("grdReac_GridData", typeof(MMRStoic_Result_Reac_ViewModel),
                                new CxvVectorProperty()
            {
                ItemType = typeof(grdReac_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "RxnNo",
                    DataPath = "@main.Output.EXTENT_OUT",
                    UseChildId = true
                }
            });


        /// <summary>
        /// Returns whatever GetValue holds for the matching declaration. With no setter, bindings
        /// cannot write back through this property.
        /// </summary>
        public object lbtuHReacUnits_hreacunits
        {
            get
            {
                return GetValue(lbtuHReacUnits_hreacunits_Property);
            }
        }


        public object lbtuExtUnits_extunits
        {
            get
            {
                return GetValue(lbtuExtUnits_extunits_Property);
            }
        }

        /// <summary>
        /// Returns the value of the vector declaration as an untyped object.
        /// </summary>
        public object grdReac_GridData
        {
            get
            {
                return GetValue(grdReac_GridData_Property);
            }
        }
        #endregion


        #region grdReac_GridData_ItemTemplate
        public new class grdReac_GridData_ItemTemplate : MMViewModel
        {
            #region Declarations and Constructor
            public grdReac_GridData_ItemTemplate()
                : base()
            {
            }


            /// <summary>
            /// The REAC_STOI entry is shown with DisplayedCase LowerCase, as is RXNID below; the
            /// heat, reference and extent fields set no case.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStoic_var1_Property
                                    = CxvPropertyDeclaration.Register("txtStoic_var1", typeof(grdReac_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                {
                    DataPath = "@main.Output.REAC_STOI.@RxnNo",
                    DisplayedCase = CxsDisplayedCase.LowerCase
                });

            public static readonly CxvPropertyDeclaration txtHReac_heatreac_Property
                                    = CxvPropertyDeclaration.Register("txtHReac_heatreac", typeof(grdReac_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.HEAT_REAC.@RxnNo"
                                    });

            public static readonly CxvPropertyDeclaration txtRefComp_refcomp_Property
                                    = CxvPropertyDeclaration.Register("txtRefComp_refcomp", typeof(grdReac_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.REFID.@RxnNo"
                                    });

            /// <summary>
            /// Reads, at this row's index, the same EXTENT_OUT node that the outer index basis is
            /// built on.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExtent_extent_Property
                                    = CxvPropertyDeclaration.Register("txtExtent_extent", typeof(grdReac_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.EXTENT_OUT.@RxnNo"
                                    });

            public static readonly CxvPropertyDeclaration txtRxnNo_no_Property
                                    = CxvPropertyDeclaration.Register("txtRxnNo_no", typeof(grdReac_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.RXNID.@RxnNo",
                                        DisplayedCase = CxsDisplayedCase.LowerCase
                                    });

            #endregion

            #region grdReac_GridData_ItemTemplate

            /// <summary>
            /// Each getter below returns GetValue of its own declaration and has no setter.
            /// </summary>
            public object txtStoic_var1
            {
                get
                {
                    return GetValue(txtStoic_var1_Property);
                }
            }

            public object txtHReac_heatreac
            {
                get
                {
                    return GetValue(txtHReac_heatreac_Property);
                }
            }

            public object txtRefComp_refcomp
            {
                get
                {
                    return GetValue(txtRefComp_refcomp_Property);
                }
            }

            public object txtExtent_extent
            {
                get
                {
                    return GetValue(txtExtent_extent_Property);
                }
            }

            public object txtRxnNo_no
            {
                get
                {
                    return GetValue(txtRxnNo_no_Property);
                }
            }
            #endregion

        }
        #endregion

    }
}
