/*
 * Supplies read-only values for the MMRStoic_Result_Select tab page. One vector property, indexed
 * over @main.Output.SELECT under the name SelNo, produces rows of the nested
 * grdSel_GridData_ItemTemplate. Each row reads COMP_NAMES, COMPID and SELECT at the same @SelNo
 * index. It exposes the SELECT entry twice: once as stored and once as a Boolean. All values are
 * fetched through GetValue in getters with no setters.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// Derives from MMTabPageViewModel; MMRStoic_Result_Select names this type as its
    /// ViewModelType.
    /// </summary>
    public class MMRStoic_Result_Select_ViewModel : MMTabPageViewModel
    {

        #region Declarations and Constructor
        public MMRStoic_Result_Select_ViewModel()
            : base()
        {
        }


        public static readonly CxvPropertyDeclaration grdSel_GridData_Property
                                = CxvPropertyDeclaration.Register("grdSel_GridData", typeof(MMRStoic_Result_Select_ViewModel),
                                new CxvVectorProperty()
            {
                ItemType = typeof(grdSel_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "SelNo",
                    DataPath = "@main.Output.SELECT",
                    UseChildId = true
                }
            });

        /// <summary>
        /// Returns the vector declaration's value as an untyped object.
        /// </summary>
        public object grdSel_GridData
        {
            get
            {
                return GetValue(grdSel_GridData_Property);
            }
        }
        #endregion


        #region grdSel_GridData_ItemTemplate
        public new class grdSel_GridData_ItemTemplate : MMViewModel
        {
            #region Declarations and Constructor
            public grdSel_GridData_ItemTemplate()
                : base()
            {
            }


            /// <summary>
            /// COMP_NAMES at this index feeds compRefReac_Component, while COMPID feeds
            /// compSelProd_Component below.
            /// </summary>
            public static readonly CxvPropertyDeclaration compRefReac_Component_Property
                                    = CxvPropertyDeclaration.Register("compRefReac_Component", typeof(grdSel_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.COMP_NAMES.@SelNo"
                                    });

            public static readonly CxvPropertyDeclaration compSelProd_Component_Property
                                    = CxvPropertyDeclaration.Register("compSelProd_Component", typeof(grdSel_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.COMPID.@SelNo"
                                    });

            public static readonly CxvPropertyDeclaration txtSelect_select_Property
                                    = CxvPropertyDeclaration.Register("txtSelect_select", typeof(grdSel_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.SELECT.@SelNo"
                                    });

            /// <summary>
            /// Uses the same DataPath as txtSelect_select but with ExposeAs Boolean. This property
            /// presents that SELECT entry as a Boolean value rather than in its stored form.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNo_no_Property
                                    = CxvPropertyDeclaration.Register("txtNo_no", typeof(grdSel_GridData_ItemTemplate),
                                    new CxvVariableProperty()
                                    {
                                        ExposeAs = CxvVariableTypeCode.Boolean,
                                        DataPath = "@main.Output.SELECT.@SelNo"
                                    });

            #endregion

            #region grdSel_GridData_ItemTemplate

            /// <summary>
            /// Getters only: each returns GetValue of its declaration, so none of these row fields
            /// can be written back through the view model.
            /// </summary>
            public object compRefReac_Component
            {
                get
                {
                    return GetValue(compRefReac_Component_Property);
                }
            }

            public object compSelProd_Component
            {
                get
                {
                    return GetValue(compSelProd_Component_Property);
                }
            }

            public object txtSelect_select
            {
                get
                {
                    return GetValue(txtSelect_select_Property);
                }
            }

            public object txtNo_no
            {
                get
                {
                    return GetValue(txtNo_no_Property);
                }
            }
            #endregion

        }
        #endregion

    }
}
