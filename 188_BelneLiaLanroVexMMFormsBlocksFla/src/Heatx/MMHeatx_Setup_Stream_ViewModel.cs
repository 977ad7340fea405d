/*
 * Declares a tab-page view model for the hot and cold outlet streams of a heat-exchanger block,
 * built entirely from static property declarations rather than from code that runs. Two grids each
 * list the children found under a data path, @main.Input.HOT_PHASE and @main.Input.COLD_PHASE.
 * Each row pairs an upper-case text field with a nine-option phase combo, and both point at that
 * same child. The combos and two group boxes are enabled by logical tests on @main.CC
 * Nodes.ONEHSTR for the hot side and @main.CC Nodes.ONECSTR for the cold side. The hot and cold
 * halves are mirror copies that differ only in names, data paths and enable test.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
                        {
                            /// <summary>
                            /// Adds no behaviour beyond its base tab page and keeps no instance
                            /// fields. Everything it exposes is described by static
                            /// CxvPropertyDeclaration fields registered with this type as owner.
                            /// The per-row properties are the exception: they register with the
                            /// nested template types instead. Each public property is read-only and
                            /// forwards to the inherited GetValue with its own declaration.
                            /// </summary>
                            public class MMHeatx_Setup_Stream_ViewModel : MMTabPageViewModel
                            {
                                // Start defining ViewModel properties

                                #region grdHotOutlet_GridData
																public object grdHotOutlet_GridData
																{
																	// Returns what the inherited GetValue yields for
																	// grdHotOutlet_GridData_Property. There is no
																	// setter, so no code in this class can assign the
																	// rows directly.
																	get { return this.GetValue(grdHotOutlet_GridData_Property); }
																}

																public static readonly CxvPropertyDeclaration grdHotOutlet_GridData_Property =
																	CxvPropertyDeclaration.Register("grdHotOutlet_GridData",
 																	typeof(MMHeatx_Setup_Stream_ViewModel),
 																	new CxvVectorProperty
																	{
																		ItemType = typeof(grdHotOutlet_GridData_ItemTemplate),
																		IndexBasis = new CxvChildCountIndexBasis
																		{
																			DataPath = "@main.Input.HOT_PHASE",
																			UseChildId = true,
																			Name = "y"
																		}
																	});

																public class grdHotOutlet_GridData_ItemTemplate : MMViewModel
                                {
                                    #region txtHotProd_var
                                    /// <summary>
                                    /// Read-only text value for the row. It goes through GetValue
                                    /// with txtHotProd_var_Property, which is registered against
                                    /// this row template and not against the outer view model.
                                    /// </summary>
                                    public object txtHotProd_var
                                    {
                                        get { return this.GetValue(txtHotProd_var_Property); }
                                    }

                                    /// <summary>
                                    /// Exposes the row's HOT_PHASE child as text and displays it in
                                    /// upper case. The owner passed to Register is the row
                                    /// template, which is the class whose getter reads it. A copied
                                    /// declaration that keeps the outer type here would no longer
                                    /// match its getter.
                                    /// </summary>
                                    public static readonly CxvPropertyDeclaration txtHotProd_var_Property =
                                        CxvPropertyDeclaration.Register("txtHotProd_var",
                                        typeof(grdHotOutlet_GridData_ItemTemplate),
                                        new CxvVariableProperty
                                        {
                                            ExposeAs = CxvVariableTypeCode.Text,
                                            DataPath = "@main.Input.HOT_PHASE.@y",
                                            DisplayedCase = CxsDisplayedCase.Upper,
                                        });
                                    #endregion

                                    #region cboHotPhase_MultiMap
                                    /// <summary>
                                    /// Read-only value for the row's phase combo. Its option list
                                    /// and enable test come entirely from the declaration below.
                                    /// </summary>
                                    public object cboHotPhase_MultiMap
                                    {
                                        // Forwards to GetValue with cboHotPhase_MultiMap_Property,
                                        // just as the text column's getter does.
                                        get { return this.GetValue(cboHotPhase_MultiMap_Property); }
                                    }

                                    public static readonly CxvPropertyDeclaration cboHotPhase_MultiMap_Property =
                                        CxvPropertyDeclaration.Register("cboHotPhase_MultiMap",
                                        typeof(grdHotOutlet_GridData_ItemTemplate),
                                        new CxvMultiMapProperty
                                        {
                                            Variables =
                                            {
                                                new CxvMultiMapVariable { Name = "cboHotPhase_var1", DataPath = "@main.Input.HOT_PHASE.@y" },
                                            },
                                            Options =
                                            {
                                                new CxvMultiMapOption
                                                {
                                                    // Example of how to read the list: "Vapor" is option
                                                    // value cboHotPhase_MultiMapOption_1 with code V for
                                                    // cboHotPhase_var1. Likewise, "Vapor-Liquid" is
                                                    // option 6 with VL, and "1st Liquid-2nd Liquid" is
                                                    // option 9 with L1L2. The resource keys are exactly
                                                    // the strings the cold grid uses, so a label change
                                                    // made through a key appears on both sides.
                                                    Display = "Vapor",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor",
                                                    Value = "cboHotPhase_MultiMapOption_1",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "V" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid",
                                                    Value = "cboHotPhase_MultiMapOption_2",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "L" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "1st Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid",
                                                    Value = "cboHotPhase_MultiMapOption_3",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "L1" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "2nd Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_Liquid",
                                                    Value = "cboHotPhase_MultiMapOption_4",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "L2" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Free Water",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water",
                                                    Value = "cboHotPhase_MultiMapOption_5",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "W" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Vapor-Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                                                    Value = "cboHotPhase_MultiMapOption_6",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "VL" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Vapor-1st Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1st_Liquid",
                                                    Value = "cboHotPhase_MultiMapOption_7",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "VL1" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Liquid-Free Water",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Free_Water",
                                                    Value = "cboHotPhase_MultiMapOption_8",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "LW" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "1st Liquid-2nd Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid_2nd_Liquid",
                                                    Value = "cboHotPhase_MultiMapOption_9",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboHotPhase_var1", Value = "L1L2" },
                                                    },
                                                },
                                            },

  																						IsEnabledCondition = new CxvLogicalTest
  																						{
  																							DataPath = "@main.CC Nodes.ONEHSTR",
  																						},

                                        });
                                    #endregion
                                }
                                #endregion

                                #region grdColdOutlet_GridData
																/// <summary>
																/// Cold-side counterpart of grdHotOutlet_GridData. It
																/// reads through GetValue with
																/// grdColdOutlet_GridData_Property and, like the hot
																/// grid, has no setter.
																/// </summary>
																public object grdColdOutlet_GridData
																{
																	// Forwards to GetValue with the cold grid's
																	// declaration.
																	get { return this.GetValue(grdColdOutlet_GridData_Property); }
																}

																public static readonly CxvPropertyDeclaration grdColdOutlet_GridData_Property =
																	CxvPropertyDeclaration.Register("grdColdOutlet_GridData",
 																	typeof(MMHeatx_Setup_Stream_ViewModel),
 																	new CxvVectorProperty
																	{
																		ItemType = typeof(grdColdOutlet_GridData_ItemTemplate),
																		IndexBasis = new CxvChildCountIndexBasis
																		{
																			DataPath = "@main.Input.COLD_PHASE",
																			UseChildId = true,
																			Name = "y"
																		}
																	});

																public class grdColdOutlet_GridData_ItemTemplate : MMViewModel
                                {
                                    #region txtColdProd_var
                                    /// <summary>
                                    /// Read-only cold text value. It forwards to GetValue with
                                    /// txtColdProd_var_Property, which is registered against the
                                    /// cold row template.
                                    /// </summary>
                                    public object txtColdProd_var
                                    {
                                        // Forwards to GetValue with the cold text declaration.
                                        get { return this.GetValue(txtColdProd_var_Property); }
                                    }

                                    /// <summary>
                                    /// Exposes the row's COLD_PHASE child as upper-case text. It
                                    /// matches the hot declaration except for the path and the
                                    /// owner type.
                                    /// </summary>
                                    public static readonly CxvPropertyDeclaration txtColdProd_var_Property =
                                        CxvPropertyDeclaration.Register("txtColdProd_var",
                                        typeof(grdColdOutlet_GridData_ItemTemplate),
                                        new CxvVariableProperty
                                        {
                                            ExposeAs = CxvVariableTypeCode.Text,
                                            DataPath = "@main.Input.COLD_PHASE.@y",
                                            DisplayedCase = CxsDisplayedCase.Upper,
                                        });
                                    #endregion

                                    #region cboColdPhase_MultiMap
                                    /// <summary>
                                    /// Read-only value for the cold phase combo, whose options and
                                    /// enable test are set below.
                                    /// </summary>
                                    public object cboColdPhase_MultiMap
                                    {
                                        // Forwards to GetValue with
                                        // cboColdPhase_MultiMap_Property.
                                        get { return this.GetValue(cboColdPhase_MultiMap_Property); }
                                    }

                                    public static readonly CxvPropertyDeclaration cboColdPhase_MultiMap_Property =
                                        CxvPropertyDeclaration.Register("cboColdPhase_MultiMap",
                                        typeof(grdColdOutlet_GridData_ItemTemplate),
                                        new CxvMultiMapProperty
                                        {
                                            Variables =
                                            {
                                                new CxvMultiMapVariable { Name = "cboColdPhase_var1", DataPath = "@main.Input.COLD_PHASE.@y" },
                                            },
                                            Options =
                                            {
                                                new CxvMultiMapOption
                                                {
                                                    // "Vapor" is option cboColdPhase_MultiMapOption_1
                                                    // with code V, and "Liquid-Free Water" is option 8
                                                    // with code LW. The cold option values carry a
                                                    // cboColdPhase prefix, so they never equal the hot
                                                    // option values, even though the codes and resource
                                                    // keys are the same.
                                                    Display = "Vapor",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor",
                                                    Value = "cboColdPhase_MultiMapOption_1",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "V" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid",
                                                    Value = "cboColdPhase_MultiMapOption_2",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "L" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "1st Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid",
                                                    Value = "cboColdPhase_MultiMapOption_3",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "L1" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "2nd Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_Liquid",
                                                    Value = "cboColdPhase_MultiMapOption_4",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "L2" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Free Water",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water",
                                                    Value = "cboColdPhase_MultiMapOption_5",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "W" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Vapor-Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                                                    Value = "cboColdPhase_MultiMapOption_6",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "VL" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Vapor-1st Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1st_Liquid",
                                                    Value = "cboColdPhase_MultiMapOption_7",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "VL1" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Liquid-Free Water",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Free_Water",
                                                    Value = "cboColdPhase_MultiMapOption_8",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "LW" },
                                                    },
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "1st Liquid-2nd Liquid",
                                                    DisplayResourceKey = "MMHEATX_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid_2nd_Liquid",
                                                    Value = "cboColdPhase_MultiMapOption_9",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue{ Variable = "cboColdPhase_var1", Value = "L1L2" },
                                                    },
                                                },
                                            },

  																						IsEnabledCondition = new CxvLogicalTest
  																						{
  																							DataPath = "@main.CC Nodes.ONECSTR",
  																						},

                                        });
                                    #endregion
                                }
                                #endregion

                                #region fraHotOutlet_state
                                /// <summary>
                                /// Read-only state for the hot outlet group box, read through
                                /// GetValue like the grid properties.
                                /// </summary>
                                public object fraHotOutlet_state
                                {
                                    // Forwards to GetValue with fraHotOutlet_state_Property.
                                    get { return this.GetValue(fraHotOutlet_state_Property); }
                                }

                                public static readonly CxvPropertyDeclaration fraHotOutlet_state_Property =
                                    CxvPropertyDeclaration.Register("fraHotOutlet_state",
                                    typeof(MMHeatx_Setup_Stream_ViewModel),
                                    new CxvGroupBoxProperty
                                    {
                                        IsEnabledCondition = new CxvLogicalTest
                                        {
                                            DataPath = "@main.CC Nodes.ONEHSTR",
                                        },
                                    });

																#endregion

                                #region fraColdOutlet_state
                                /// <summary>
                                /// Read-only state for the cold outlet group box, the cold
                                /// counterpart of fraHotOutlet_state.
                                /// </summary>
                                public object fraColdOutlet_state
                                {
                                    // Forwards to GetValue with fraColdOutlet_state_Property.
                                    get { return this.GetValue(fraColdOutlet_state_Property); }
                                }

                                public static readonly CxvPropertyDeclaration fraColdOutlet_state_Property =
                                    CxvPropertyDeclaration.Register("fraColdOutlet_state",
                                    typeof(MMHeatx_Setup_Stream_ViewModel),
                                    new CxvGroupBoxProperty
                                    {
                                        IsEnabledCondition = new CxvLogicalTest
                                        {
                                            DataPath = "@main.CC Nodes.ONECSTR",
                                        },
                                    });

																#endregion

                                #region Constructor
                                /// <summary>
                                /// Does nothing beyond calling the base constructor. Every property
                                /// here comes from a static declaration initialised with its type,
                                /// so no per-instance setup is needed before the getters are read.
                                /// </summary>
                                public MMHeatx_Setup_Stream_ViewModel() : base()
                                {
                                }
                                #endregion

                            }


}
