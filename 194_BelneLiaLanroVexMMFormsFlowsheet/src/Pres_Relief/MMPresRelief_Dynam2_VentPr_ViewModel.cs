/*
 * Backs a tab page that shows how a chosen vent property changes over time. A combo box picks
 * Temperature, Pressure, Vapor fraction or Mass density, and a grid lists that property's values
 * with one row per child of the vent time output. Each public property is registered as a
 * CxvPropertyDeclaration and read through GetValue. Choosing a combo item raises
 * OnSubPropertyDataChanged, which sets the "property" parameter. That parameter fills the
 * @property segment of PROPoutp's data path, so the grid cells and column headers follow the
 * selection, while the two nested item templates give the grid its row and column levels.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization.Properties;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_Dynam2_VentPr_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Parameter-backed properties read a named parameter rather than a data path; "property"
        /// is the same parameter name that OnSubPropertyDataChanged updates, so this getter follows
        /// the combo selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPropProfiles_property_Property =
            CxvPropertyDeclaration.Register(
                nameof(fraPropProfiles_property),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter = "property"
                });

        public object fraPropProfiles_property
        {
            get
            {
                return GetValue(fraPropProfiles_property_Property);
            }
        }

        /// <summary>
        /// No code in this class sets the POS2 and POS3 parameters; they are only read here.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPropProfiles_POS2_Property =
            CxvPropertyDeclaration.Register(
                nameof(fraPropProfiles_POS2),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter = "POS2"
                });

        public object fraPropProfiles_POS2
        {
            get
            {
                return GetValue(fraPropProfiles_POS2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration fraPropProfiles_POS3_Property =
            CxvPropertyDeclaration.Register(
                nameof(fraPropProfiles_POS3),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter = "POS3"
                });

        public object fraPropProfiles_POS3
        {
            get
            {
                return GetValue(fraPropProfiles_POS3_Property);
            }
        }

        /// <summary>
        /// Holds the combo box's selected value; the collection below binds its SelectedItem to
        /// this property's Value sub-property, which is the change OnSubPropertyDataChanged listens
        /// for.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboVentPro_ventprop_Property =
            CxvPropertyDeclaration.Register(
                nameof(advcboVentPro_ventprop),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter = "ventprop"
                });

        public object advcboVentPro_ventprop
        {
            get
            {
                return GetValue(advcboVentPro_ventprop_Property);
            }
        }

        /// <summary>
        /// UseItemsCollection makes the combo draw from the fixed Items list. Each
        /// DisplayResourceKey is the class name, two underscores, then a suffix, giving the same
        /// names as the Resources members compared in OnSubPropertyDataChanged, so keep the two in
        /// step when editing either.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboVentPro_AdvCollection_Property =
            CxvPropertyDeclaration.Register(
                nameof(advcboVentPro_AdvCollection),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem()
                        {
                            // The four items map to B_TEMP3, B_PRES3, B_VFRAC3 and DENSITY in
                            // OnSubPropertyDataChanged; an item added here needs a matching branch
                            // there, or picking it leaves the "property" parameter unchanged.
                            Display = "Temperature",
                            DisplayResourceKey = nameof(MMPresRelief_Dynam2_VentPr_ViewModel) +  "__" + "CxvAdvCollectionItem_Display_Temperature",
                        },
                        new CxvAdvCollectionItem()
                        {
                            Display = "Pressure",
                            DisplayResourceKey = nameof(MMPresRelief_Dynam2_VentPr_ViewModel) +  "__" + "CxvAdvCollectionItem_Display_Pressure",
                        },
                        new CxvAdvCollectionItem()
                        {
                            Display = "Vapor fraction",
                            DisplayResourceKey = nameof(MMPresRelief_Dynam2_VentPr_ViewModel) +  "__" + "CxvAdvCollectionItem_Display_Vapor_fraction",
                        },
                        new CxvAdvCollectionItem()
                        {
                            Display = "Mass density",
                            DisplayResourceKey = nameof(MMPresRelief_Dynam2_VentPr_ViewModel) +  "__" + "CxvAdvCollectionItem_Display_Mass_density",
                        },
                    },
                    SelectedItemBinding = "advcboVentPro_ventprop.Value",
                    CreateNewPrompt = "Property:",
                    CreateNewPromptResourceKey = nameof(MMPresRelief_Dynam2_VentPr_ViewModel) +  "__" + "CxvAdvCollectionProperty_CreateNewPrompt_Property_",
                });

        public object advcboVentPro_AdvCollection
        {
            get
            {
                return GetValue(advcboVentPro_AdvCollection_Property);
            }
        }

        /// <summary>
        /// The child count of this output sets the number of grid rows, and each row reads its time
        /// value from it.
        /// </summary>
        public static readonly CxvPropertyDeclaration TIMEoutp_Property =
            CxvPropertyDeclaration.Register(
                nameof(TIMEoutp),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.TIME_VENT",
                });

        public object TIMEoutp
        {
            get
            {
                return GetValue(TIMEoutp_Property);
            }
        }

        /// <summary>
        /// The child count of this node, not of PROPoutp, sets the number of grid columns,
        /// whichever property is selected.
        /// </summary>
        public static readonly CxvPropertyDeclaration BPRESoutp_Property =
            CxvPropertyDeclaration.Register(
                nameof(BPRESoutp),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.B_PRES3",
                });

        public object BPRESoutp
        {
            get
            {
                return GetValue(BPRESoutp_Property);
            }
        }

        public static readonly CxvPropertyDeclaration PROPoutp_Property =
            CxvPropertyDeclaration.Register(
                nameof(PROPoutp),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.@property",
                });

        public object PROPoutp
        {
            get
            {
                return GetValue(PROPoutp_Property);
            }
        }

        /// <summary>
        /// TimeUnits_Var points back at TIMEoutp, so it tracks the same node as the time column.
        /// </summary>
        public static readonly CxvPropertyDeclaration TimeUnits_Var_Property =
            CxvPropertyDeclaration.Register(
                nameof(TimeUnits_Var),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@TIMEoutp",
                });

        public object TimeUnits_Var
        {
            get
            {
                return GetValue(TimeUnits_Var_Property);
            }
        }

        /// <summary>
        /// Points back at PROPoutp, so it follows the selected property when the parameter changes.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVesMass_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuVesMass),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@PROPoutp",
                });

        public object lbtuVesMass
        {
            get
            {
                return GetValue(lbtuVesMass_Property);
            }
        }

        /// <summary>
        /// Runs for every sub-property change. It only acts on a change to advcboVentPro_ventprop's
        /// Value, and the base handler runs in every case, after any parameter update.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, String subPropertyName)
        {
            if (pd.Name == "advcboVentPro_ventprop" && subPropertyName == "Value")
            {
                // If the collection data is not a CxvAdvCollectionPropertyData, nothing is
                // resolved and only the base handler runs.
                var adv = advcboVentPro_AdvCollection as CxvAdvCollectionPropertyData;
                if (adv != null)
                {
                    // Matching uses the localized display strings from Resources, so SelectedItem
                    // must hold the same text the items show; a value matching none of the four
                    // leaves "property" as it was. Example: selecting Temperature sets property to
                    // B_TEMP3, so PROPoutp reads @main.Output.B_TEMP3.
                    if (adv.SelectedItem ==
                        Resources.MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Pressure)
                    {
                        ResolveUpdateParameter("property", "B_PRES3");
                    }
                    else if (adv.SelectedItem ==
                             Resources.MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Temperature)
                    {
                        ResolveUpdateParameter("property", "B_TEMP3");
                    }
                    else if (adv.SelectedItem ==
                             Resources.MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Vapor_fraction)
                    {
                        ResolveUpdateParameter("property", "B_VFRAC3");
                    }
                    else if (adv.SelectedItem ==
                             Resources.MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Mass_density)
                    {
                        ResolveUpdateParameter("property", "DENSITY");
                    }
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Outer grid vector. Rows come from the children of TIMEoutp and are exposed under the
        /// index name Row, which the item templates use in their paths; each row becomes a
        /// grdVesMas_GridData_ItemTemplate.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVesMas_GridData_Property =
            CxvPropertyDeclaration.Register(
                nameof(grdVesMas_GridData),
                typeof(MMPresRelief_Dynam2_VentPr_ViewModel),
                new CxvVectorProperty()
                {
                    AllowCollectionChange = false,
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "Row",
                        DataPath = "@TIMEoutp",
                        UseChildId = true,
                        ProxyRow = false,
                    },
                    ItemType = typeof(grdVesMas_GridData_ItemTemplate),
                });

        public object grdVesMas_GridData
        {
            get
            {
                return GetValue(grdVesMas_GridData_Property);
            }
        }

        /// <summary>
        /// One grid row: its time cell plus a nested vector holding one cell per column.
        /// </summary>
        public class grdVesMas_GridData_ItemTemplate : MMViewModel
        {
            #region Properties

            public static readonly CxvPropertyDeclaration txtTime_var1_Property =
                CxvPropertyDeclaration.Register(
                    nameof(txtTime_var1),
                    typeof(grdVesMas_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@TIMEoutp.@Row"
                    });

            public object txtTime_var1
            {
                get
                {
                    return GetValue(txtTime_var1_Property);
                }
            }

            /// <summary>
            /// Columns are counted from BPRESoutp's children and named Col. With 3 children under
            /// BPRESoutp, each row gets 3 cells, each a
            /// grdVesMas_GridData_ItemTemplate_inner_ItemTemplate.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register(
                    nameof(inner),
                    typeof(grdVesMas_GridData_ItemTemplate),
                    new CxvVectorProperty()
                    {
                        AllowCollectionChange = false,
                        IndexBasis = new CxvChildCountIndexBasis()
                        {
                            Name = "Col",
                            DataPath = "@BPRESoutp",
                            UseChildId = true,
                            ProxyRow = false,
                        },
                        ItemType = typeof(grdVesMas_GridData_ItemTemplate_inner_ItemTemplate)
                    });

            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
            #endregion
        }

        /// <summary>
        /// A single cell; its paths use both the Col index from this level and the Row index from
        /// the enclosing row.
        /// </summary>
        public class grdVesMas_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region Properties
            /// <summary>
            /// The path goes column first, then row, then three #0 steps, so PROPoutp's data is
            /// laid out by column and then by time point; for column c and row r it reads child c,
            /// then child r, then descends the three #0 steps.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVesMass_var1_Property =
                CxvPropertyDeclaration.Register(
                    nameof(txtVesMass_var1),
                    typeof(grdVesMas_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@PROPoutp.@Col.@Row.#0.#0.#0",
                    });

            public object txtVesMass_var1
            {
                get
                {
                    return GetValue(txtVesMass_var1_Property);
                }
            }

            /// <summary>
            /// The parameter name matches the ColumnHeaderText property defined below.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVentProLabel1_var1_Property =
                CxvPropertyDeclaration.Register(
                    nameof(txtVentProLabel1_var1),
                    typeof(grdVesMas_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty()
                    {
                        Parameter = "ColumnHeaderText",
                    });

            public object txtVentProLabel1_var1
            {
                get
                {
                    return GetValue(txtVentProLabel1_var1_Property);
                }
            }
            #endregion

            /// <summary>
            /// Builds a three-line header from the ids of nodes at three successively deeper #0
            /// steps under this column's PROPoutp branch; an id that comes back as the literal "#0"
            /// is blanked.
            /// </summary>
            public String ColumnHeaderText
            {
                get
                {
                    // ExpandDataPathAndGet resolves the @-path for this cell and reads its "id"
                    // value; ValueToString turns the result into text for the comparison below.
                    string caption1 = CxsConverter.ValueToString(ExpandDataPathAndGet("@PROPoutp.@Col.#0.#0", "id"));
                    if (caption1.Equals("#0"))
                    {
                        caption1 = "";
                    }

                    string caption2 = CxsConverter.ValueToString(ExpandDataPathAndGet("@PROPoutp.@Col.#0.#0.#0", "id"));
                    if (caption2.Equals("#0"))
                    {
                        caption2 = "";
                    }


                    string caption3 = CxsConverter.ValueToString(ExpandDataPathAndGet("@PROPoutp.@Col.#0.#0.#0.#0", "id"));
                    if (caption3.Equals("#0"))
                    {
                        caption3 = "";
                    }

                    // Empty captions keep their line breaks, so every header has exactly three
                    // lines; for example ids "A", "#0", "C" give "A", an empty line, then "C".
                    return caption1 + Environment.NewLine + caption2 + Environment.NewLine + caption3;

                }
            }
        }
    }
}
