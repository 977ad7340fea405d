/*
 * Backs a results tab with six grids and their whole-variable values, each declared as a
 * CxvPropertyDeclaration whose descriptor points into @main.Output or @main.Input. Each grid
 * counts its rows from the children of one output variable and builds a nested item template per
 * row, whose paths end in @y to read that row's child. Advcob_AdvCollection offers one of three
 * view lists chosen by VOL2 and VOL, and the pick is held through Advcob_var1. On each data update
 * and each change of that pick, UpdateColumnSet sets visibility parameters so one grid shows. For
 * zone profiles it also repoints lab2 and lab3 and swaps the column set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using BelneLia.WpfControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Declares every bound property as a static CxvPropertyDeclaration registered against this
    /// type, plus a read-only instance getter that returns GetValue for it; the only hand-written
    /// behaviour is in the custom region at the end. The registered name strings matter:
    /// OnSubPropertyDataChanged compares pd.Name with "Advcob_var1", and the selector and choice
    /// tests refer to "Advcob_var1.Value", "VOL2.Value" and "VOL.Value". Renaming one of those
    /// registrations without updating the strings breaks the link.
    /// </summary>
    public class MMHeatx_result_zones_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Define view model properties
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcob_var1_Property = CxvPropertyDeclaration.Register("Advcob_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvParameterProperty
        {
            Parameter = "view"
        });

        /// <summary>
        /// Holds the selected view through the parameter named "view" rather than an Output path.
        /// All three choices in Advcob_AdvCollection bind their selected item to Advcob_var1.Value.
        /// A change to that Value is the one sub-property change that makes
        /// OnSubPropertyDataChanged re-run UpdateColumnSet.
        /// </summary>
        public object Advcob_var1
        {
            get { return GetValue(Advcob_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuArea_14_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_14_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_CMTD"
        });

        public object lbtuArea_14_var1
        {
            get { return GetValue(lbtuArea_14_var1_Property); }
        }

        /// <summary>
        /// HX_ZO_AREA read whole; its per-row counterpart is txtArea_13_var1 in the exchanger-zone
        /// template.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_13_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_13_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_AREA"
        });

        public object lbtuArea_13_var1
        {
            get { return GetValue(lbtuArea_13_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuArea_12_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_12_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_U"
        });

        public object lbtuArea_12_var1
        {
            get { return GetValue(lbtuArea_12_var1_Property); }
        }

        /// <summary>
        /// Whole read of HX_ZO_CINTMP, matched row by row by txtArea_11_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_11_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_11_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_CINTMP"
        });

        public object lbtuArea_11_var1
        {
            get { return GetValue(lbtuArea_11_var1_Property); }
        }

        /// <summary>
        /// HX_ZO_HINTMP without an index; txtDuty_3_var1 gives each row's child of it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_3_var1_Property = CxvPropertyDeclaration.Register("lbtuDuty_3_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_HINTMP"
        });

        public object lbtuDuty_3_var1
        {
            get { return GetValue(lbtuDuty_3_var1_Property); }
        }

        /// <summary>
        /// HX_ZO_Q read whole; its per-row value is txtU_5_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuU_5_var1_Property = CxvPropertyDeclaration.Register("lbtuU_5_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_Q"
        });

        public object lbtuU_5_var1
        {
            get { return GetValue(lbtuU_5_var1_Property); }
        }

        /// <summary>
        /// HX_ZO_QCE read whole; its per-row value is txtLMTD_4_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLMTD_4_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_4_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_QCE"
        });

        public object lbtuLMTD_4_var1
        {
            get { return GetValue(lbtuLMTD_4_var1_Property); }
        }

        /// <summary>
        /// Reads HX_ZO_SNUM, the variable whose children set the row count of grdExchZone_GridData,
        /// so this value and the number of grid rows come from the same place. Inside each row,
        /// both MMTextBox6_var1 and txtZone_4_var1 read this variable's child.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHtemp_4_var1_Property = CxvPropertyDeclaration.Register("lbtuHtemp_4_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_SNUM"
        });

        public object lbtuHtemp_4_var1
        {
            get { return GetValue(lbtuHtemp_4_var1_Property); }
        }

        /// <summary>
        /// HX_ZO_QCU read whole, the last of the nine exchanger-zone variables; rows read it
        /// through txtCtemp_4_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCtemp_4_var1_Property = CxvPropertyDeclaration.Register("lbtuCtemp_4_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_ZO_QCU"
        });

        public object lbtuCtemp_4_var1
        {
            get { return GetValue(lbtuCtemp_4_var1_Property); }
        }

        /// <summary>
        /// Creates one grdExchZone_GridData_ItemTemplate per child of HX_ZO_SNUM. The
        /// CxvChildCountIndexBasis names its index "y", and every path in the template ends in .@y,
        /// matching that name. Renaming the index here without changing those paths would break
        /// every cell. With no children under HX_ZO_SNUM the grid has no rows; with four children
        /// it has four rows, each reading child y of each HX_ZO_ array.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExchZone_GridData_Property = CxvPropertyDeclaration.Register("grdExchZone_GridData", typeof(MMHeatx_result_zones_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Output.HX_ZO_SNUM",
                UseChildId = true
            },
            ItemType = typeof(grdExchZone_GridData_ItemTemplate)
        });

        public object grdExchZone_GridData
        {
            get { return GetValue(grdExchZone_GridData_Property); }
        }

        /// <summary>
        /// Opens the exchanger-analysis group: whole reads of the HX_EX_ variables, down to
        /// lbtuCtemp_3_var1, whose per-row children grdExchanger_GridData_ItemTemplate shows. This
        /// one is HX_EX_COTVFC, paired with txtArea_10_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_10_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_10_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_COTVFC"
        });

        public object lbtuArea_10_var1
        {
            get { return GetValue(lbtuArea_10_var1_Property); }
        }

        /// <summary>
        /// HX_EX_CINVFC read whole; rows read it as txtArea_9_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_9_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_9_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_CINVFC"
        });

        public object lbtuArea_9_var1
        {
            get { return GetValue(lbtuArea_9_var1_Property); }
        }

        /// <summary>
        /// HX_EX_HOTVFC read whole; rows read it as txtArea_8_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_8_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_8_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_HOTVFC"
        });

        public object lbtuArea_8_var1
        {
            get { return GetValue(lbtuArea_8_var1_Property); }
        }

        /// <summary>
        /// HX_EX_HINVFC read whole; rows read it as txtArea_7_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_7_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_7_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_HINVFC"
        });

        public object lbtuArea_7_var1
        {
            get { return GetValue(lbtuArea_7_var1_Property); }
        }

        /// <summary>
        /// HX_EX_COTTMP read whole; rows read it as txtArea_6_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_6_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_6_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_COTTMP"
        });

        public object lbtuArea_6_var1
        {
            get { return GetValue(lbtuArea_6_var1_Property); }
        }

        /// <summary>
        /// HX_EX_CINTMP read whole; rows read it as txtArea_5_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_5_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_5_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_CINTMP"
        });

        public object lbtuArea_5_var1
        {
            get { return GetValue(lbtuArea_5_var1_Property); }
        }

        /// <summary>
        /// HX_EX_HOTTMP read whole; rows read it as txtArea_4_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_4_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_4_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_HOTTMP"
        });

        public object lbtuArea_4_var1
        {
            get { return GetValue(lbtuArea_4_var1_Property); }
        }

        /// <summary>
        /// Reads HX_EX_HINTMP, the variable grdExchanger_GridData counts its rows from. In the row
        /// template the same path is read as txtArea_3_var1 and, exposed as Int32, as
        /// txtZone_3_var1. Numeric suffixes in this group therefore do not always match between the
        /// two levels; pair them by DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_2_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_2_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_HINTMP"
        });

        public object lbtuArea_2_var1
        {
            get { return GetValue(lbtuArea_2_var1_Property); }
        }

        /// <summary>
        /// HX_EX_FT read whole; in the row template it is txtArea_2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_1_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_1_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_FT"
        });

        public object lbtuArea_1_var1
        {
            get { return GetValue(lbtuArea_1_var1_Property); }
        }

        /// <summary>
        /// HX_EX_LMTD read whole; in the row template it is txtDuty_1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_2_var1_Property = CxvPropertyDeclaration.Register("lbtuDuty_2_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_LMTD"
        });

        public object lbtuDuty_2_var1
        {
            get { return GetValue(lbtuDuty_2_var1_Property); }
        }

        /// <summary>
        /// HX_EX_AREA read whole; its per-row value is txtU_4_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuU_4_var1_Property = CxvPropertyDeclaration.Register("lbtuU_4_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_AREA"
        });

        public object lbtuU_4_var1
        {
            get { return GetValue(lbtuU_4_var1_Property); }
        }

        /// <summary>
        /// HX_EX_U read whole; its per-row value is txtLMTD_3_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLMTD_3_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_3_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_U"
        });

        public object lbtuLMTD_3_var1
        {
            get { return GetValue(lbtuLMTD_3_var1_Property); }
        }

        /// <summary>
        /// HX_EX_QCUM read whole; its per-row value is MMTextBox5_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHtemp_3_var1_Property = CxvPropertyDeclaration.Register("lbtuHtemp_3_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_QCUM"
        });

        public object lbtuHtemp_3_var1
        {
            get { return GetValue(lbtuHtemp_3_var1_Property); }
        }

        /// <summary>
        /// HX_EX_Q read whole; its per-row value is txtCtemp_3_var1, the last variable of the
        /// exchanger group.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCtemp_3_var1_Property = CxvPropertyDeclaration.Register("lbtuCtemp_3_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_EX_Q"
        });

        public object lbtuCtemp_3_var1
        {
            get { return GetValue(lbtuCtemp_3_var1_Property); }
        }

        /// <summary>
        /// Builds one grdExchanger_GridData_ItemTemplate per child of HX_EX_HINTMP, indexed as "y".
        /// The other HX_EX_ arrays are read at that same index, so the number of rows follows
        /// HX_EX_HINTMP alone, whatever the lengths of the other arrays.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExchanger_GridData_Property = CxvPropertyDeclaration.Register("grdExchanger_GridData", typeof(MMHeatx_result_zones_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Output.HX_EX_HINTMP",
                UseChildId = true
            },
            ItemType = typeof(grdExchanger_GridData_ItemTemplate)
        });

        public object grdExchanger_GridData
        {
            get { return GetValue(grdExchanger_GridData_Property); }
        }

        /// <summary>
        /// Starts the cold-side flash group. HX_FLS_CTEMP is read whole here, and its children also
        /// set the row count of grdCsflsh_GridData. Inside a row it is read twice: as
        /// txtCtemp_2_var1 and as the Int32 txtZone_1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCtemp_2_var1_Property = CxvPropertyDeclaration.Register("lbtuCtemp_2_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_CTEMP"
        });

        public object lbtuCtemp_2_var1
        {
            get { return GetValue(lbtuCtemp_2_var1_Property); }
        }

        /// <summary>
        /// HX_FLS_CDUTY read whole; its per-row value is MMTextBox4_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHtemp_2_var1_Property = CxvPropertyDeclaration.Register("lbtuHtemp_2_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_CDUTY"
        });

        public object lbtuHtemp_2_var1
        {
            get { return GetValue(lbtuHtemp_2_var1_Property); }
        }

        /// <summary>
        /// HX_FLS_CVFR read whole; its per-row value is txtLMTD_2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLMTD_2_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_2_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_CVFR"
        });

        public object lbtuLMTD_2_var1
        {
            get { return GetValue(lbtuLMTD_2_var1_Property); }
        }

        /// <summary>
        /// HX_FLS_CPRES read whole; its per-row value is txtU_3_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuU_3_var1_Property = CxvPropertyDeclaration.Register("lbtuU_3_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_CPRES"
        });

        public object lbtuU_3_var1
        {
            get { return GetValue(lbtuU_3_var1_Property); }
        }

        /// <summary>
        /// Builds one grdCsflsh_GridData_ItemTemplate per child of HX_FLS_CTEMP. Whether the grid
        /// shows is decided separately by grdCsflsh_Visibility, which UpdateColumnSet turns on only
        /// for the Coldside flash profile selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCsflsh_GridData_Property = CxvPropertyDeclaration.Register("grdCsflsh_GridData", typeof(MMHeatx_result_zones_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Output.HX_FLS_CTEMP",
                UseChildId = true
            },
            ItemType = typeof(grdCsflsh_GridData_ItemTemplate)
        });

        public object grdCsflsh_GridData
        {
            get { return GetValue(grdCsflsh_GridData_Property); }
        }

        /// <summary>
        /// Starts the hot-side flash group, which mirrors the cold side with the HX_FLS_H
        /// variables: HX_FLS_HPRES is read whole here and per row as txtU_2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuU_2_var1_Property = CxvPropertyDeclaration.Register("lbtuU_2_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_HPRES"
        });

        public object lbtuU_2_var1
        {
            get { return GetValue(lbtuU_2_var1_Property); }
        }

        /// <summary>
        /// HX_FLS_HVFR read whole; its per-row value is txtLMTD_1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLMTD_1_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_1_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_HVFR"
        });

        public object lbtuLMTD_1_var1
        {
            get { return GetValue(lbtuLMTD_1_var1_Property); }
        }

        /// <summary>
        /// HX_FLS_HDUTY read whole; its per-row value is MMTextBox1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHtemp_1_var1_Property = CxvPropertyDeclaration.Register("lbtuHtemp_1_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_HDUTY"
        });

        public object lbtuHtemp_1_var1
        {
            get { return GetValue(lbtuHtemp_1_var1_Property); }
        }

        /// <summary>
        /// Reads HX_FLS_HTEMP, whose children set the row count of grdHsflsh_GridData; rows read it
        /// back as txtCtemp_1_var1 and as the Int32 txtZone_0_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCtemp_0_var1_Property = CxvPropertyDeclaration.Register("lbtuCtemp_0_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FLS_HTEMP"
        });

        public object lbtuCtemp_0_var1
        {
            get { return GetValue(lbtuCtemp_0_var1_Property); }
        }

        /// <summary>
        /// Builds one grdHsflsh_GridData_ItemTemplate per child of HX_FLS_HTEMP. It is shown only
        /// when UpdateColumnSet has set grdHsflshVisible to "1", which happens for the Hotside
        /// flash profile selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdHsflsh_GridData_Property = CxvPropertyDeclaration.Register("grdHsflsh_GridData", typeof(MMHeatx_result_zones_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Output.HX_FLS_HTEMP",
                UseChildId = true
            },
            ItemType = typeof(grdHsflsh_GridData_ItemTemplate)
        });

        public object grdHsflsh_GridData
        {
            get { return GetValue(grdHsflsh_GridData_Property); }
        }

        public static readonly CxvPropertyDeclaration grdZone_GridData_Property = CxvPropertyDeclaration.Register("grdZone_GridData", typeof(MMHeatx_result_zones_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Output.@lab2",
                UseChildId = true
            },
            ItemType = typeof(grdZone_GridData_ItemTemplate)
        });

        public object grdZone_GridData
        {
            get { return GetValue(grdZone_GridData_Property); }
        }

        /// <summary>
        /// Starts the zone-summary group: HX_UA3 is read whole here and per row as txtArea_15_var1
        /// in grdSum_GridData_ItemTemplate.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_15_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_15_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_UA3"
        });

        public object lbtuArea_15_var1
        {
            get { return GetValue(lbtuArea_15_var1_Property); }
        }

        /// <summary>
        /// HX_TTMP read whole; its per-row value is txtCtemp_0_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCtemp_1_var1_Property = CxvPropertyDeclaration.Register("lbtuCtemp_1_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_TTMP"
        });

        public object lbtuCtemp_1_var1
        {
            get { return GetValue(lbtuCtemp_1_var1_Property); }
        }

        /// <summary>
        /// Reads HX_STMP, whose children set the row count of grdSum_GridData; rows read it as
        /// txtHtemp_var1 and as the Int32 txtZone_2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHtemp_0_var1_Property = CxvPropertyDeclaration.Register("lbtuHtemp_0_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_STMP"
        });

        public object lbtuHtemp_0_var1
        {
            get { return GetValue(lbtuHtemp_0_var1_Property); }
        }

        /// <summary>
        /// HX_FMTD2 read whole; its per-row value is txtLMTD_0_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLMTD_0_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_0_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_FMTD2"
        });

        public object lbtuLMTD_0_var1
        {
            get { return GetValue(lbtuLMTD_0_var1_Property); }
        }

        /// <summary>
        /// HX_UAVD3 read whole; its per-row value is txtU_0_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuU_0_var1_Property = CxvPropertyDeclaration.Register("lbtuU_0_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_UAVD3"
        });

        public object lbtuU_0_var1
        {
            get { return GetValue(lbtuU_0_var1_Property); }
        }

        /// <summary>
        /// HX_DUTY3 read whole; its per-row value is txtDuty_0_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_0_var1_Property = CxvPropertyDeclaration.Register("lbtuDuty_0_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_DUTY3"
        });

        public object lbtuDuty_0_var1
        {
            get { return GetValue(lbtuDuty_0_var1_Property); }
        }

        /// <summary>
        /// HX_AREAC3 read whole; its per-row value is txtArea_0_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_0_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_0_var1", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_AREAC3"
        });

        public object lbtuArea_0_var1
        {
            get { return GetValue(lbtuArea_0_var1_Property); }
        }

        /// <summary>
        /// Builds one grdSum_GridData_ItemTemplate per child of HX_STMP. This grid is made visible
        /// by the Zone summary selection, the only entry offered when VOL2 and VOL are both false.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSum_GridData_Property = CxvPropertyDeclaration.Register("grdSum_GridData", typeof(MMHeatx_result_zones_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Output.HX_STMP",
                UseChildId = true
            },
            ItemType = typeof(grdSum_GridData_ItemTemplate)
        });

        public object grdSum_GridData
        {
            get { return GetValue(grdSum_GridData_Property); }
        }

        /// <summary>
        /// Starts the zone-grid headers. Each Units property reads a whole variable that a Cell
        /// property in grdZone_GridData_ItemTemplate reads per row; here that is HX_STMP3 with
        /// ShellTempCell. The stems, such as ShellTemp, are the names UpdateColumnSet lists in
        /// FieldNames.
        /// </summary>
        public static readonly CxvPropertyDeclaration ShellTempUnits_Property = CxvPropertyDeclaration.Register("ShellTempUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_STMP3"
        });

        public object ShellTempUnits
        {
            get { return GetValue(ShellTempUnits_Property); }
        }

        /// <summary>
        /// HX_TTMP3 read whole, paired with TubeTempCell; TubeTemp is the fourth name in the Zone
        /// profile column list.
        /// </summary>
        public static readonly CxvPropertyDeclaration TubeTempUnits_Property = CxvPropertyDeclaration.Register("TubeTempUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_TTMP3"
        });

        public object TubeTempUnits
        {
            get { return GetValue(TubeTempUnits_Property); }
        }

        /// <summary>
        /// HX_SFLM read whole, paired with ShellFCCell and the ShellFC field name.
        /// </summary>
        public static readonly CxvPropertyDeclaration ShellFCUnits_Property = CxvPropertyDeclaration.Register("ShellFCUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_SFLM"
        });

        public object ShellFCUnits
        {
            get { return GetValue(ShellFCUnits_Property); }
        }

        /// <summary>
        /// HX_TFLM read whole, paired with TubeFCCell and the TubeFC field name.
        /// </summary>
        public static readonly CxvPropertyDeclaration TubeFCUnits_Property = CxvPropertyDeclaration.Register("TubeFCUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_TFLM"
        });

        public object TubeFCUnits
        {
            get { return GetValue(TubeFCUnits_Property); }
        }

        /// <summary>
        /// HX_UAVD4 read whole, paired with OverallUCell and the OverallU field name.
        /// </summary>
        public static readonly CxvPropertyDeclaration OverallUUnits_Property = CxvPropertyDeclaration.Register("OverallUUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_UAVD4"
        });

        public object OverallUUnits
        {
            get { return GetValue(OverallUUnits_Property); }
        }

        /// <summary>
        /// HX_AREAC4 read whole, paired with AreaCell and the Area field name.
        /// </summary>
        public static readonly CxvPropertyDeclaration AreaUnits_Property = CxvPropertyDeclaration.Register("AreaUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_AREAC4"
        });

        public object AreaUnits
        {
            get { return GetValue(AreaUnits_Property); }
        }

        /// <summary>
        /// HX_DUTY5 read whole, paired with DutyCell and the Duty field name.
        /// </summary>
        public static readonly CxvPropertyDeclaration DutyUnits_Property = CxvPropertyDeclaration.Register("DutyUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_DUTY5"
        });

        public object DutyUnits
        {
            get { return GetValue(DutyUnits_Property); }
        }

        /// <summary>
        /// HX_DELT read whole for the DeltaT field name; the row cell on the same path is
        /// registered as DelataTCell.
        /// </summary>
        public static readonly CxvPropertyDeclaration DeltaTUnits_Property = CxvPropertyDeclaration.Register("DeltaTUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_DELT"
        });

        public object DeltaTUnits
        {
            get { return GetValue(DeltaTUnits_Property); }
        }

        /// <summary>
        /// HX_WTMP read whole for TubeWallTemp, the last of the eleven Zone profile fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration TubeWallTempUnits_Property = CxvPropertyDeclaration.Register("TubeWallTempUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.HX_WTMP"
        });

        public object TubeWallTempUnits
        {
            get { return GetValue(TubeWallTempUnits_Property); }
        }

        /// <summary>
        /// First of the Shellside profile headers: HX_STMP4 for TempSP. That profile lists TempSP,
        /// VelocityCF, VelocityBaf, ReNoCF, ReNoBaf and PrNo after Zone and SubZone. Only the first
        /// three have a Units property here; the other three exist only as cells.
        /// </summary>
        public static CxvPropertyDeclaration TempSPUnits_Property = CxvPropertyDeclaration.Register("TempSPUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_STMP4" });
        public object TempSPUnits
        {
            get { return GetValue(TempSPUnits_Property); }
        }

        /// <summary>
        /// HX_SMCV2 read whole for VelocityCF, matched per row by VelocityCFCell.
        /// </summary>
        public static CxvPropertyDeclaration VelocityCFUnits_Property = CxvPropertyDeclaration.Register("VelocityCFUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_SMCV2" });
        public object VelocityCFUnits
        {
            get { return GetValue(VelocityCFUnits_Property); }
        }

        /// <summary>
        /// HX_SMWV2 read whole for VelocityBaf, matched per row by VelocityBafCell.
        /// </summary>
        public static CxvPropertyDeclaration VelocityBafUnits_Property = CxvPropertyDeclaration.Register("VelocityBafUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_SMWV2" });
        public object VelocityBafUnits
        {
            get { return GetValue(VelocityBafUnits_Property); }
        }

        /// <summary>
        /// Tubeside profile header for TempTP on HX_TTMP4; that profile's ReNoTP and PrNoTP fields
        /// have cells but no Units property.
        /// </summary>
        public static CxvPropertyDeclaration TempTPUnits_Property = CxvPropertyDeclaration.Register("TempTPUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_TTMP4" });
        public object TempTPUnits
        {
            get { return GetValue(TempTPUnits_Property); }
        }

        /// <summary>
        /// HX_TMV2 read whole for VelocityTP, matched per row by VelocityTPCell.
        /// </summary>
        public static CxvPropertyDeclaration VelocityTPUnits_Property = CxvPropertyDeclaration.Register("VelocityTPUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_TMV2" });
        public object VelocityTPUnits
        {
            get { return GetValue(VelocityTPUnits_Property); }
        }

        /// <summary>
        /// Temperature-Duty profile header for OverallDuty on HX_DUTY4. With HotTemp and ColdTemp
        /// below, these are the three fields that profile shows after Zone and SubZone.
        /// </summary>
        public static CxvPropertyDeclaration OverallDutyUnits_Property = CxvPropertyDeclaration.Register("OverallDutyUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_DUTY4" });
        public object OverallDutyUnits
        {
            get { return GetValue(OverallDutyUnits_Property); }
        }

        /// <summary>
        /// HX_STMP2 read whole for HotTemp, matched per row by HotTempCell.
        /// </summary>
        public static CxvPropertyDeclaration HotTempUnits_Property = CxvPropertyDeclaration.Register("HotTempUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_STMP2" });
        public object HotTempUnits
        {
            get { return GetValue(HotTempUnits_Property); }
        }

        /// <summary>
        /// HX_TTMP2 read whole for ColdTemp, matched per row by ColdTempCell.
        /// </summary>
        public static CxvPropertyDeclaration ColdTempUnits_Property = CxvPropertyDeclaration.Register("ColdTempUnits", typeof(MMHeatx_result_zones_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HX_TTMP2" });
        public object ColdTempUnits
        {
            get { return GetValue(ColdTempUnits_Property); }
        }

        /// <summary>
        /// Logical flag that tests the value attribute of the input SCUT_INTVLS against the string
        /// "YES". Advcob_AdvCollection compares VOL2.Value with boolean true and false, so this
        /// flag picks between the flash/exchanger view list and the zone view lists. For example,
        /// SCUT_INTVLS "YES" selects the four-item list whatever VOL holds.
        /// </summary>
        public static CxvPropertyDeclaration VOL2_Property = CxvPropertyDeclaration.Register("VOL2", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty { DataPath = "@main.Input.SCUT_INTVLS", DataAttribute = "value", Operator = CxvLogicalOperator.Equal, Value = "YES" });
        public object VOL2
        {
            get { return GetValue(VOL2_Property); }
        }

        /// <summary>
        /// Logical flag on the output HX_PTNO3 value being "1". It matters only when VOL2 is false:
        /// true offers the five zone views, while false offers Zone summary alone. HX_PTNO3 is also
        /// the variable UpdateColumnSet names as lab3 for the Zone profile.
        /// </summary>
        public static CxvPropertyDeclaration VOL_Property = CxvPropertyDeclaration.Register("VOL", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.HX_PTNO3", DataAttribute = "value", Operator = CxvLogicalOperator.Equal, Value = "1" });
        public object VOL
        {
            get { return GetValue(VOL_Property); }
        }

        /// <summary>
        /// Chooses the items of the view selector from three CxvPropertyChoice entries. The first
        /// applies when VOL2.Value is true. The other two each require VOL2.Value false and combine
        /// it with VOL.Value false or true through And, so for boolean flags the three cases do not
        /// overlap and together cover every combination. Worked case: SCUT_INTVLS "NO" and HX_PTNO3
        /// "1" give VOL2 false and VOL true, so the third, five-item list applies.
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcob_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcob_AdvCollection", typeof(MMHeatx_result_zones_ViewModel), new CxvPropertySelector
        {
            Choices =
                {
                    new CxvPropertyChoice
                    {
                        
                        // Matched when VOL2 is true. This list alone sets UseItemsCollection and
                        // IsCalculated on its CxvAdvCollectionProperty; the two zone-view lists
                        // leave them unset.
                        PropertyPath = "VOL2.Value",
                        Operator = CxvLogicalOperator.Equal,
                        Value = true,
                        Property = new CxvAdvCollectionProperty {UseItemsCollection = true, SelectedItemBinding = "Advcob_var1.Value", Items =
                            {
                                new CxvAdvCollectionItem
                                {
                                    // The four items here are matched in UpdateColumnSet to the
                                    // hot-side flash, cold-side flash, exchanger and
                                    // exchanger-zone grids. Matching uses the localized resource
                                    // named by each DisplayResourceKey, not the English Display
                                    // text. A new item therefore needs a resource of the same name
                                    // and a branch in UpdateColumnSet.
                                    Display = "Hotside flash profile", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Hotside_flash_profile"},
                                new CxvAdvCollectionItem
                                {
                                    Display = "Coldside flash profile", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Coldside_flash_profile"},
                                new CxvAdvCollectionItem
                                {
                                    Display = "Exchangers analysis", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchangers_analysis"},
                                new CxvAdvCollectionItem
                                {
                                    Display = "Exchanger zones analysis", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchanger_zones_analysis"}
                            },IsCalculated=true}
                    },
                    new CxvPropertyChoice
                    {
                        PropertyPath = null,
                        Conditions = 
                        {
                            new CxvLogicalTest() { PropertyPath = "VOL2.Value", Operator = CxvLogicalOperator.Equal, Value = false },
                            new CxvLogicalTest() { PropertyPath = "VOL.Value", Operator = CxvLogicalOperator.Equal, Value = false }
                        },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvAdvCollectionProperty
                        {
                            Items = 
                            {
                                    new CxvAdvCollectionItem
                                    {
                                        // Second choice, used when VOL2 and VOL are both false: a
                                        // single Zone summary entry, which UpdateColumnSet maps to
                                        // grdSum alone.
                                        Display = "Zone summary", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_summary"}
                            }, 
                            SelectedItemBinding = "Advcob_var1.Value"
                        }
                    },
                    new CxvPropertyChoice
                    {
                        PropertyPath = null,
                        Conditions = 
                        {new CxvLogicalTest() { PropertyPath = "VOL2.Value", Operator = CxvLogicalOperator.Equal, Value = false },
                            new CxvLogicalTest() { PropertyPath = "VOL.Value", Operator = CxvLogicalOperator.Equal, Value = true }
                        }
                        ,
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvAdvCollectionProperty
                        {
                            Items = 
                            {
                                    new CxvAdvCollectionItem
                                    {
                                        // Third choice, used when VOL2 is false and VOL is true:
                                        // Zone summary plus four zone profiles. The four profiles
                                        // all show grdZone, and UpdateColumnSet tells them apart
                                        // by the lab2 and lab3 names and the column list it
                                        // assigns. This is the one list with a CreateNewPrompt,
                                        // the "View:" text with its resource key.
                                        Display = "Zone summary", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_summary"},
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Zone profile", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_profile"},
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Shellside profile", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Shellside_profile"},
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Tubeside profile", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Tubeside_profile"},
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Temperature-Duty profile", DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Temperature_Duty_profile"}
                            }, 
                            SelectedItemBinding = "Advcob_var1.Value", 
                            CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"}
                    }
                }
        });

        /// <summary>
        /// Returned as object; UpdateColumnSet casts it to CxvAdvCollectionPropertyData to read
        /// SelectedItem.
        /// </summary>
        public object Advcob_AdvCollection
        {
            get { return GetValue(Advcob_AdvCollection_Property); }
        }

        /// <summary>
        /// True when the parameter grdSumVisible equals the string "1". UpdateColumnSet writes that
        /// parameter, setting it to "1" only in the Zone summary branch and to "0" in every other
        /// matched branch.
        /// </summary>
        public static CxvPropertyDeclaration grdSum_Visibility_Property = CxvPropertyDeclaration.Register("grdSum_Visibility", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest {Parameter = "grdSumVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}
            }, Value = true
        });

        public object grdSum_Visibility
        {
            get { return GetValue(grdSum_Visibility_Property); }
        }

        /// <summary>
        /// Tests grdZoneVisible against "1"; UpdateColumnSet sets it to "1" for all four zone
        /// profiles, which share this one grid.
        /// </summary>
        public static CxvPropertyDeclaration grdZone_Visibility_Property = CxvPropertyDeclaration.Register("grdZone_Visibility", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest {Parameter = "grdZoneVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}
            }, Value = true
        });

        public object grdZone_Visibility
        {
            get { return GetValue(grdZone_Visibility_Property); }
        }

        /// <summary>
        /// Tests grdHsflshVisible against "1", which is set by the Hotside flash profile branch.
        /// </summary>
        public static CxvPropertyDeclaration grdHsflsh_Visibility_Property = CxvPropertyDeclaration.Register("grdHsflsh_Visibility", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest {Parameter = "grdHsflshVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}
            }, Value = true
        });

        public object grdHsflsh_Visibility
        {
            get { return GetValue(grdHsflsh_Visibility_Property); }
        }

        /// <summary>
        /// Tests grdCsflshVisible against "1", which is set by the Coldside flash profile branch.
        /// </summary>
        public static CxvPropertyDeclaration grdCsflsh_Visibility_Property = CxvPropertyDeclaration.Register("grdCsflsh_Visibility", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest {Parameter = "grdCsflshVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}
            }, Value = true
        });

        public object grdCsflsh_Visibility
        {
            get { return GetValue(grdCsflsh_Visibility_Property); }
        }

        /// <summary>
        /// Tests grdExchangerVisible against "1", which is set by the Exchangers analysis branch.
        /// </summary>
        public static CxvPropertyDeclaration grdExchanger_Visibility_Property = CxvPropertyDeclaration.Register("grdExchanger_Visibility", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest {Parameter = "grdExchangerVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}
            }, Value = true
        });

        public object grdExchanger_Visibility
        {
            get { return GetValue(grdExchanger_Visibility_Property); }
        }

        /// <summary>
        /// Tests grdExchZoneVisible against "1", which is set by the Exchanger zones analysis
        /// branch. Each matched branch writes all six visibility parameters, so none is left at "1"
        /// from an earlier selection.
        /// </summary>
        public static CxvPropertyDeclaration grdExchZone_Visibility_Property = CxvPropertyDeclaration.Register("grdExchZone_Visibility", typeof(MMHeatx_result_zones_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest {Parameter = "grdExchZoneVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}
            }, Value = true
        });

        public object grdExchZone_Visibility
        {
            get { return GetValue(grdExchZone_Visibility_Property); }
        }

        #region Embedded Templates
        public class grdExchZone_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtArea_14_var1_Property = CxvPropertyDeclaration.Register("txtArea_14_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_CMTD.@y"
            });

            public object txtArea_14_var1
            {
                get { return GetValue(txtArea_14_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_13_var1_Property = CxvPropertyDeclaration.Register("txtArea_13_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_AREA.@y"
            });

            public object txtArea_13_var1
            {
                get { return GetValue(txtArea_13_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_12_var1_Property = CxvPropertyDeclaration.Register("txtArea_12_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_U.@y"
            });

            public object txtArea_12_var1
            {
                get { return GetValue(txtArea_12_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtCtemp_4_var1_Property = CxvPropertyDeclaration.Register("txtCtemp_4_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_QCU.@y"
            });

            public object txtCtemp_4_var1
            {
                get { return GetValue(txtCtemp_4_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_11_var1_Property = CxvPropertyDeclaration.Register("txtArea_11_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_CINTMP.@y"
            });

            public object txtArea_11_var1
            {
                get { return GetValue(txtArea_11_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtDuty_3_var1_Property = CxvPropertyDeclaration.Register("txtDuty_3_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_HINTMP.@y"
            });

            public object txtDuty_3_var1
            {
                get { return GetValue(txtDuty_3_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtU_5_var1_Property = CxvPropertyDeclaration.Register("txtU_5_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_Q.@y"
            });

            public object txtU_5_var1
            {
                get { return GetValue(txtU_5_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtLMTD_4_var1_Property = CxvPropertyDeclaration.Register("txtLMTD_4_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_QCE.@y"
            });

            public object txtLMTD_4_var1
            {
                get { return GetValue(txtLMTD_4_var1_Property); }
            }

            /// <summary>
            /// Reads the same child as txtZone_4_var1 below, but without an ExposeAs setting.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_ZO_SNUM.@y"
            });

            public object MMTextBox6_var1
            {
                get { return GetValue(MMTextBox6_var1_Property); }
            }

            /// <summary>
            /// Same path as MMTextBox6_var1, with ExposeAs Int32. Every grid template except
            /// grdZone's pairs its count variable this way: one plain read and one Int32 read of
            /// the child the row is indexed by.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtZone_4_var1_Property = CxvPropertyDeclaration.Register("txtZone_4_var1", typeof(grdExchZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Int32,
                DataPath = "@main.Output.HX_ZO_SNUM.@y"
            });

            public object txtZone_4_var1
            {
                get { return GetValue(txtZone_4_var1_Property); }
            }

        }

        public class grdExchanger_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtArea_10_var1_Property = CxvPropertyDeclaration.Register("txtArea_10_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_COTVFC.@y"
            });

            public object txtArea_10_var1
            {
                get { return GetValue(txtArea_10_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_9_var1_Property = CxvPropertyDeclaration.Register("txtArea_9_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_CINVFC.@y"
            });

            public object txtArea_9_var1
            {
                get { return GetValue(txtArea_9_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_8_var1_Property = CxvPropertyDeclaration.Register("txtArea_8_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_HOTVFC.@y"
            });

            public object txtArea_8_var1
            {
                get { return GetValue(txtArea_8_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_7_var1_Property = CxvPropertyDeclaration.Register("txtArea_7_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_HINVFC.@y"
            });

            public object txtArea_7_var1
            {
                get { return GetValue(txtArea_7_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_6_var1_Property = CxvPropertyDeclaration.Register("txtArea_6_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_COTTMP.@y"
            });

            public object txtArea_6_var1
            {
                get { return GetValue(txtArea_6_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_5_var1_Property = CxvPropertyDeclaration.Register("txtArea_5_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_CINTMP.@y"
            });

            public object txtArea_5_var1
            {
                get { return GetValue(txtArea_5_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_4_var1_Property = CxvPropertyDeclaration.Register("txtArea_4_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_HOTTMP.@y"
            });

            public object txtArea_4_var1
            {
                get { return GetValue(txtArea_4_var1_Property); }
            }

            /// <summary>
            /// Reads the same child as the Int32 txtZone_3_var1 at the end of this template, but
            /// without ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtArea_3_var1_Property = CxvPropertyDeclaration.Register("txtArea_3_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_HINTMP.@y"
            });

            public object txtArea_3_var1
            {
                get { return GetValue(txtArea_3_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtCtemp_3_var1_Property = CxvPropertyDeclaration.Register("txtCtemp_3_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_Q.@y"
            });

            public object txtCtemp_3_var1
            {
                get { return GetValue(txtCtemp_3_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_2_var1_Property = CxvPropertyDeclaration.Register("txtArea_2_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_FT.@y"
            });

            public object txtArea_2_var1
            {
                get { return GetValue(txtArea_2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtDuty_1_var1_Property = CxvPropertyDeclaration.Register("txtDuty_1_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_LMTD.@y"
            });

            public object txtDuty_1_var1
            {
                get { return GetValue(txtDuty_1_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtU_4_var1_Property = CxvPropertyDeclaration.Register("txtU_4_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_AREA.@y"
            });

            public object txtU_4_var1
            {
                get { return GetValue(txtU_4_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtLMTD_3_var1_Property = CxvPropertyDeclaration.Register("txtLMTD_3_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_U.@y"
            });

            public object txtLMTD_3_var1
            {
                get { return GetValue(txtLMTD_3_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_EX_QCUM.@y"
            });

            public object MMTextBox5_var1
            {
                get { return GetValue(MMTextBox5_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtZone_3_var1_Property = CxvPropertyDeclaration.Register("txtZone_3_var1", typeof(grdExchanger_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Int32,
                DataPath = "@main.Output.HX_EX_HINTMP.@y"
            });

            public object txtZone_3_var1
            {
                get { return GetValue(txtZone_3_var1_Property); }
            }

        }

        public class grdCsflsh_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Int32 read of the HX_FLS_CTEMP child that also sets this grid's row count;
            /// txtCtemp_2_var1 reads the same child without ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtZone_1_var1_Property = CxvPropertyDeclaration.Register("txtZone_1_var1", typeof(grdCsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Int32,
                DataPath = "@main.Output.HX_FLS_CTEMP.@y"
            });

            public object txtZone_1_var1
            {
                get { return GetValue(txtZone_1_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdCsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_CDUTY.@y"
            });

            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtLMTD_2_var1_Property = CxvPropertyDeclaration.Register("txtLMTD_2_var1", typeof(grdCsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_CVFR.@y"
            });

            public object txtLMTD_2_var1
            {
                get { return GetValue(txtLMTD_2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtU_3_var1_Property = CxvPropertyDeclaration.Register("txtU_3_var1", typeof(grdCsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_CPRES.@y"
            });

            public object txtU_3_var1
            {
                get { return GetValue(txtU_3_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtCtemp_2_var1_Property = CxvPropertyDeclaration.Register("txtCtemp_2_var1", typeof(grdCsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_CTEMP.@y"
            });

            public object txtCtemp_2_var1
            {
                get { return GetValue(txtCtemp_2_var1_Property); }
            }

        }

        /// <summary>
        /// Row view model for the hot-side flash grid, the HX_FLS_H counterpart of the cold-side
        /// template.
        /// </summary>
        public class grdHsflsh_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtCtemp_1_var1_Property = CxvPropertyDeclaration.Register("txtCtemp_1_var1", typeof(grdHsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_HTEMP.@y"
            });

            public object txtCtemp_1_var1
            {
                get { return GetValue(txtCtemp_1_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtU_2_var1_Property = CxvPropertyDeclaration.Register("txtU_2_var1", typeof(grdHsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_HPRES.@y"
            });

            public object txtU_2_var1
            {
                get { return GetValue(txtU_2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtLMTD_1_var1_Property = CxvPropertyDeclaration.Register("txtLMTD_1_var1", typeof(grdHsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_HVFR.@y"
            });

            public object txtLMTD_1_var1
            {
                get { return GetValue(txtLMTD_1_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdHsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FLS_HDUTY.@y"
            });

            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Int32 read of the HX_FLS_HTEMP child, paired with the plain read txtCtemp_1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtZone_0_var1_Property = CxvPropertyDeclaration.Register("txtZone_0_var1", typeof(grdHsflsh_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Int32,
                DataPath = "@main.Output.HX_FLS_HTEMP.@y"
            });

            public object txtZone_0_var1
            {
                get { return GetValue(txtZone_0_var1_Property); }
            }

        }

        /// <summary>
        /// Row view model shared by the four zone profiles. It declares the cells for all of them;
        /// which cells a profile shows is set by the FieldNames list that UpdateColumnSet puts in
        /// SelectedColumnData_grdZone, while the rows follow the lab2 variable.
        /// </summary>
        public class grdZone_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.@lab2.@y"
            });

            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }

            /// <summary>
            /// Reads through lab3 instead, which is HX_PTNO3, HX_PTNO4, HX_PTNO5 or HX_PTNO2
            /// depending on the profile UpdateColumnSet matched.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.@lab3.@y"
            });

            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            /// <summary>
            /// Per-row child of HX_DUTY5 for the Duty field; its column header reads the same
            /// variable whole as DutyUnits.
            /// </summary>
            public static readonly CxvPropertyDeclaration DutyCell_Property = CxvPropertyDeclaration.Register("DutyCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_DUTY5.@y"
            });

            public object DutyCell
            {
                get { return GetValue(DutyCell_Property); }
            }

            public static readonly CxvPropertyDeclaration TubeWallTempCell_Property = CxvPropertyDeclaration.Register("TubeWallTempCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_WTMP.@y"
            });

            public object TubeWallTempCell
            {
                get { return GetValue(TubeWallTempCell_Property); }
            }

            /// <summary>
            /// Per-row child of HX_DELT, listed as DeltaT in the Zone profile FieldNames.
            /// </summary>
            public static readonly CxvPropertyDeclaration DelataTCell_Property = CxvPropertyDeclaration.Register("DelataTCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_DELT.@y"
            });

            public object DelataTCell
            {
                get { return GetValue(DelataTCell_Property); }
            }

            public static readonly CxvPropertyDeclaration TubeTempCell_Property = CxvPropertyDeclaration.Register("TubeTempCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_TTMP3.@y"
            });

            public object TubeTempCell
            {
                get { return GetValue(TubeTempCell_Property); }
            }

            public static readonly CxvPropertyDeclaration ShellFCCell_Property = CxvPropertyDeclaration.Register("ShellFCCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_SFLM.@y"
            });

            public object ShellFCCell
            {
                get { return GetValue(ShellFCCell_Property); }
            }

            public static readonly CxvPropertyDeclaration TubeFCCell_Property = CxvPropertyDeclaration.Register("TubeFCCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_TFLM.@y"
            });

            public object TubeFCCell
            {
                get { return GetValue(TubeFCCell_Property); }
            }

            public static readonly CxvPropertyDeclaration OverallUCell_Property = CxvPropertyDeclaration.Register("OverallUCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_UAVD4.@y"
            });

            public object OverallUCell
            {
                get { return GetValue(OverallUCell_Property); }
            }

            public static readonly CxvPropertyDeclaration AreaCell_Property = CxvPropertyDeclaration.Register("AreaCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_AREAC4.@y"
            });

            public object AreaCell
            {
                get { return GetValue(AreaCell_Property); }
            }

            public static readonly CxvPropertyDeclaration ShellTempCell_Property = CxvPropertyDeclaration.Register("ShellTempCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_STMP3.@y"
            });

            public object ShellTempCell
            {
                get { return GetValue(ShellTempCell_Property); }
            }

            public static CxvPropertyDeclaration TempSPCell_Property = CxvPropertyDeclaration.Register("TempSPCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_STMP4.@y" });
            public object TempSPCell
            {
                get { return GetValue(TempSPCell_Property); }
            }

            public static CxvPropertyDeclaration VelocityCFCell_Property = CxvPropertyDeclaration.Register("VelocityCFCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_SMCV2.@y" });
            public object VelocityCFCell
            {
                get { return GetValue(VelocityCFCell_Property); }
            }

            public static CxvPropertyDeclaration VelocityBafCell_Property = CxvPropertyDeclaration.Register("VelocityBafCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_SMWV2.@y" });
            public object VelocityBafCell
            {
                get { return GetValue(VelocityBafCell_Property); }
            }

            /// <summary>
            /// Shellside profile cell on HX_SMCR2 for ReNoCF; like ReNoBafCell and PrNoCell, it has
            /// no Units counterpart.
            /// </summary>
            public static CxvPropertyDeclaration ReNoCFCell_Property = CxvPropertyDeclaration.Register("ReNoCFCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_SMCR2.@y" });
            public object ReNoCFCell
            {
                get { return GetValue(ReNoCFCell_Property); }
            }

            public static CxvPropertyDeclaration ReNoBafCell_Property = CxvPropertyDeclaration.Register("ReNoBafCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_SMWR2.@y" });
            public object ReNoBafCell
            {
                get { return GetValue(ReNoBafCell_Property); }
            }

            /// <summary>
            /// HX_SPR child for PrNo, the last Shellside profile field.
            /// </summary>
            public static CxvPropertyDeclaration PrNoCell_Property = CxvPropertyDeclaration.Register("PrNoCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_SPR.@y" });
            public object PrNoCell
            {
                get { return GetValue(PrNoCell_Property); }
            }

            public static CxvPropertyDeclaration TempTPCell_Property = CxvPropertyDeclaration.Register("TempTPCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_TTMP4.@y" });
            public object TempTPCell
            {
                get { return GetValue(TempTPCell_Property); }
            }

            public static CxvPropertyDeclaration VelocityTPCell_Property = CxvPropertyDeclaration.Register("VelocityTPCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_TMV2.@y" });
            public object VelocityTPCell
            {
                get { return GetValue(VelocityTPCell_Property); }
            }

            public static CxvPropertyDeclaration ReNoTPCell_Property = CxvPropertyDeclaration.Register("ReNoTPCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_TMR2.@y" });
            public object ReNoTPCell
            {
                get { return GetValue(ReNoTPCell_Property); }
            }

            public static CxvPropertyDeclaration PrNoTPCell_Property = CxvPropertyDeclaration.Register("PrNoTPCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_TPR.@y" });
            public object PrNoTPCell
            {
                get { return GetValue(PrNoTPCell_Property); }
            }

            /// <summary>
            /// HX_DUTY4 child for OverallDuty, the first field of the Temperature-Duty profile
            /// after Zone and SubZone.
            /// </summary>
            public static CxvPropertyDeclaration OverallDutyCell_Property = CxvPropertyDeclaration.Register("OverallDutyCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_DUTY4.@y" });
            public object OverallDutyCell
            {
                get { return GetValue(OverallDutyCell_Property); }
            }

            public static CxvPropertyDeclaration HotTempCell_Property = CxvPropertyDeclaration.Register("HotTempCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_STMP2.@y" });
            public object HotTempCell
            {
                get { return GetValue(HotTempCell_Property); }
            }

            public static CxvPropertyDeclaration ColdTempCell_Property = CxvPropertyDeclaration.Register("ColdTempCell", typeof(grdZone_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HX_TTMP2.@y" });
            public object ColdTempCell
            {
                get { return GetValue(ColdTempCell_Property); }
            }

        }

        public class grdSum_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtArea_15_var1_Property = CxvPropertyDeclaration.Register("txtArea_15_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_UA3.@y"
            });

            public object txtArea_15_var1
            {
                get { return GetValue(txtArea_15_var1_Property); }
            }

            /// <summary>
            /// Int32 read of the HX_STMP child; txtHtemp_var1 below reads the same child plainly.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtZone_2_var1_Property = CxvPropertyDeclaration.Register("txtZone_2_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Int32,
                DataPath = "@main.Output.HX_STMP.@y"
            });

            public object txtZone_2_var1
            {
                get { return GetValue(txtZone_2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtHtemp_var1_Property = CxvPropertyDeclaration.Register("txtHtemp_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_STMP.@y"
            });

            public object txtHtemp_var1
            {
                get { return GetValue(txtHtemp_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtLMTD_0_var1_Property = CxvPropertyDeclaration.Register("txtLMTD_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_FMTD2.@y"
            });

            public object txtLMTD_0_var1
            {
                get { return GetValue(txtLMTD_0_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtU_0_var1_Property = CxvPropertyDeclaration.Register("txtU_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_UAVD3.@y"
            });

            public object txtU_0_var1
            {
                get { return GetValue(txtU_0_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtDuty_0_var1_Property = CxvPropertyDeclaration.Register("txtDuty_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_DUTY3.@y"
            });

            public object txtDuty_0_var1
            {
                get { return GetValue(txtDuty_0_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtArea_0_var1_Property = CxvPropertyDeclaration.Register("txtArea_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_AREAC3.@y"
            });

            public object txtArea_0_var1
            {
                get { return GetValue(txtArea_0_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtCtemp_0_var1_Property = CxvPropertyDeclaration.Register("txtCtemp_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_TTMP.@y"
            });

            public object txtCtemp_0_var1
            {
                get { return GetValue(txtCtemp_0_var1_Property); }
            }

        }

        #endregion

        #region CUSTOM VIEWMODEL CODE

        /// <summary>
        /// Backing field for the zone grid's column set; it stays null until a zone-profile branch
        /// of UpdateColumnSet assigns one.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData_grdZone;
        /// <summary>
        /// Column set for grdZone. Each assignment creates a new MMScrollAreaColumnSet whose
        /// Display is the selected item and whose FieldNames is a comma-separated list beginning
        /// Zone,SubZone. Selecting a non-profile view leaves the last set in place, because only
        /// the four profile branches assign it.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnData_grdZone
        {
            get
            {
                return _selectedColumnData_grdZone;
            }
            set
            {
                _selectedColumnData_grdZone = value;
                // Raised on every set. This is a plain property rather than a
                // CxvPropertyDeclaration, so this call is what announces the change to bindings.
                OnPropertyChanged("SelectedColumnData_grdZone");
            }
        }

        /// <summary>
        /// Re-applies the selection after each data refresh. base.OnUpdateData runs first, then
        /// UpdateColumnSet reads Advcob_AdvCollection and rewrites the visibility and label
        /// parameters, so the grids match the current selection without waiting for it to change.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            UpdateColumnSet();
        }

        /// <summary>
        /// Reacts only when the Value sub-property of Advcob_var1 changes; every other property and
        /// sub-property goes to the base handler alone. The base call runs first in both cases.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Both names are matched as literal strings, so they must stay equal to the registered
            // name "Advcob_var1" and the sub-property used in the "Advcob_var1.Value" bindings.
            if (pd.Name == "Advcob_var1" && subPropertyName == "Value")
            {
                UpdateColumnSet();
            }
        }

        /// <summary>
        /// Maps the selected view to grid state. Example: Tubeside profile sets grdZoneVisible to
        /// "1" and the other five to "0", points lab2 at HX_ZNNO5 and lab3 at HX_PTNO5, and assigns
        /// FieldNames Zone,SubZone,TempTP,VelocityTP,ReNoTP,PrNoTP. Zone profile uses
        /// HX_ZNNO3/HX_PTNO3 with eleven fields, Shellside uses HX_ZNNO4/HX_PTNO4 with eight, and
        /// Temperature-Duty uses HX_ZNNO2/HX_PTNO2 with five. The other five views only flip
        /// visibility.
        /// </summary>
        private void UpdateColumnSet()
        {
            // The as-cast leaves advData null when Advcob_AdvCollection holds anything other than
            // a CxvAdvCollectionPropertyData, including null; the check below then skips all work.
            CxvAdvCollectionPropertyData advData = Advcob_AdvCollection as CxvAdvCollectionPropertyData;
            // With no data, or with a SelectedItem that matches none of the nine resource strings,
            // no branch runs and every parameter keeps its previous value.
            if (advData != null)
            {
                // Compares SelectedItem with the localized resource text for each item, in the
                // order written, and the first match wins. Each matched branch writes all six
                // visibility parameters with exactly one set to "1". Zone summary shows grdSum
                // only and does not touch lab2, lab3 or the column set. Adding a view therefore
                // needs a resource entry, an item in Advcob_AdvCollection and a branch here.
                if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_summary) { ResolveUpdateParameter("grdSumVisible", "1"); ResolveUpdateParameter("grdZoneVisible", "0"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "0"); }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_profile) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "1"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "0"); ResolveUpdateParameter("lab2", "HX_ZNNO3"); ResolveUpdateParameter("lab3", "HX_PTNO3");  SelectedColumnData_grdZone = new MMScrollAreaColumnSet { Display = advData.SelectedItem, FieldNames = "Zone,SubZone,ShellTemp,TubeTemp,ShellFC,TubeFC,OverallU,Area,Duty,DeltaT,TubeWallTemp" }; }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Shellside_profile) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "1"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "0"); ResolveUpdateParameter("lab2", "HX_ZNNO4"); ResolveUpdateParameter("lab3", "HX_PTNO4");  SelectedColumnData_grdZone = new MMScrollAreaColumnSet { Display = advData.SelectedItem, FieldNames = "Zone,SubZone,TempSP,VelocityCF,VelocityBaf,ReNoCF,ReNoBaf,PrNo" }; }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Tubeside_profile) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "1"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "0"); ResolveUpdateParameter("lab2", "HX_ZNNO5"); ResolveUpdateParameter("lab3", "HX_PTNO5");  SelectedColumnData_grdZone = new MMScrollAreaColumnSet { Display = advData.SelectedItem, FieldNames = "Zone,SubZone,TempTP,VelocityTP,ReNoTP,PrNoTP" }; }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Temperature_Duty_profile) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "1"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "0"); ResolveUpdateParameter("lab2", "HX_ZNNO2"); ResolveUpdateParameter("lab3", "HX_PTNO2");  SelectedColumnData_grdZone = new MMScrollAreaColumnSet { Display = advData.SelectedItem, FieldNames = "Zone,SubZone,OverallDuty,HotTemp,ColdTemp" }; }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Hotside_flash_profile) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "0"); ResolveUpdateParameter("grdHsflshVisible", "1"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "0"); }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Coldside_flash_profile) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "0"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "1"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "0"); }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchangers_analysis) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "0"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "1"); ResolveUpdateParameter("grdExchZoneVisible", "0"); }
                else if (advData.SelectedItem == LanroVex.Localization.Properties.Resources.MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchanger_zones_analysis) { ResolveUpdateParameter("grdSumVisible", "0"); ResolveUpdateParameter("grdZoneVisible", "0"); ResolveUpdateParameter("grdHsflshVisible", "0"); ResolveUpdateParameter("grdCsflshVisible", "0"); ResolveUpdateParameter("grdExchangerVisible", "0"); ResolveUpdateParameter("grdExchZoneVisible", "1"); }
            }
        }
        
        #endregion
    }
}
