/*
 * Binds a binary-analysis input form to a data tree rooted at "@main". Each static declaration
 * registers a view property that ties one control to a path under "@main.Input", and many of them
 * take their visibility or enablement from a flag under "@main.CC Nodes". Option groups turn the
 * chosen option into a fixed code and write it to one input variable, and four nested templates
 * expose list entries one grid row at a time. The run command checks the selected Henry-Comps and
 * chemistry entries, hands the node id to SimBinaryAnalysis, and on success opens a plot wizard
 * titled from the analysis type. A sub-property change hook reads the CINTPT flag to show or hide
 * a warning image.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.WpfControls.Engineering;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;

using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.Engineering.GridControls;
using Microsoft.Win32;
    /// <summary>
    /// MMAnalysis_Bi_Inp_Binary_ViewModel ViewModel Class
    /// </summary>
    public class MMAnalysis_Bi_Inp_Binary_ViewModel : MMTabPageViewModel
    {
        #region Public properties
			/// <summary>
			/// Analysis-type selector. Its six options each write one code into ANALTYPE, and
			/// cmdRunAnalysis_CommandExecute reads that code back to choose the plot label, so an
			/// option added here also needs a matching branch there.
			/// </summary>
			public object cboanaltype_MultiMap
			{
				// No setter is declared, so code can only read this value through GetValue on the
				// registered declaration; every other property getter in this class follows the
				// same pattern.
				get { return GetValue(cboanaltype_MultiMap_Property); }
			}

			// Register the cboanaltype property so that it is usable.
			public static readonly CxvPropertyDeclaration cboanaltype_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"cboanaltype_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
                        {
                            new CxvMultiMapVariable
                            {
                                // Each CxvMultiMapValue below names this string in its Variable
                                // field to say which data path receives its code, so renaming it
                                // means renaming every matching Variable string.
                                Name = "cboanaltype_analtype",
                                DataPath = @"@main.Input.ANALTYPE",
                            },
                        },
						Options =
						{
							new CxvMultiMapOption
							{
								// Display holds the caption, and DisplayResourceKey names its
								// localized string. Value identifies the option itself, while the
								// nested Values entry holds the code that is stored: choosing this
								// option writes "TXY" to @main.Input.ANALTYPE.
								Display = @"Txy",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txy",
								Value = @"cboanaltype_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboanaltype_analtype", Value = @"TXY" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Pxy",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Pxy",
								Value = @"cboanaltype_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboanaltype_analtype", Value = @"PXY" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Txx",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txx",
								Value = @"cboanaltype_MultiMapOption_3",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboanaltype_analtype", Value = @"TXX" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Txxy",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txxy",
								Value = @"cboanaltype_MultiMapOption_4",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboanaltype_analtype", Value = @"TXXY" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Pxxy",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Pxxy",
								Value = @"cboanaltype_MultiMapOption_5",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboanaltype_analtype", Value = @"PXXY" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Gibbs energy of mixing",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing",
								Value = @"cboanaltype_MultiMapOption_6",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboanaltype_analtype", Value = @"GIBBS-ENERGY" },
								},
							},
						},
					});
			/// <summary>
			/// Unit selector for GUNITLABEL, exposed as a default-unit choice. It is shown only
			/// while the GVARYCC flag tests true, the same flag that shows ogrState_MultiMap.
			/// </summary>
			public object cboGibbsEnergyUnits_var1
			{
				get { return GetValue(cboGibbsEnergyUnits_var1_Property); }
			}

			// Register the cboGibbsEnergyUnits property so that it is usable.
			public static readonly CxvPropertyDeclaration cboGibbsEnergyUnits_var1_Property =
				CxvPropertyDeclaration.Register(
					"cboGibbsEnergyUnits_var1",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.DefaultUnit,
						DataPath = @"@main.Input.GUNITLABEL",
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.GVARYCC",
						},
					});
			/// <summary>
			/// Component picker bound to COMP1. Together with cboComp2Gibbs_comp2 it supplies the
			/// two components, and neither picker has a visibility or enablement condition.
			/// </summary>
			public object cboComp1Gibbs_comp1
			{
				get { return GetValue(cboComp1Gibbs_comp1_Property); }
			}

			// Register the cboComp1Gibbs property so that it is usable.
			public static readonly CxvPropertyDeclaration cboComp1Gibbs_comp1_Property =
				CxvPropertyDeclaration.Register(
					"cboComp1Gibbs_comp1",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.Component,
						DataPath = @"@main.Input.COMP1",
					});
			/// <summary>
			/// Second component picker, bound to COMP2. It mirrors cboComp1Gibbs_comp1.
			/// </summary>
			public object cboComp2Gibbs_comp2
			{
				get { return GetValue(cboComp2Gibbs_comp2_Property); }
			}

			// Register the cboComp2Gibbs property so that it is usable.
			public static readonly CxvPropertyDeclaration cboComp2Gibbs_comp2_Property =
				CxvPropertyDeclaration.Register(
					"cboComp2Gibbs_comp2",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.Component,
						DataPath = @"@main.Input.COMP2",
					});
			/// <summary>
			/// Basis selector shown only while the TXX flag tests true. It writes MOLEFRAC or
			/// MASSFRAC to the same CVARNAME path as cboBasis_MultiMap, so a change made through
			/// either control is what the other one then displays.
			/// </summary>
			public object cboBasis2_MultiMap
			{
				get { return GetValue(cboBasis2_MultiMap_Property); }
			}

			// Register the cboBasis2 property so that it is usable.
			public static readonly CxvPropertyDeclaration cboBasis2_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"cboBasis2_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								// This variable name is the key that the two option values below
								// refer to in their Variable fields.
								Name = "cboBasis_var1",
								DataPath = @"@main.Input.CVARNAME",
							},
						},
						Options =
						{
							new CxvMultiMapOption
							{
								// The options are listed in order, and each one stores a single
								// code: Mole fraction writes MOLEFRAC and Mass fraction writes
								// MASSFRAC.
								Display = @"Mole fraction",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
								Value = @"cboBasis_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboBasis_var1", Value = @"MOLEFRAC" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Mass fraction",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
								Value = @"cboBasis_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboBasis_var1", Value = @"MASSFRAC" },
								},
							},

						},
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TXX",
						},
					});
			/// <summary>
			/// The check box is stored as the strings "YES" and "NO" in ENTRAINER rather than as a
			/// boolean. DefaultValue is cast to bool? to match the nullable type, and false
			/// corresponds to FalseValue "NO".
			/// </summary>
			public object chk_PseudoBinary
			{
				get { return GetValue(chk_PseudoBinary_Property); }
			}

			// Register the chk_PseudoBinary property so that it is usable.
			public static readonly CxvPropertyDeclaration chk_PseudoBinary_Property =
				CxvPropertyDeclaration.Register(
					"chk_PseudoBinary",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvBooleanProperty
					{
						DataPath = @"@main.Input.ENTRAINER",
						TrueValue = @"YES",
						FalseValue = @"NO",
						DefaultValue = (bool?) false,
					});
			/// <summary>
			/// Entrainer component picker bound to CID. It is enabled only while the PSEUDO flag
			/// tests true, the same flag that enables grdEList_GridData, so the picker and the grid
			/// are enabled together.
			/// </summary>
			public object cboEntrainer
			{
				get { return GetValue(cboEntrainer_Property); }
			}

			// Register the cboEntrainer property so that it is usable.
			public static readonly CxvPropertyDeclaration cboEntrainer_Property =
				CxvPropertyDeclaration.Register(
					"cboEntrainer",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.Component,
						DataPath = @"@main.Input.CID",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PSEUDO",
						},
					});
			public object grdEList_GridData
			{
				get { return GetValue(grdEList_GridData_Property); }
			}

			// Register the grdEList property so that it is usable.
			public static readonly CxvPropertyDeclaration grdEList_GridData_Property =
				CxvPropertyDeclaration.Register(
					"grdEList_GridData",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdEList_GridData_ItemTemplate),

						IndexBasis = new CxvChildCountIndexBasis
						{
							DataPath = @"@main.Input.ELIST",
                            UseChildId = true,
							Name = @"x",
                            MaximumRows = 3,
						},
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PSEUDO",
						},
					});
			/// <summary>
			/// Spacing selector for the composition sweep that writes RANGE, LOGARITHMIC or LIST
			/// into VARVALUE, enabled while NOTXX tests true. Its resource keys belong to other
			/// view models' resource sets, so editing those entries also changes the captions here.
			/// </summary>
			public object ogrComp_MultiMap
			{
				get { return GetValue(ogrComp_MultiMap_Property); }
			}

			// Register the ogrComp property so that it is usable.
			public static readonly CxvPropertyDeclaration ogrComp_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"ogrComp_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								Name = "ogrComp_cvarvalue",
								DataPath = @"@main.Input.VARVALUE",
							},
						},
						Options =
						{
							new CxvMultiMapOption
							{
								// Choosing Equidistant stores RANGE. The group box and fields that
								// follow take their visibility and enablement from their own CC
								// Nodes flags (CRANGECC, CPOINT, CINCR) rather than from this
								// selection directly.
								Display = @"Equidistant",
								DisplayResourceKey = @"MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant",
								Value = @"ogrComp_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrComp_cvarvalue", Value = @"RANGE" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Logarithmic",
								DisplayResourceKey = @"MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Logarithmic",
								Value = @"ogrComp_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrComp_cvarvalue", Value = @"LOGARITHMIC" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"List of values",
								DisplayResourceKey = @"MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_List_of_values",
								Value = @"ogrComp_MultiMapOption_3",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrComp_cvarvalue", Value = @"LIST" },
								},
							},
						},
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.NOTXX",
						},
					});
			/// <summary>
			/// Basis selector with no condition. It writes the same CVARNAME codes as
			/// cboBasis2_MultiMap, so the two stay in step through the data tree; they differ only
			/// in that the other one is hidden unless TXX tests true.
			/// </summary>
			public object cboBasis_MultiMap
			{
				get { return GetValue(cboBasis_MultiMap_Property); }
			}

			// Register the cboBasis property so that it is usable.
			public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"cboBasis_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								// Uses the same variable name and data path as the selector above,
								// so both option sets map to identical stored codes.
								Name = "cboBasis_var1",
								DataPath = @"@main.Input.CVARNAME",
							},
						},
						Options =
						{
							new CxvMultiMapOption
							{
								Display = @"Mole fraction",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
								Value = @"cboBasis_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboBasis_var1", Value = @"MOLEFRAC" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Mass fraction",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
								Value = @"cboBasis_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"cboBasis_var1", Value = @"MASSFRAC" },
								},
							},
						},
					});
			/// <summary>
			/// Picker for the component stored in CCOMP, with no condition.
			/// </summary>
			public object cboVaryComp
			{
				get { return GetValue(cboVaryComp_Property); }
			}

			// Register the cboVaryComp property so that it is usable.
			public static readonly CxvPropertyDeclaration cboVaryComp_Property =
				CxvPropertyDeclaration.Register(
					"cboVaryComp",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.Component,
						DataPath = @"@main.Input.CCOMP",
					});
			/// <summary>
			/// Label property with no data path. It exists only to carry a visibility test, so that
			/// the group box can show while CRANGECC tests true.
			/// </summary>
			public object MMGroupBox_CEquidistant
			{
				get { return GetValue(MMGroupBox_CEquidistant_Property); }
			}

			// Register the MMGroupBox_CEquidistant property so that it is usable.
			public static readonly CxvPropertyDeclaration MMGroupBox_CEquidistant_Property =
				CxvPropertyDeclaration.Register(
					"MMGroupBox_CEquidistant",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.CRANGECC",
						},
					});
			/// <summary>
			/// Lower bound of the composition range, stored in CLOWER, with no condition of its
			/// own.
			/// </summary>
			public object txtCStartPoint
			{
				get { return GetValue(txtCStartPoint_Property); }
			}

			// Register the txtCStartPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration txtCStartPoint_Property =
				CxvPropertyDeclaration.Register(
					"txtCStartPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.CLOWER",
					});
			/// <summary>
			/// Upper bound of the composition range, stored in CUPPER, paired with txtCStartPoint.
			/// </summary>
			public object txtCEndPoint
			{
				get { return GetValue(txtCEndPoint_Property); }
			}

			// Register the txtCEndPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration txtCEndPoint_Property =
				CxvPropertyDeclaration.Register(
					"txtCEndPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.CUPPER",
					});
			/// <summary>
			/// Chooses whether the composition sweep is given as a point count or an increment,
			/// storing POINT or INCR in OPT_CPTINCR. The fields it governs are enabled by the
			/// CPOINT and CINCR flags, not by this selection directly.
			/// </summary>
			public object MMOptionGroup_CompMultiMap
			{
				get { return GetValue(MMOptionGroup_CompMultiMap_Property); }
			}

			// Register the MMOptionGroup_Comp property so that it is usable.
			public static readonly CxvPropertyDeclaration MMOptionGroup_CompMultiMap_Property =
				CxvPropertyDeclaration.Register(
					"MMOptionGroup_CompMultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								// The hyphenated name is only a string key matched by the Values
								// entries below, so it does not have to be a valid identifier.
								Name = "orgopt-comp",
								DataPath = @"@main.Input.OPT_CPTINCR",
							},

						},
					    Options =
						{
							new CxvMultiMapOption
							{
								// Number of points stores POINT and Increment stores INCR. The
								// same two resource keys serve the temperature, pressure and LLE
								// point/increment groups further down.
								Display = @"Number of points",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
								Value = @"MMOptionGroup_CompMultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-comp", Value = @"POINT" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Increment",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3",
								Value = @"MMOptionGroup_CompMultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-comp", Value = @"INCR" },
								},
							},
						},
					});
			/// <summary>
			/// Point-count spin box on CNPOINT, enabled while CPOINT tests true.
			/// MMSpinBox_LogNPoint binds the same CNPOINT path, so the equidistant and logarithmic
			/// layouts share one stored count.
			/// </summary>
			public object MMSpinBox_CEquNPoint
			{
				get { return GetValue(MMSpinBox_CEquNPoint_Property); }
			}

			// Register the MMSpinBox_CEquNPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration MMSpinBox_CEquNPoint_Property =
				CxvPropertyDeclaration.Register(
					"MMSpinBox_CEquNPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.CNPOINT",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.CPOINT",
						},
					});
			/// <summary>
			/// Increment field on CINCR, enabled while the CINCR flag tests true. A change to its
			/// Value is one of the triggers for the CINTPT warning check in
			/// OnSubPropertyDataChanged.
			/// </summary>
			public object txtCIncr
			{
				get { return GetValue(txtCIncr_Property); }
			}

			// Register the txtCIncr property so that it is usable.
			public static readonly CxvPropertyDeclaration txtCIncr_Property =
				CxvPropertyDeclaration.Register(
					"txtCIncr",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.CINCR",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.CINCR",
						},
					});
			/// <summary>
			/// Label-only property shown while CLOGCC tests true. It plays the same role for the
			/// logarithmic inputs that MMGroupBox_CEquidistant plays for the equidistant ones.
			/// </summary>
			public object MMGroupBox_Logarithmic
			{
				get { return GetValue(MMGroupBox_Logarithmic_Property); }
			}

			// Register the MMGroupBox_Logarithmic property so that it is usable.
			public static readonly CxvPropertyDeclaration MMGroupBox_Logarithmic_Property =
				CxvPropertyDeclaration.Register(
					"MMGroupBox_Logarithmic",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.CLOGCC",
						},
					});
			/// <summary>
			/// Shares CNPOINT with MMSpinBox_CEquNPoint but has no enablement condition, so in
			/// logarithmic mode the count is always editable.
			/// </summary>
			public object MMSpinBox_LogNPoint
			{
				get { return GetValue(MMSpinBox_LogNPoint_Property); }
			}

			// Register the MMSpinBox_LogNPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration MMSpinBox_LogNPoint_Property =
				CxvPropertyDeclaration.Register(
					"MMSpinBox_LogNPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.CNPOINT",
					});
			/// <summary>
			/// Factor field on CFACTOR, declared read-only, so the form shows the stored value
			/// without accepting edits.
			/// </summary>
			public object txtFactor
			{
				get { return GetValue(txtFactor_Property); }
			}

			// Register the txtFactor property so that it is usable.
			public static readonly CxvPropertyDeclaration txtFactor_Property =
				CxvPropertyDeclaration.Register(
					"txtFactor",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.CFACTOR",
						IsReadOnly = (bool?) true,
					});
			/// <summary>
			/// Label-only holder that lets the composition list area show while CLISTCC tests true.
			/// </summary>
			public object CList_State
			{
				get { return GetValue(CList_State_Property); }
			}

			// Register the CList_State property so that it is usable.
			public static readonly CxvPropertyDeclaration CList_State_Property =
				CxvPropertyDeclaration.Register(
					"CList_State",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.CLISTCC",
						},
					});
			/// <summary>
			/// Composition list grid over the children of CLIST, using the same row scheme as
			/// grdEList_GridData but with no row cap and no condition.
			/// </summary>
			public object grdCList_GridData
			{
				get { return GetValue(grdCList_GridData_Property); }
			}

			// Register the grdCList property so that it is usable.
			public static readonly CxvPropertyDeclaration grdCList_GridData_Property =
				CxvPropertyDeclaration.Register(
					"grdCList_GridData",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdCList_GridData_ItemTemplate),

						IndexBasis = new CxvChildCountIndexBasis
						{
							DataPath = @"@main.Input.CLIST",
                            UseChildId = true,
							Name = @"x",
						},
					});
			/// <summary>
			/// Temperature spacing selector that writes RANGE or LIST into TVARVALUE, shown while
			/// TVARYCC tests true. ogrState_MultiMap writes the same TVARVALUE path, so the two
			/// selectors always reflect each other.
			/// </summary>
			public object ogrTemp_MultiMap
			{
				get { return GetValue(ogrTemp_MultiMap_Property); }
			}

			// Register the ogrTemp property so that it is usable.
			public static readonly CxvPropertyDeclaration ogrTemp_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"ogrTemp_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable { Name = "ogrTemp_tvarvalue", DataPath = @"@main.Input.TVARVALUE" },
						},
						Options =
						{
							new CxvMultiMapOption
							{
								// Equidistant stores RANGE and List of values stores LIST; unlike
								// the composition selector, no logarithmic option is offered.
								Display = @"Equidistant",
								DisplayResourceKey = @"MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant",
								Value = @"ogrTemp_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrTemp_tvarvalue", Value = @"RANGE" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"List of values",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values_1",
								Value = @"ogrTemp_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrTemp_tvarvalue", Value = @"LIST" },
								},
							},
						},
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TVARYCC",
						},
					});
			/// <summary>
			/// Temperature unit stored in TUNITLABEL. cboTempUnit2 binds the same path, so changing
			/// either one changes both.
			/// </summary>
			public object cboTempUnit
			{
				get { return GetValue(cboTempUnit_Property); }
			}

			// Register the cboTempUnit property so that it is usable.
			public static readonly CxvPropertyDeclaration cboTempUnit_Property =
				CxvPropertyDeclaration.Register(
					"cboTempUnit",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.DefaultUnit,
						DataPath = @"@main.Input.TUNITLABEL",
					});
			/// <summary>
			/// Label-only property shown while TRANGECC tests true, grouping the temperature range
			/// inputs.
			/// </summary>
			public object MMGroupBox_TEquidistant
			{
				get { return GetValue(MMGroupBox_TEquidistant_Property); }
			}

			// Register the MMGroupBox_TEquidistant property so that it is usable.
			public static readonly CxvPropertyDeclaration MMGroupBox_TEquidistant_Property =
				CxvPropertyDeclaration.Register(
					"MMGroupBox_TEquidistant",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TRANGECC",
						},
					});
			/// <summary>
			/// Lower bound of the temperature range, stored in TLOWER.
			/// </summary>
			public object txtTStartPoint
			{
				get { return GetValue(txtTStartPoint_Property); }
			}

			// Register the txtTStartPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration txtTStartPoint_Property =
				CxvPropertyDeclaration.Register(
					"txtTStartPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.TLOWER",
					});
			/// <summary>
			/// Upper bound of the temperature range, stored in TUPPER.
			/// </summary>
			public object txtTEndPoint
			{
				get { return GetValue(txtTEndPoint_Property); }
			}

			// Register the txtTEndPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration txtTEndPoint_Property =
				CxvPropertyDeclaration.Register(
					"txtTEndPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.TUPPER",
					});
			/// <summary>
			/// Chooses a point count or an increment for the temperature sweep, storing POINT or
			/// INCR in OPT_TPTINCR, the same way MMOptionGroup_CompMultiMap does for composition.
			/// </summary>
			public object MMOptionGroup_TempMultiMap
			{
				get { return GetValue(MMOptionGroup_TempMultiMap_Property); }
			}

			// Register the MMOptionGroup_Temp property so that it is usable.
			public static readonly CxvPropertyDeclaration MMOptionGroup_TempMultiMap_Property =
				CxvPropertyDeclaration.Register(
					"MMOptionGroup_TempMultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								Name = "orgopt-temp",
								DataPath = @"@main.Input.OPT_TPTINCR",
							},

						},
						Options =
						{
							new CxvMultiMapOption
							{
								Display = @"Number of points",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
								Value = @"MMOptionGroup_TempMultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-temp", Value = @"POINT" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Increment",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3",
								Value = @"MMOptionGroup_TempMultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-temp", Value = @"INCR" },
								},
							},

						},
					});
			/// <summary>
			/// Temperature point count on TNPOINT, enabled while TPOINT tests true.
			/// </summary>
			public object MMSpinBox_TEquNPoint
			{
				get { return GetValue(MMSpinBox_TEquNPoint_Property); }
			}

			// Register the MMSpinBox_TEquNPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration MMSpinBox_TEquNPoint_Property =
				CxvPropertyDeclaration.Register(
					"MMSpinBox_TEquNPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.TNPOINT",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TPOINT",
						},
					});
			/// <summary>
			/// Temperature increment on TINCR, enabled while the TINCR flag tests true. Unlike
			/// txtCIncr, its changes do not trigger the warning check.
			/// </summary>
			public object txtTIncr
			{
				get { return GetValue(txtTIncr_Property); }
			}

			// Register the txtTIncr property so that it is usable.
			public static readonly CxvPropertyDeclaration txtTIncr_Property =
				CxvPropertyDeclaration.Register(
					"txtTIncr",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.TINCR",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TINCR",
						},
					});
			/// <summary>
			/// Label-only holder shown while TLISTCC tests true.
			/// </summary>
			public object TList_State
			{
				get { return GetValue(TList_State_Property); }
			}

			// Register the TList_State property so that it is usable.
			public static readonly CxvPropertyDeclaration TList_State_Property =
				CxvPropertyDeclaration.Register(
					"TList_State",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TLISTCC",
						},
					});
			/// <summary>
			/// Temperature list grid over the children of TLIST, with one
			/// grdTList_GridData_ItemTemplate per child.
			/// </summary>
			public object grdTList_GridData
			{
				get { return GetValue(grdTList_GridData_Property); }
			}

			// Register the grdTList property so that it is usable.
			public static readonly CxvPropertyDeclaration grdTList_GridData_Property =
				CxvPropertyDeclaration.Register(
					"grdTList_GridData",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdTList_GridData_ItemTemplate),

						IndexBasis = new CxvChildCountIndexBasis
						{
							DataPath = @"@main.Input.TLIST",
                            UseChildId = true,
							Name = @"x",
						},
					});
			/// <summary>
			/// Pressure spacing selector that writes RANGE or LIST into PVARVALUE, shown while
			/// PVARYCC tests true.
			/// </summary>
			public object ogrPres_MultiMap
			{
				get { return GetValue(ogrPres_MultiMap_Property); }
			}

			// Register the ogrPres property so that it is usable.
			public static readonly CxvPropertyDeclaration ogrPres_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"ogrPres_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable { Name = "ogrPres_pvarvalue", DataPath = @"@main.Input.PVARVALUE" },
						},
						Options =
						{
							new CxvMultiMapOption
							{
								Display = @"Equidistant",
								DisplayResourceKey = @"MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant",
								Value = @"ogrPres_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrPres_pvarvalue", Value = @"RANGE" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"List of values",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values_1",
								Value = @"ogrPres_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrPres_pvarvalue", Value = @"LIST" },
								},
							},
						},
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PVARYCC",
						},
					});
			/// <summary>
			/// Pressure unit stored in PUNITLABEL, with no condition.
			/// </summary>
			public object cboPresUnit
			{
				get { return GetValue(cboPresUnit_Property); }
			}

			// Register the cboPresUnit property so that it is usable.
			public static readonly CxvPropertyDeclaration cboPresUnit_Property =
				CxvPropertyDeclaration.Register(
					"cboPresUnit",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.DefaultUnit,
						DataPath = @"@main.Input.PUNITLABEL",
					});
			/// <summary>
			/// Label-only property shown while PRANGECC tests true, grouping the pressure range
			/// inputs.
			/// </summary>
			public object MMGroupBox_PEquidistant
			{
				get { return GetValue(MMGroupBox_PEquidistant_Property); }
			}

			// Register the MMGroupBox_PEquidistant property so that it is usable.
			public static readonly CxvPropertyDeclaration MMGroupBox_PEquidistant_Property =
				CxvPropertyDeclaration.Register(
					"MMGroupBox_PEquidistant",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PRANGECC",
						},
					});
			/// <summary>
			/// Lower bound of the pressure range, stored in PLOWER.
			/// </summary>
			public object txtPStartPoint
			{
				get { return GetValue(txtPStartPoint_Property); }
			}

			// Register the txtPStartPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration txtPStartPoint_Property =
				CxvPropertyDeclaration.Register(
					"txtPStartPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.PLOWER",
					});
			/// <summary>
			/// Upper bound of the pressure range, stored in PUPPER.
			/// </summary>
			public object txtPEndPoint
			{
				get { return GetValue(txtPEndPoint_Property); }
			}

			// Register the txtPEndPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration txtPEndPoint_Property =
				CxvPropertyDeclaration.Register(
					"txtPEndPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.PUPPER",
					});
			/// <summary>
			/// Chooses a point count or an increment for the pressure sweep, storing POINT or INCR
			/// in OPT_PPTINCR.
			/// </summary>
			public object MMOptionGroup_PresMultiMap
			{
				get { return GetValue(MMOptionGroup_PresMultiMap_Property); }
			}

			// Register the MMOptionGroup_Pres property so that it is usable.
			public static readonly CxvPropertyDeclaration MMOptionGroup_PresMultiMap_Property =
				CxvPropertyDeclaration.Register(
					"MMOptionGroup_PresMultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								Name = "orgopt-pres",
								DataPath = @"@main.Input.OPT_PPTINCR",
							},

						},
						Options =
						{
							new CxvMultiMapOption
							{
								Display = @"Number of points",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
								Value = @"MMOptionGroup_PresMultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-pres", Value = @"POINT" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Increment",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3",
								Value = @"MMOptionGroup_PresMultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-pres", Value = @"INCR" },
								},
							},
						},
					});
			/// <summary>
			/// Pressure point count on PNPOINT, enabled while PPOINT tests true.
			/// </summary>
			public object MMSpinBox_PEquNPoint
			{
				get { return GetValue(MMSpinBox_PEquNPoint_Property); }
			}

			// Register the MMSpinBox_PEquNPoint property so that it is usable.
			public static readonly CxvPropertyDeclaration MMSpinBox_PEquNPoint_Property =
				CxvPropertyDeclaration.Register(
					"MMSpinBox_PEquNPoint",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.PNPOINT",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PPOINT",
						},
					});
			/// <summary>
			/// Pressure increment on PINCR, enabled while the PINCR flag tests true.
			/// </summary>
			public object txtPIncr
			{
				get { return GetValue(txtPIncr_Property); }
			}

			// Register the txtPIncr property so that it is usable.
			public static readonly CxvPropertyDeclaration txtPIncr_Property =
				CxvPropertyDeclaration.Register(
					"txtPIncr",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.PINCR",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PINCR",
						},
					});
			/// <summary>
			/// Label-only holder shown while PLISTCC tests true.
			/// </summary>
			public object PList_State
			{
				get { return GetValue(PList_State_Property); }
			}

			// Register the PList_State property so that it is usable.
			public static readonly CxvPropertyDeclaration PList_State_Property =
				CxvPropertyDeclaration.Register(
					"PList_State",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PLISTCC",
						},
					});
			/// <summary>
			/// Pressure list grid over the children of PLIST, with one
			/// grdPList_GridData_ItemTemplate per child.
			/// </summary>
			public object grdPList_GridData
			{
				get { return GetValue(grdPList_GridData_Property); }
			}

			// Register the grdPList property so that it is usable.
			public static readonly CxvPropertyDeclaration grdPList_GridData_Property =
				CxvPropertyDeclaration.Register(
					"grdPList_GridData",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdPList_GridData_ItemTemplate),

						IndexBasis = new CxvChildCountIndexBasis
						{
							DataPath = @"@main.Input.PLIST",
                            UseChildId = true,
							Name = @"x",
						},
					});
			/// <summary>
			/// Its visibility test reads TLISTCC, the same flag that TList_State reads, so the two
			/// show and hide together.
			/// </summary>
			public object SList_State
			{
				get { return GetValue(SList_State_Property); }
			}

			// Register the SList_State property so that it is usable.
			public static readonly CxvPropertyDeclaration SList_State_Property =
				CxvPropertyDeclaration.Register(
					"SList_State",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvLabelProperty
					{
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TLISTCC",
						},
					});
			/// <summary>
			/// Writes RANGE or LIST into TVARVALUE like ogrTemp_MultiMap, but is shown while
			/// GVARYCC tests true instead of TVARYCC. Both controls edit one stored value.
			/// </summary>
			public object ogrState_MultiMap
			{
				get { return GetValue(ogrState_MultiMap_Property); }
			}

			// Register the ogrState property so that it is usable.
			public static readonly CxvPropertyDeclaration ogrState_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"ogrState_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable { Name = "ogrStateTemp_var", DataPath = @"@main.Input.TVARVALUE" },
						},
						Options =
						{
							new CxvMultiMapOption
							{
								Display = @"Equidistant",
								DisplayResourceKey = @"MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant",
								Value = @"ogrState_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrStateTemp_var", Value = @"RANGE" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"List of values",
								DisplayResourceKey = @"MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values_1",
								Value = @"ogrState_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"ogrStateTemp_var", Value = @"LIST" },
								},
							},

						},
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.GVARYCC",
						},
					});
			/// <summary>
			/// Single pressure value stored in PRES, with no condition.
			/// </summary>
			public object txtStatePres
			{
				get { return GetValue(txtStatePres_Property); }
			}

			// Register the txtStatePres property so that it is usable.
			public static readonly CxvPropertyDeclaration txtStatePres_Property =
				CxvPropertyDeclaration.Register(
					"txtStatePres",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.PRES",
					});
			/// <summary>
			/// Component picker stored in L2_COMP, with no condition.
			/// </summary>
			public object cboL2Comp
			{
				get { return GetValue(cboL2Comp_Property); }
			}

			// Register the cboL2Comp property so that it is usable.
			public static readonly CxvPropertyDeclaration cboL2Comp_Property =
				CxvPropertyDeclaration.Register(
					"cboL2Comp",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.Component,
						DataPath = @"@main.Input.L2_COMP",
					});
			/// <summary>
			/// Lower temperature bound stored in LLE_TLOWER. It has no visibility test, while its
			/// partner txtUTemp shows only while TXX tests true.
			/// </summary>
			public object txtLTemp
			{
				get { return GetValue(txtLTemp_Property); }
			}

			// Register the txtLTemp property so that it is usable.
			public static readonly CxvPropertyDeclaration txtLTemp_Property =
				CxvPropertyDeclaration.Register(
					"txtLTemp",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.LLE_TLOWER",
					});
			/// <summary>
			/// Upper temperature bound stored in LLE_TUPPER, shown only while TXX tests true.
			/// </summary>
			public object txtUTemp
			{
				get { return GetValue(txtUTemp_Property); }
			}

			// Register the txtUTemp property so that it is usable.
			public static readonly CxvPropertyDeclaration txtUTemp_Property =
				CxvPropertyDeclaration.Register(
					"txtUTemp",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.LLE_TUPPER",
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TXX",
						},
					});
			/// <summary>
			/// Second binding of TUNITLABEL, shown while TXX tests true. It edits the same stored
			/// unit as cboTempUnit.
			/// </summary>
			public object cboTempUnit2
			{
				get { return GetValue(cboTempUnit2_Property); }
			}

			// Register the cboTempUnit2 property so that it is usable.
			public static readonly CxvPropertyDeclaration cboTempUnit2_Property =
				CxvPropertyDeclaration.Register(
					"cboTempUnit2",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.DefaultUnit,
						DataPath = @"@main.Input.TUNITLABEL",
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TXX",
						},
					});
			/// <summary>
			/// Point-or-increment choice stored in LLET_PTINCR, shown only while TXXY tests true.
			/// Its POINT and INCR codes match those of the other option groups.
			/// </summary>
			public object ogrLLETemp_MultiMap
			{
				get { return GetValue(ogrLLETemp_MultiMap_Property); }
			}

			// Register the ogrLLETemp property so that it is usable.
			public static readonly CxvPropertyDeclaration ogrLLETemp_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"ogrLLETemp_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								// String key matched by the two Values entries below. It routes
								// the choice to LLET_PTINCR.
								Name = "orgopt-LLETemp",
								DataPath = @"@main.Input.LLET_PTINCR",
							},

						},
						Options =
						{
							new CxvMultiMapOption
							{
								Display = @"Number of points",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
								Value = @"ogrLLETemp_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-LLETemp", Value = @"POINT" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Increment",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3",
								Value = @"ogrLLETemp_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-LLETemp", Value = @"INCR" },
								},
							},

						},
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.TXXY",
						},
					});
			/// <summary>
			/// Point count stored in LLE_TNPOINT, enabled while LLETPOINT tests true.
			/// </summary>
			public object MMSpinBox_LLETemp
			{
				get { return GetValue(MMSpinBox_LLETemp_Property); }
			}

			// Register the MMSpinBox_LLETemp property so that it is usable.
			public static readonly CxvPropertyDeclaration MMSpinBox_LLETemp_Property =
				CxvPropertyDeclaration.Register(
					"MMSpinBox_LLETemp",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.LLE_TNPOINT",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.LLETPOINT",
						},
					});
			/// <summary>
			/// Increment stored in LLE_TINCR, enabled while LLETINCR tests true.
			/// </summary>
			public object txtLLETIncr
			{
				get { return GetValue(txtLLETIncr_Property); }
			}

			// Register the txtLLETIncr property so that it is usable.
			public static readonly CxvPropertyDeclaration txtLLETIncr_Property =
				CxvPropertyDeclaration.Register(
					"txtLLETIncr",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.LLE_TINCR",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.LLETINCR",
						},
					});
			/// <summary>
			/// Upper pressure bound stored in LLE_PUPPER, with no condition.
			/// </summary>
			public object txtUPres
			{
				get { return GetValue(txtUPres_Property); }
			}

			// Register the txtUPres property so that it is usable.
			public static readonly CxvPropertyDeclaration txtUPres_Property =
				CxvPropertyDeclaration.Register(
					"txtUPres",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.LLE_PUPPER",
					});
			/// <summary>
			/// Point-or-increment choice stored in LLEP_PTINCR, shown only while PXXY tests true.
			/// It mirrors ogrLLETemp_MultiMap for pressure.
			/// </summary>
			public object ogrLLEPres_MultiMap
			{
				get { return GetValue(ogrLLEPres_MultiMap_Property); }
			}

			// Register the ogrLLEPres property so that it is usable.
			public static readonly CxvPropertyDeclaration ogrLLEPres_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"ogrLLEPres_MultiMap",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								Name = "orgopt-LLEPres",
								DataPath = @"@main.Input.LLEP_PTINCR",
							},

						},
						Options =
						{
							new CxvMultiMapOption
							{
								Display = @"Number of points",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
								Value = @"ogrLLEPres_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-LLEPres", Value = @"POINT" },
								},
							},
							new CxvMultiMapOption
							{
								Display = @"Increment",
								DisplayResourceKey = @"MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3",
								Value = @"ogrLLEPres_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue { Variable = @"orgopt-LLEPres", Value = @"INCR" },
								},
							},

						},
						IsVisibleCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.PXXY",
						},
					});
			/// <summary>
			/// Point count stored in LLE_PNPOINT, enabled while LLEPPOINT tests true.
			/// </summary>
			public object MMSpinBox_LLEPres
			{
				get { return GetValue(MMSpinBox_LLEPres_Property); }
			}

			// Register the MMSpinBox_LLEPres property so that it is usable.
			public static readonly CxvPropertyDeclaration MMSpinBox_LLEPres_Property =
				CxvPropertyDeclaration.Register(
					"MMSpinBox_LLEPres",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.LLE_PNPOINT",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.LLEPPOINT",
						},
					});
			/// <summary>
			/// Increment stored in LLE_PINCR, enabled while LLEPINCR tests true.
			/// </summary>
			public object txtLLEPIncr
			{
				get { return GetValue(txtLLEPIncr_Property); }
			}

			// Register the txtLLEPIncr property so that it is usable.
			public static readonly CxvPropertyDeclaration txtLLEPIncr_Property =
				CxvPropertyDeclaration.Register(
					"txtLLEPIncr",
					typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.LLE_PINCR",
						IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = @"@main.CC Nodes.LLEPINCR",
						},
					});
        #endregion


        #region Command

		#region cmdRunAnalysis

		/// <summary>
		/// Run button property. Its And test needs both MAIN1 and SYS to be true, so if either flag
		/// is false the button property reports itself disabled.
		/// </summary>
		public object cmdRunAnalysis_var1
		{
			get { return GetValue(cmdRunAnalysis_var1_Property); }
		}

		// Register the cmdRunAnalysis_var1 property so that it is usable.
		public static readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property =
			CxvPropertyDeclaration.Register(
				"cmdRunAnalysis_var1",
				typeof(MMAnalysis_Bi_Inp_Binary_ViewModel),
				new CxvCmdButtonProperty
				{
					IsEnabledCondition =
					new CxvLogicalTest
					{
						Operator = CxvLogicalOperator.And,
						SubConditions =
						{
							new CxvLogicalTest { DataPath = @"@main.CC Nodes.MAIN1", },
							new CxvLogicalTest { DataPath = @"@main.CC Nodes.SYS" },
						},
					},
				});
		/// <summary>
		/// Backing field that stays null until cmdRunAnalysis_Command is first read.
		/// </summary>
		private ICommand _cmdRunAnalysis_Command;
		public ICommand cmdRunAnalysis_Command
		{
			get
			{
				// Created on first access and then reused, so every binding that reads the
				// property gets the same command instance.
				if (_cmdRunAnalysis_Command == null)
				{
					// The object parameter is passed to cmdRunAnalysis_CommandExecute, which does
					// not read it.
					_cmdRunAnalysis_Command = new CxvDelegateCommand<object>(this.cmdRunAnalysis_CommandExecute);
				}

				return _cmdRunAnalysis_Command;
			}
		}
		/// <summary>
		/// Runs two checks, each of which can show an exclamation message box and return before
		/// anything runs. Then it calls SimBinaryAnalysis and opens the plot wizard. Only the run
		/// and plot part sits inside the try, so an exception thrown during the checks reaches the
		/// caller instead of becoming a message box.
		/// </summary>
		private void cmdRunAnalysis_CommandExecute(object parameter)
		{
            #region validate
            // Stays empty when ANALTYPE holds none of the six codes tested below. The page name
            // then carries an empty label between its separators.
            string _pageDisplayName_ = "";
            // The Henry-Comps check runs only when HENRYL converts to the integer 1; a null or any
            // other value skips it.
            int? bMainTest = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main.CC Nodes.HENRYL"));
            if (bMainTest.HasValue && bMainTest.Value == 1)
            {
                // compound 's henry comps
                String svarvalue = CxsConverter.ValueToString((this as ICxvViewDataContainer).ResolveViewPropertyPath("cboHenryCompsGibbs_henry_comps.Value"));
                // With no Henry-Comps name selected the lookup is skipped, so this check can only
                // fail when a name is chosen.
                if (!string.IsNullOrEmpty(svarvalue))
                {
                    // Appends the selected name to the Henry-Comps path and reads the first CID
                    // entry (#0). For example, "HC1" gives
                    // "Top.AppModelV8.Components.Henry-Comps.HC1.Input.CID.#0".
                    String sCID = CxsConverter.ValueToString(this.ExpandDataPathAndGet("Top.AppModelV8.Components.Henry-Comps." + svarvalue + ".Input.CID.#0"));

                    // An empty or missing CID means the selected entry has no component, so the
                    // run stops here.
                    if (string.IsNullOrEmpty(sCID))
                    {

                        // MsgBox_Message10 is formatted with the selected name as its first
                        // argument.
                        string msg = String.Format(Resources.MsgBox_Message10, svarvalue);
                        // The message box title is the product's localized name, the same title
                        // the chemistry check below uses.
                        string title = GetProductI18nName();

                        var msgBoxData = new ShowMessageBoxEventArgs
                        {
                            Message = msg,
                            MsgBoxButton = System.Windows.MessageBoxButton.OK,
                            MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                            Title = title,
                        };
                        this.ShowMessageBox(msgBoxData);
                        // Returns before SimBinaryAnalysis, so nothing is run or plotted.
                        return;
                    }

                }

            }
            // Resets the flag so that the chemistry check starts from "not found". If REAC cannot
            // be read as an integer, the value stays 0 and the message below is shown.
            bMainTest = 0;
            String svarvalueReaction = CxsConverter.ValueToString((this as ICxvViewDataContainer).ResolveViewPropertyPath("cboChemistryGibbs_chemistry.Value"));
            // An empty chemistry selection skips this whole check.
            if (!string.IsNullOrEmpty(svarvalueReaction))
            {
                // product_code decides which tree holds the chemistry entry. The cast needs
                // BatchGet to return a boxed int.
                int productCode = (int)this.ResolvedCxsProvider.BatchGet("Top.appModelV8", "product_code", null);
                string strRct = string.Empty;
                if (productCode == 1)
                {
                    // With product code 1 and a chemistry name "C1", the path is
                    // "Top.AppModelV8.Reactions.Chemistry.C1.CC Nodes.REAC".
                    strRct = "Top.AppModelV8.Reactions.Chemistry." + svarvalueReaction + ".CC Nodes.REAC";
                }
                else
                {
                    // With any other product code, the same name gives
                    // "Top.AppModelV8.Chemistry.C1.CC Nodes.REAC".
                    strRct = "Top.AppModelV8.Chemistry." + svarvalueReaction + ".CC Nodes.REAC";
                }

                int? reacTest = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet(strRct));

                // A value that cannot be converted leaves bMainTest at 0, which the next test
                // treats as a failure.
                if (reacTest.HasValue)
                {
                    bMainTest = reacTest.Value;
                }

                // Only an exact 0 stops the run; any nonzero REAC value lets it continue.
                if (bMainTest == 0)
                {
                    // MsgBox_Message12 is formatted with the chosen chemistry name.
                    string msg = String.Format(Resources.MsgBox_Message12, svarvalueReaction);
                    string title = GetProductI18nName();

                    var msgBoxData = new ShowMessageBoxEventArgs
                    {
                        Message = msg,
                        MsgBoxButton = System.Windows.MessageBoxButton.OK,
                        MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                        Title = title,
                    };
                    this.ShowMessageBox(msgBoxData);
                    // Returns before SimBinaryAnalysis, the same as the Henry-Comps failure.
                    return;
                }

            }

            #endregion
            // Any exception from the analysis, the ANALTYPE read or the plot wizard is caught
            // below and shown as a message.
            try
            {
                // The id attribute of the @main node is both the argument to SimBinaryAnalysis and
                // the prefix of the plot names built below.
                string sElemTotal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));
                // Call SimBinaryAnalysis
                if (!this.SimBinaryAnalysis(sElemTotal))
                {
                    // A false result ends the command with no message from this method and no
                    // plot.
                    return;
                }

                // ANALTYPE is read after the analysis has run. These codes match the ones written
                // by cboanaltype_MultiMap.
                string s1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.ANALTYPE"));
                if (s1 == "TXY")
                {
                    _pageDisplayName_ = "T-xy";
                }
                else if (s1 == "TXXY")
                {
                    _pageDisplayName_ = "T-xxy";
                }
                else if (s1 == "PXY")
                {
                    _pageDisplayName_ = "P-xy";
                }
                else if (s1 == "PXXY")
                {
                    _pageDisplayName_ = "P-xxy";
                }
                else if (s1 == "GIBBS-ENERGY")
                {
                    _pageDisplayName_ = "Gibbs";
                }
                else if (s1 == "TXX")
                {
                    _pageDisplayName_ = "T-xx";
                }
                // create node xml string
                string pageNodepath = this.ExpandDataPath("@main");
                // For id "B1" and ANALTYPE "TXY", this gives "B1 (Binary) - T-xy - " followed by
                // the localized Plot text.
                string pageNodeName = sElemTotal + " (Binary) - " + _pageDisplayName_ + " - " + TormedorResources.Plot;
                // Passes the id with a "$" suffix, the short label, the page name, the expanded
                // @main path and the manager name, with the two nulls and the final true given as
                // they stand.
                var args = new DisplayPlotWizardEventArgs(sElemTotal + "$", _pageDisplayName_, pageNodeName, pageNodepath, "WpfPLANALYSIS.RibbonPlotWizardMgr", null, null,true);
                this.DisplayPlotWizard(args);
            }
            catch (Exception ex)
            {
                // Only the exception message is set; the title, buttons and image keep whatever
                // ShowMessageBoxEventArgs defaults to.
                var msgBoxData = new ShowMessageBoxEventArgs { Message = ex.Message };
                ShowMessageBox(msgBoxData);
            }
        }

		#endregion

		#endregion

        #region WarningImageVisibility
        /// <summary>
        /// Starts Collapsed, so the warning stays hidden until OnSubPropertyDataChanged finds
        /// CINTPT equal to 0.
        /// </summary>
        private Visibility _warningImageVisibility = Visibility.Collapsed;
        public Visibility WarningImageVisibility
        {
            get
            {
                return _warningImageVisibility;
            }

            set
            {
                _warningImageVisibility = value;
                // Raises the change notification on every assignment, even when the new value
                // equals the old one.
                OnPropertyChanged("WarningImageVisibility");
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The body is empty; all property wiring lives in the static declarations, which are
        /// registered once per type rather than per instance.
        /// </summary>
        public MMAnalysis_Bi_Inp_Binary_ViewModel()
        {
		}
		#endregion

		/// <summary>
		///  OnSubPropertyDataChanged
		/// </summary>
		/// <param name="pd">Property declaration</param>
		/// <param name="subPropertyName">Sub property name</param>
		protected override void OnSubPropertyDataChanged(
			CxvPropertyDeclaration pd, string subPropertyName)
		{
			// The base handling runs first, so the warning check below sees whatever state the
			// base call leaves behind.
			base.OnSubPropertyDataChanged(pd, subPropertyName);

            // Only a change to the Value sub-property of one of these five property names triggers
            // the check; all other changes are ignored here.
            if ((pd.Name == "txtCIncr" && subPropertyName == "Value") || (pd.Name == "txtCEquStartPoint" && subPropertyName == "Value") || (pd.Name == "txtCEquEndPoint" && subPropertyName == "Value") || (pd.Name == "ogrComp_MultiMap" && subPropertyName == "Value") || (pd.Name == "MMGroupBoxCEquidistant" && subPropertyName == "Value"))
            {
                // "@main.CC Nodes.CINTPT"
                var svald = string.Format(@"{0}", ExpandDataPath("@main.CC Nodes.CINTPT"));
                // Reads the "value" attribute of the expanded CINTPT path. string.Format with
                // "{0}" only turns the expanded path into a string.
                int? CINTPT = CxsConverter.ValueToInt32(ResolvedCxsProvider.BatchGet(svald, "value"));
                // A CINTPT of 0 shows the warning, while a nonzero or unreadable value hides it.
                // For example, 0 gives Visible, 5 gives Collapsed and null gives Collapsed.
                if (CINTPT.HasValue && CINTPT.Value == 0)
                {
                    WarningImageVisibility = Visibility.Visible;
                }
                else
                {
                    WarningImageVisibility = Visibility.Collapsed;
                }

            }
        }

		#region Grid item templates

		/// <summary>
		/// Row view model for grdEList_GridData. Its single property binds ELIST.@x, where x is
		/// filled per row by the grid's index basis named "x".
		/// </summary>
		public class grdEList_GridData_ItemTemplate : MMViewModel
		{
			public object txtEList_var1
			{
				get { return GetValue(txtEList_var1_Property); }
			}

			// Register the txtEList_var1 property so that it is usable.
			public static readonly CxvPropertyDeclaration txtEList_var1_Property =
				CxvPropertyDeclaration.Register(
					"txtEList_var1",
					typeof(grdEList_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.ELIST.@x",
					});

			/// <summary>
			/// The constructor is empty; the row's binding comes entirely from the static
			/// declaration above.
			/// </summary>
			public grdEList_GridData_ItemTemplate()
			{
			}
		}

		/// <summary>
		/// Row view model for grdCList_GridData, binding CLIST.@x in the same way as the ELIST
		/// rows.
		/// </summary>
		public class grdCList_GridData_ItemTemplate : MMViewModel
		{
			public object txtCList_var1
			{
				get { return GetValue(txtCList_var1_Property); }
			}

			// Register the txtCList_var1 property so that it is usable.
			public static readonly CxvPropertyDeclaration txtCList_var1_Property =
				CxvPropertyDeclaration.Register(
					"txtCList_var1",
					typeof(grdCList_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.CLIST.@x",
					});

			public grdCList_GridData_ItemTemplate()
			{
			}
		}

		/// <summary>
		/// Row view model for grdTList_GridData, binding TLIST.@x for each temperature list entry.
		/// </summary>
		public class grdTList_GridData_ItemTemplate : MMViewModel
		{
			public object txtTList_var1
			{
				get { return GetValue(txtTList_var1_Property); }
			}

			// Register the txtTList_var1 property so that it is usable.
			public static readonly CxvPropertyDeclaration txtTList_var1_Property =
				CxvPropertyDeclaration.Register(
					"txtTList_var1",
					typeof(grdTList_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.TLIST.@x",
					});

			public grdTList_GridData_ItemTemplate()
			{
			}
		}

		/// <summary>
		/// Row view model for grdPList_GridData, binding PLIST.@x for each pressure list entry.
		/// </summary>
		public class grdPList_GridData_ItemTemplate : MMViewModel
		{
			public object txtPList_var1
			{
				get { return GetValue(txtPList_var1_Property); }
			}

			// Register the txtPList_var1 property so that it is usable.
			public static readonly CxvPropertyDeclaration txtPList_var1_Property =
				CxvPropertyDeclaration.Register(
					"txtPList_var1",
					typeof(grdPList_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = @"@main.Input.PLIST.@x",
					});

			public grdPList_GridData_ItemTemplate()
			{
			}
		}

		#endregion
    }
}
