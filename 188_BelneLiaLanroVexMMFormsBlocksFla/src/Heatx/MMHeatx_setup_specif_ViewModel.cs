/*
 * Backs a heat exchanger setup tab: static property declarations bind controls to paths under
 * @main with enabling conditions, and command handlers copy values between those paths. A static
 * map keyed by the block's expanded @main path lists the open instances, and isOnlyEvent lets only
 * the first one act on the shared size and revert events. Sizing requests from buttons, events and
 * ModeSelection meet in ExecuteSize, which checks the EnableHxSize custom action before opening
 * the rigorous sizing form. Geometry requests meet in ConverttoGeometry, which may build an EDR
 * file through reflection. OnUpdateData subscribes and registers once, and OnViewClosed undoes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.UtilityProgram;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>Implements the view model for Heat Exchanger Setup Specifications tab page.</summary>
	public class MMHeatx_setup_specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Resolved from the container on first need by ExecuteSize, CreateEDRFile or
		/// CanSpecifyGeometry, then kept for later calls; isOnlyEvent also checks it for null.
		/// </summary>
		private CxsCase _cxsCase;
		/// <summary>
		/// Taken from the IAplusJALDEVIKWrapper's JALDEVIKApp in CreateEDRFile; it is the target
		/// instance for every reflective InvokeMember call there.
		/// </summary>
		private object _myJALDEVIK;
		/// <summary>
		/// The wrapper's ComType. It is used both to invoke members on _myJALDEVIK and, in
		/// currentDomain_AssemblyResolve, to find the folder that extra assemblies are loaded from.
		/// </summary>
		private Type _jaldevikType;
		/// <summary>
		/// Result of CreateAppObject. It is built on the first CreateEDRFile call that reaches it
		/// and reused afterwards, and set back to null when that creation throws, so the next call
		/// tries again.
		/// </summary>
		private object _objATVApp;

		#region Constructor
		/// <summary>Initializes a new instance of the MMHeatx_setup_specif_ViewModel class. </summary>
		public MMHeatx_setup_specif_ViewModel()
			: base()
		{
		}
		#endregion

		#region command handlers
		/// <summary>
		/// Created lazily on first read and then returned unchanged, so every binding shares one
		/// command instance; the other command properties follow the same pattern.
		/// </summary>
		private ICommand _cmdReconcile_Command;
		/// <summary>Gets the cmdReconcile_Command command</summary>
		public ICommand cmdReconcile_Command
		{
			get
			{
				if (_cmdReconcile_Command == null)
				{
					// Only this command and cmdCopyArea_Command use CxvDelegateCommand; the
					// sizing, geometry and results commands use the composite library's
					// DelegateCommand.
					_cmdReconcile_Command = new CxvDelegateCommand<object>(cmdReconcile_CommandExecute);
				}
				return _cmdReconcile_Command;
			}
		}

		private ICommand _sizeExchangerCommand;
		/// <summary>Gets the SizeExchangerCommand command</summary>
		public ICommand SizeExchangerCommand
		{
			get
			{
				if (_sizeExchangerCommand == null)
				{
					_sizeExchangerCommand = new DelegateCommand<object>(SizeExchangerCommand_Execute);
				}
				return _sizeExchangerCommand;
			}
		}

		private ICommand _specifyGeometryCommand;
		/// <summary>Gets the SpecifyGeometryCommand command</summary>
		public ICommand SpecifyGeometryCommand
		{
			get
			{
				if (_specifyGeometryCommand == null)
				{
					_specifyGeometryCommand = new DelegateCommand<object>(SpecifyGeometryCommand_Execute);
				}
				return _specifyGeometryCommand;
			}
		}

		private ICommand _viewResultsCommand;
		/// <summary>Gets the ViewResultsCommand command</summary>
		public ICommand ViewResultsCommand
		{
			get
			{
				if (_viewResultsCommand == null)
				{
					_viewResultsCommand = new DelegateCommand<object>(ViewResultsCommand_Execute);
				}
				return _viewResultsCommand;
			}
		}
		#endregion

		#region property declarations
		/// <summary>Identifies the cmdSizeExchanger_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration cmdSizeExchanger_var1_Property = CxvPropertyDeclaration.Register(
			"cmdSizeExchanger_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SIEXCH"
				}
			}
		);

		/// <summary>Gets the cmdSizeExchanger_var1data</summary>
		public object cmdSizeExchanger_var1
		{
			get
			{
				return GetValue(cmdSizeExchanger_var1_Property);
			}
		}

		/// <summary>Identifies the cmdGeometry_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration cmdGeometry_var1_Property = CxvPropertyDeclaration.Register(
			"cmdGeometry_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SPGEOM"
				}
			}
		);

		/// <summary>Gets the cmdGeometry_var1data</summary>
		public object cmdGeometry_var1
		{
			get
			{
				return GetValue(cmdGeometry_var1_Property);
			}
		}

		/// <summary>Identifies the cmdResults_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration cmdResults_var1_Property = CxvPropertyDeclaration.Register(
			"cmdResults_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.CALC_MODEL",
					Operator = CxvLogicalOperator.NotEqualTo,
					Value = DBNull.Value
				}
			}
		);

		/// <summary>Gets the cmdResults_var1data</summary>
		public object cmdResults_var1
		{
			get
			{
				return GetValue(cmdResults_var1_Property);
			}
		}

		/// <summary>Identifies the MMComboBox1_MultiMap CXV property</summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox1_MultiMap", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{ 
						// The variable name ties this map to HSHELL_TUBE. Each option's Values
						// entry names the variable it writes, so those Variable strings must equal
						// this Name exactly.
						Name = "MMComboBox1_var1", 
						DataPath = "@main.Input.HSHELL_TUBE"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{ 
						// The option Value is only a key for the selection; the data value written
						// for it is the nested Values entry, SHELL here and TUBE for the next
						// option.
						Display = TormedorResources.MMHeatx_setup_specif_Option_Shell,  
						Value = "MMComboBox1_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox1_var1",
								Value = "SHELL"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = TormedorResources.MMHeatx_setup_specif_Option_Tube,  
						Value = "MMComboBox1_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox1_var1",
								Value = "TUBE"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SCUT"
				}
			}
		);

		/// <summary>Gets the MMComboBox1_MultiMapdata</summary>
		public object MMComboBox1_MultiMap
		{
			get
			{
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		/// <summary>Identifies the MMLBUText4_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText4_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.NUM_SHELLS",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.MULTIPASS"
				}
			}
		);

		/// <summary>Gets the MMLBUText4_var1data</summary>
		public object MMLBUText4_var1
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}

		/// <summary>Identifies the MMComboBox3_MultiMap CXV property</summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox3_MultiMap", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{ 
						Name = "MMComboBox3_var1", 
						DataPath = "@main.Input.TYPE"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{ 
						// The display text is given together with a DisplayResourceKey, whereas
						// the first combo box takes its text straight from TormedorResources
						// properties.
						Display = "Countercurrent",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Countercurrent", 
						Value = "MMComboBox3_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox3_var1",
								Value = "COUNTERCURRENT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Cocurrent",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Co_current", 
						Value = "MMComboBox3_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox3_var1",
								Value = "COCURRENT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Multipass, calculate number of shells",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Multiple_passes_NumberOfShells", 
						Value = "MMComboBox3_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox3_var1",
								Value = "CALC-NSHELLS"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Multipass, shells in series",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Multiple_passes", 
						Value = "MMComboBox3_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox3_var1",
								Value = "MULTIPASS"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.FLOW"
				}
			}
		);

		/// <summary>Gets the MMComboBox3_MultiMapdata</summary>
		public object MMComboBox3_MultiMap
		{
			get
			{
				return GetValue(MMComboBox3_MultiMap_Property);
			}
		}

		/// <summary>Identifies the MMOptionGroup2_MultiMap CXV property</summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMOptionGroup2_MultiMap", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{ 
						Name = "MMOptionGroup2_var1", 
						DataPath = "@main.Input.MODE"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{ 
						// Unlike the combo boxes, this group uses option keys that are the same
						// strings as the data values written to MODE, so a key and its stored
						// value read the same.
						Display = "Shortcut",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shortcut", 
						Value = "SHORTCUT",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup2_var1",
								Value = "SHORTCUT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Detailed",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Detailed", 
						Value = "DETAILED",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup2_var1",
								Value = "DETAILED"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Shell & Tube",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shell__Tube", 
						Value = "TASCPLUS-RIG",
						Values =
						{
							new CxvMultiMapValue
							{
								// TASCPLUS-RIG, KETTLE and THERMOSIPHON are treated as one family
								// elsewhere in this class: GetModelType, OnExchangerSize and
								// CreateEDRFile all map them to the Tasc model type.
								Variable = "MMOptionGroup2_var1",
								Value = "TASCPLUS-RIG"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Kettle Reboiler",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Kettle_reboiler", 
						Value = "KETTLE",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup2_var1",
								Value = "KETTLE"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Thermosyphon",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon", 
						Value = "THERMOSIPHON",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup2_var1",
								Value = "THERMOSIPHON"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Air Cooled",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_AirCooled", 
						Value = "ACOL-RIG",
						Values =
						{
							new CxvMultiMapValue
							{
								// ACOL-RIG and APLE-RIG map to Acol and Aple in those same
								// methods, and ViewResultsCommand_Execute picks a separate results
								// form for each of them.
								Variable = "MMOptionGroup2_var1",
								Value = "ACOL-RIG"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Plate",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Plate", 
						Value = "APLE-RIG",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup2_var1",
								Value = "APLE-RIG"
							}
						}
					}
				}
			}
		);

		/// <summary>Gets the MMOptionGroup2_MultiMapdata</summary>
		public object MMOptionGroup2_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup2_MultiMap_Property);
			}
		}

		/// <summary>Identifies the MMOptionGroup3_MultiMap CXV property</summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMOptionGroup3_MultiMap", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvMultiMapProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EDRMODE"
				},
				Variables =
				{
					new CxvMultiMapVariable
					{ 
						// This second group writes to the same Input.MODE as MMOptionGroup2 but
						// offers only three of its values and is enabled by the EDRMODE node, so
						// both groups reflect one stored mode.
						Name = "MMOptionGroup3_var1", 
						DataPath = "@main.Input.MODE"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{ 
						// Reuses the Shell__Tube resource key of MMOptionGroup2, so both groups
						// share one localized text entry for TASCPLUS-RIG.
						Display = "Shell&&Tube",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shell__Tube", 
						Value = "MMOptionGroup3_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup3_var1",
								Value = "TASCPLUS-RIG"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "AirCooled",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_AirCooled", 
						Value = "MMOptionGroup3_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup3_var1",
								Value = "ACOL-RIG"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Plate",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Plate", 
						Value = "MMOptionGroup3_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMOptionGroup3_var1",
								Value = "APLE-RIG"
							}
						}
					}
				}
			}
		);

		/// <summary>Gets the MMOptionGroup3_MultiMapdata</summary>
		public object MMOptionGroup3_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup3_MultiMap_Property);
			}
		}

		/// <summary>Identifies the cmdReconcile_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration cmdReconcile_var1_Property = CxvPropertyDeclaration.Register(
			"cmdReconcile_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.TRANSUA"
				}
			}
		);

		/// <summary>Gets the cmdReconcile_var1data</summary>
		public object cmdReconcile_var1
		{
			get
			{
				return GetValue(cmdReconcile_var1_Property);
			}
		}

		/// <summary>Identifies the cmdCopyArea_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration cmdCopyArea_var1_Property = CxvPropertyDeclaration.Register(
			"cmdCopyArea_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					SubConditions =
					{
						new CxvLogicalTest
						{
							// Because of the And operator below, both sub-tests must hold: the
							// calculated area output must be present (not DBNull) and the CCAREA
							// node must equal 1. That output is what cmdCopyArea_CommandExecute
							// then copies.
							DataPath = "@main.Output.HX_AREAC2",
							Operator = CxvLogicalOperator.NotEqualTo,
							Value = DBNull.Value
						},
						new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.CCAREA",
							Value = 1
						}
					},
					Operator = CxvLogicalOperator.And
				}
			}
		);

		/// <summary>Gets the cmdCopyArea_var1data</summary>
		public object cmdCopyArea_var1
		{
			get
			{
				return GetValue(cmdCopyArea_var1_Property);
			}
		}

		/// <summary>Identifies the cmdSize_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration cmdSize_var1_Property = CxvPropertyDeclaration.Register(
			"cmdSize_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SIZERIG"
				}
			}
		);

		/// <summary>Gets the cmdSize_var1data</summary>
		public object cmdSize_var1
		{
			get
			{
				return GetValue(cmdSize_var1_Property);
			}
		}

		/// <summary>Identifies the MMLBUText1_3_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_3_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.UA",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.UA"
				}
			}
		);

		/// <summary>Gets the MMLBUText1_3_var1data</summary>
		public object MMLBUText1_3_var1
		{
			get
			{
				return GetValue(MMLBUText1_3_var1_Property);
			}
		}

		/// <summary>Identifies the MMLBUText1_0_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_0_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.AREA",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.AREA2"
				}
			}
		);

		/// <summary>Gets the MMLBUText1_0_var1data</summary>
		public object MMLBUText1_0_var1
		{
			get
			{
				return GetValue(MMLBUText1_0_var1_Property);
			}
		}

		/// <summary>Identifies the MMLBUText1_2_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_2_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.MIN_TAPP",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.MINTAP1"
				}
			}
		);

		/// <summary>Gets the MMLBUText1_2_var1data</summary>
		public object MMLBUText1_2_var1
		{
			get
			{
				return GetValue(MMLBUText1_2_var1_Property);
			}
		}

		/// <summary>Identifies the MMComboBox5_MultiMap CXV property</summary>
		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox5_MultiMap", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{ 
						// The specification type chosen here, its unit (MMComboBox4_var1 on
						// SPECUN) and its value (MMLBUText1_1_var1 on VALUE) all share the EXSPEC
						// enabling node, so they become editable together.
						Name = "MMComboBox5_var1", 
						DataPath = "@main.Input.SPEC"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{ 
						Display = "Hot stream outlet temperature",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature", 
						Value = "MMComboBox5_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "T-HOT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Hot stream outlet temperature decrease",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_decrease", 
						Value = "MMComboBox5_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "DECR-HOT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Hot outlet-cold inlet temperature difference",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_outlet_cold_inlet_temperature_differen", 
						Value = "MMComboBox5_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "DELT-HOT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Hot stream outlet degrees subcooling",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_degrees_subcooling", 
						Value = "MMComboBox5_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "DEGSUB-HOT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Hot stream outlet vapor fraction",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_vapor_fraction", 
						Value = "MMComboBox5_MultiMapOption_5",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "VFRAC-HOT"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Hot inlet-cold outlet temperature difference",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_inlet_cold_outlet_temperature_differen", 
						Value = "MMComboBox5_MultiMapOption_6",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "DELT-COLD"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Cold stream outlet temperature",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature", 
						Value = "MMComboBox5_MultiMapOption_7",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "T-COLD"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Cold stream outlet temperature increase",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature_increase", 
						Value = "MMComboBox5_MultiMapOption_8",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "INCR-COLD"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Cold stream outlet degrees superheat",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_degrees_superheat", 
						Value = "MMComboBox5_MultiMapOption_9",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "DEGSUP-COLD"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Cold stream outlet vapor fraction",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_vapor_fraction", 
						Value = "MMComboBox5_MultiMapOption_10",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "VFRAC-COLD"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Exchanger duty",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Exchanger_duty", 
						Value = "MMComboBox5_MultiMapOption_11",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "DUTY"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Hot / cold outlet temperature approach",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot___cold_outlet_temperature_approach", 
						Value = "MMComboBox5_MultiMapOption_12",
						Values =
						{
							new CxvMultiMapValue
							{
								// The twelve option keys run from MMComboBox5_MultiMapOption_1 to
								// _12 in display order; adding an option needs both a new key and
								// its SPEC value.
								Variable = "MMComboBox5_var1",
								Value = "MIN-OUT-TAPP"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXSPEC"
				}
			}
		);

		/// <summary>Gets the MMComboBox5_MultiMapdata</summary>
		public object MMComboBox5_MultiMap
		{
			get
			{
				return GetValue(MMComboBox5_MultiMap_Property);
			}
		}

		/// <summary>Identifies the MMComboBox4_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(
			"MMComboBox4_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.VariableStateToken,
				DataPath = "@main.Input.SPECUN",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXSPEC"
				}
			}
		);

		/// <summary>Gets the MMComboBox4_var1data</summary>
		public object MMComboBox4_var1
		{
			get
			{
				return GetValue(MMComboBox4_var1_Property);
			}
		}

		/// <summary>Identifies the MMLBUText1_1_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_1_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.VALUE",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXSPEC"
				}
			}
		);

		/// <summary>Gets the MMLBUText1_1_var1data</summary>
		public object MMLBUText1_1_var1
		{
			get
			{
				return GetValue(MMLBUText1_1_var1_Property);
			}
		}

		/// <summary>Identifies the MMComboBox2_MultiMap CXV property</summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox2_MultiMap", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{ 
						// PROGRAM_MODE set here is read back by cmdReconcile_CommandExecute, which
						// refuses to transfer UA when it is MAX-FOULING. ConverttoGeometry writes
						// SIMULATION into it after an EDR file import.
						Name = "MMComboBox2_var1", 
						DataPath = "@main.Input.PROGRAM_MODE"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{ 
						Display = "Design",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Design", 
						Value = "MMComboBox2_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox2_var1",
								Value = "DESIGN"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Rating",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Rating", 
						Value = "MMComboBox2_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox2_var1",
								Value = "RATING"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Simulation",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Simulation", 
						Value = "MMComboBox2_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox2_var1",
								Value = "SIMULATION"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Maximum fouling",  
						DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Maximum_fouling", 
						Value = "MMComboBox2_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox2_var1",
								Value = "MAX-FOULING"
							}
						}
					}
				}
			}
		);

		/// <summary>Gets the MMComboBox2_MultiMapdata</summary>
		public object MMComboBox2_MultiMap
		{
			get
			{
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}

		/// <summary>Identifies the MMCheckBox2_var1 CXV property</summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register(
			"MMCheckBox2_var1", 
			typeof(MMHeatx_setup_specif_ViewModel), 
			new CxvBooleanProperty
			{
				DataPath = "@main.Input.SIZE_TEMPL",
				TrueValue = "YES",
				FalseValue = "NO",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SIZERIG"
				}
			}
		);

		/// <summary>Gets the MMCheckBox2_var1data</summary>
		public object MMCheckBox2_var1
		{
			get
			{
				// The checkbox stores YES or NO in SIZE_TEMPL and is gated by SIZERIG, like the
				// size button. ConverttoGeometry also writes this field, setting YES around its
				// MODE change and NO right after.
				return GetValue(MMCheckBox2_var1_Property);
			}
		}
		#endregion

		#region dictionary
		private static Dictionary<string, List<MMHeatx_setup_specif_ViewModel>> exchangerEventHandlers = new Dictionary<string, List<MMHeatx_setup_specif_ViewModel>>();
		#endregion

		#region event processing
		/// <summary>
		/// Per-instance guard: the subscriptions, the registration and the ready event run at most
		/// once, even if IsInitialUpdate is true on more than one update.
		/// </summary>
		bool sendReady = true;

		/// <summary>
		///     Will be call when model's DataPath changes.<br />
		///     Method order when initializing: OnModelDataPathChanged - OnUpdateData - OnUpdateLayout - OnModelDataSet - OnViewCreated
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (IsInitialUpdate && sendReady)
			{
				sendReady = false;
				// The same expansion serves as the dictionary key here, in OnViewClosed and in
				// isOnlyEvent, and as the BlockPath sent with the ready event, so all four must
				// keep the same form for handlers to match.
				var resourcePath = ExpandDataPath("@main");
				// Both events come from the aggregator two container levels up. OnViewClosed
				// resolves it through the same path, so Unsubscribe addresses these subscriptions.
				// ViewResultsCommand_Execute and ConverttoGeometry instead publish on the
				// aggregator of UnityContainer itself.
				UnityContainer.Parent.Parent.Resolve<IEventAggregator>().GetEvent<ExchangerSizeEvent>().Subscribe(OnExchangerSize);
				UnityContainer.Parent.Parent.Resolve<IEventAggregator>().GetEvent<ExchangerRevertEvent>().Subscribe(OnExchangerRevert);
                if(!exchangerEventHandlers.ContainsKey(resourcePath))
                {
                    exchangerEventHandlers.Add(resourcePath, new List<MMHeatx_setup_specif_ViewModel>());
                }
                // The Contains check keeps one entry per instance, so a repeated registration
                // cannot push another instance out of first place.
                if (!exchangerEventHandlers[resourcePath].Contains(this))
                     exchangerEventHandlers[resourcePath].Add(this);

				// Published last, after both handlers are subscribed and this instance is
				// registered, so a size or revert event raised in reply for this block can already
				// pass isOnlyEvent and be handled.
				UnityContainer.Parent.Parent.Resolve<IEventAggregator>().GetEvent<ExchangerReadyToSizeEvent>().Publish(new ExchangerSizeEventArgs
				{
					BlockPath = resourcePath
				});

			}

            // Runs on every initial update, not only the guarded first one, so the prompt text is
            // set even when sendReady is already false.
            if (IsInitialUpdate)
                UpdatePrompt();
		}

		/// <summary>Unsubscribes from the exchanger events and unregisters this view model when the view is closed</summary>
		public override void OnViewClosed()
		{
			// Removing the handlers first stops events from reaching a closing view; the registry
			// cleanup below then lets the next registered instance for the block move to index 0.
			UnityContainer.Parent.Parent.Resolve<IEventAggregator>().GetEvent<ExchangerSizeEvent>().Unsubscribe(OnExchangerSize);
			UnityContainer.Parent.Parent.Resolve<IEventAggregator>().GetEvent<ExchangerRevertEvent>().Unsubscribe(OnExchangerRevert);
			var resourcePath = ExpandDataPath("@main");
			if (exchangerEventHandlers.ContainsKey(resourcePath))
			{
				var list = exchangerEventHandlers[resourcePath];
				if (list.Contains(this))
				{
					list.Remove(this);
					// An empty list is removed rather than kept, so when the block is opened again
					// a fresh list is created and its first view becomes the handler.
					if (list.Count == 0)
					{
						exchangerEventHandlers.Remove(resourcePath);
					}
				}
			}

			base.OnViewClosed();
		}

		/// <summary>
		/// Handles a revert request for this block only through the first registered view.
		/// TransferUA is checked before TransferToShortCut, so when both are set only the full UA
		/// reconcile runs; when neither is set, nothing changes.
		/// </summary>
		private void OnExchangerRevert(ExchangerRevertEventArgs args)
		{
			if (!isOnlyEvent(args.BlockPath))
			{
				return;
			}

			if (args.TransferUA)
			{
				cmdReconcile_CommandExecute(null);
			}
			else if (args.TransferToShortCut)
			{
				// This class passes "0" in the unit position for unitless values such as MODE,
				// U_OPTION, the dp options and LMTD_CORRECT.
				ExpandDataPathAndSet(@"@main.Input.MODE", "value", "0", "SHORTCUT");
			}
		}

        /// <summary>
        /// For ConvertToSize, picks a model type and caption from the event's application name and
        /// starts sizing. For ConvertToGeometry, runs the geometry conversion with fromActivation
        /// true, so MODE is first set to the application name. Other dialog types are ignored.
        /// </summary>
        private void OnExchangerSize(ExchangerSizeEventArgs args)
        {
			if (!isOnlyEvent(args.BlockPath))
			{
				return;
			}

			if (args.DialogType == HeatXConvertRigorousDialogType.ConvertToSize)
			{
				string buttonDes = "";
				string modelType = "";
				// Stripping both prefixes gives the bare block id for either path form. For
				// example, Data.Blocks.H-11 and Top.appModelV8.Blocks.H-11 both give H-11, so the
				// Tasc caption becomes the Shell_Tube resource text followed by " (H-11)".
				string modelName = ExpandDataPath("@main").Replace("Top.appModelV8.Blocks.", string.Empty).Replace("Data.Blocks.", string.Empty);
				if (args.ApplicationName.Equals("TASCPLUS-RIG", StringComparison.InvariantCultureIgnoreCase) ||
					args.ApplicationName.Equals("KETTLE", StringComparison.InvariantCultureIgnoreCase) ||
					args.ApplicationName.Equals("THERMOSIPHON", StringComparison.InvariantCultureIgnoreCase))
				{
					modelType = "Tasc";
					buttonDes = Properties.Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Shell_Tube;
				}
				// ACOL-RIG is matched case-sensitively here, whereas the Tasc family above is
				// matched ignoring case. Any application name other than these and APLE-RIG leaves
				// buttonDes empty, and ExecuteSize then falls back to the block id as the caption.
				if (args.ApplicationName.CompareTo("ACOL-RIG") == 0)
				{
					modelType = "Acol";
					buttonDes = Properties.Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_AirCooled;
				}
				// When no test matches, modelType also stays empty, so ExecuteSize passes an empty
				// MODEL parameter to the sizing form.
				if (args.ApplicationName.Equals("APLE-RIG", StringComparison.InvariantCultureIgnoreCase))
				{
					modelType = "Aple";
					buttonDes = "Size Plate";
				}
				if (!string.IsNullOrWhiteSpace(buttonDes))
				{
					buttonDes = string.Format("{0} ({1})", buttonDes, modelName);
				}

				// The application name is passed as modelTypeInAplus and ends up as the
				// MODETypeAplus form parameter.
				ExecuteSize(buttonDes, modelType, args.TemplateFilePath, args.ApplicationName);
			}
			else if (args.DialogType == HeatXConvertRigorousDialogType.ConvertToGeometry)
			{
				ConverttoGeometry(args.ImportFilePath, args.ImportEDR, args.ApplicationName, true);
			}
        }

        /// <summary>
        /// Shows the rigorous sizing form for the exchanger after checking that exchanger design can be started
        /// </summary>
        /// <param name="parameter">Caption of the sizing form; the block id is used when empty</param>
        /// <param name="modelName">Exchanger model type, such as Tasc, Acol, Aple</param>
        /// <param name="templateFilePath">template file path</param>
        /// <param name="modelTypeInAplus">Exchanger mode, such as TASCPLUS-RIG, KETTLE, THERMOSIPHON, ACOL-RIG, APLE-RIG</param>
        public void ExecuteSize(object parameter, string modelName, string templateFilePath, string modelTypeInAplus = "")
        {
            if (_cxsCase == null)
            { _cxsCase = UnityContainer.Resolve<CxsCase>(); }

            // EnableHxSize decides the path. A positive result shows an error for its code and
            // stops; a negative one asks OK/Cancel and stops only on Cancel. Zero or a non-integer
            // result continues without a message, because both lifted comparisons on a null int?
            // are false.
            object actionresult = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "EnableHxSize");
            bool ContinueFlag = true;

            // An empty caption, or a caption that is not a string, is replaced by the block id.
            // Parameter is therefore always a string afterwards, and the ShortName format receives
            // text.
            if (string.IsNullOrEmpty(parameter as string))
            {
                parameter = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
            }

            // MODE is captured before any dialog so that, after the form closes, the code can tell
            // whether the form left the mode unchanged.
            string modelTypeForSatus = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MODE", "value"));

            if (actionresult as int? > 0)
            {
                string eMessage;

                switch (actionresult as int?)
                {
                    case 1:
                    case 3:
                        eMessage = TormedorResources.FailStartEDR;
                        break;
                    case 2:
                        // Code 2 formats BadEDRVersion with the version string returned by the
                        // JaldevikAPver action. An unlisted positive code, such as 6, falls to the
                        // generic error-check text.
                        eMessage = string.Format(TormedorResources.BadEDRVersion, _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "JaldevikAPver").ToString());
                        break;
                    case 4:
                        eMessage = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Noresults;
                        break;
                    case 5:
                        eMessage = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Ineo;
                        break;
                    default:
                        eMessage = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Errorcheck;
                        break;
                }

                ShowMessageBox(new ShowMessageBoxEventArgs { Message = eMessage, Title = GetProductI18nName() + " - " + parameter.ToString() });
                ContinueFlag = false;
            }
            else if (actionresult as int? < 0)
            {
                string eMessage = "";
                // Only -1 has its own text. Other negative codes show an OK/Cancel box with an
                // empty message, and OK still continues to the form.
                if ((int)(actionresult as int?) == -1)
                { eMessage = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Inputchanged; }

                var messageBoxArg = new ShowMessageBoxEventArgs { Title = GetProductI18nName() + " - " + parameter.ToString(), MsgBoxButton = System.Windows.MessageBoxButton.OKCancel };
                messageBoxArg.Message = eMessage;
                ShowMessageBox(messageBoxArg);
                if (messageBoxArg.DialogResult == System.Windows.MessageBoxResult.Cancel)
                {
                    ContinueFlag = false;
                }
            }

            // Read after the message boxes and before the form; this is the value pushed back to
            // the view when sizing is not started.
            string OldModelType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MODE", "value"));

            if (ContinueFlag)
            {
                var args = new DisplayFormEventArgs();

                args.HideCloseButton = true;
                args.ResizeMode = ResizeMode.CanResize;
                args.FormProgId = "MMHeatx.MMHeatx_setup_sizeRigorous";
                args.LegacyFlags = (short)0;
                args.ShortName = string.Format(Properties.Resources.EDRConsoleHeader, parameter as string);
                args.CompleteDataPaths = new[] { "SIZERIG" };
                // The sizing form receives the template path, the model type and the application
                // mode as named parameters; callers that omit modelTypeInAplus pass an empty
                // MODETypeAplus.
                args.Parameters.Add("TEMPLATE", templateFilePath);
                args.Parameters.Add("MODEL", modelName);
                args.Parameters.Add("MODETypeAplus", modelTypeInAplus);

                DisplayForm(args);

                // The data cache is refreshed after the form returns, so the MODE read next
                // includes changes stored while the form was open.
                ResolvedCxsProvider.UpdateDataCache();

                string nowModeType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MODE", "value"));

                // The view's option is set to the new MODE only when it still equals the value
                // read before the form; when the form changed MODE, the view is left as it is.
                if (View != null && modelTypeForSatus == nowModeType)
                {
                    ((MMHeatx_setup_specif)View).UpdateOptionValue(nowModeType);
                }
            }
            else
            {
                // When sizing is not started, the view's option is set to the MODE value still
                // stored, so the view shows the stored mode again.
                if (View != null)
                {
                    ((MMHeatx_setup_specif)View).UpdateOptionValue(OldModelType);
                }
            }

        }

        #endregion

        #region cmdReconcile
        /// <summary>
        /// Transfers calculated results into shortcut inputs. MAX-FOULING is refused with a
        /// message, and a null or zero HX_UA does nothing. A nonzero HX_UA clears any area spec
        /// (after confirmation) and sets GEOMETRY pressure-drop options to CONSTANT. It then copies
        /// nonzero hot and cold pressures, UA and nonzero U with their units, and switches MODE to
        /// SHORTCUT.
        /// </summary>
        private void cmdReconcile_CommandExecute(object parameter)
		{
            string uaoUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.HX_UA", "uom"));
			double? hxUa = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.HX_UA", "value"));

            string uadUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.U-AVG-U-D", "uom"));
			double? uadUa = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.U-AVG-U-D", "value"));	

			// Holds the AREA value as text; a non-empty string counts as an existing area
			// specification, which triggers the confirmation and the clearing below.
			string exareaUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.AREA", "value"));
			string programMode = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROGRAM_MODE", "value"));
            double? lmtdCorret = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.HX_FMTD", "value"));

			string presHotUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.HOT_PRES", "uom"));
			double? presHotValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.HOT_PRES", "value"));

            string presColdUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.COLD_PRES", "uom"));
			double? presColdValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.COLD_PRES", "value"));

            if (programMode == "MAX-FOULING")
            {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = Properties.Resources.MMHeatx_setup_specif_ViewModel_MaxFouling_Error });
            }
            else
            {
                if (hxUa != null && hxUa != 0)
                {
                    if (exareaUom != null && exareaUom.Length != 0)
                    {
                        var tempMsgBoxArg = new ShowMessageBoxEventArgs { Message = Properties.Resources.MMHeatx_setup_specif_ViewModel_Delete_exchanger_area_spec, Title = Properties.Resources.MMHeatx_setup_specif_ViewModel_Delete_existing_area_spec, MsgBoxButton = System.Windows.MessageBoxButton.OKCancel };
                        ShowMessageBox(tempMsgBoxArg);
                        // Cancel aborts the whole transfer before anything is written; OK
                        // continues, and the area value is cleared further down.
                        if (tempMsgBoxArg.DialogResult == System.Windows.MessageBoxResult.Cancel)
                        {
                            var msgBoxArg = new ShowMessageBoxEventArgs { Message = Properties.Resources.MMHeatx_setup_specif_ViewModel_No_UA_transferred, Title = Properties.Resources.MMHeatx_setup_specif_ViewModel_Delete_existing_area_spec };
                            ShowMessageBox(msgBoxArg);
                            return;
                        }
                    }                    

                    // Both options are read before any write, so the GEOMETRY checks see the
                    // values as they stood when the command started.
                    string hdpOption = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.HDP_OPTION", "value"));
                    string cdpOption = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CDP_OPTION", "value"));                    
                    

                    if (exareaUom != null && exareaUom.Length != 0)
                    {
                        ExpandDataPathAndSet("@main.Input.AREA", "value", null);
                    }

                    if (hdpOption == "GEOMETRY")
                    {
                        ExpandDataPathAndSet("@main.Input.HDP_OPTION", "value", "0", "CONSTANT");
                    }

                    if (cdpOption == "GEOMETRY")
                    {
                        ExpandDataPathAndSet("@main.Input.CDP_OPTION", "value", "0", "CONSTANT");
                    }


                    // A missing or zero output pressure leaves the input pressure as it was, so
                    // zero is never written there.
                    if (presHotValue != null && presHotValue != 0)
                    {
                        ExpandDataPathAndSet("@main.Input.PRES_HOT", "value", presHotUom, presHotValue);
                    }

                    if (presColdValue != null && presColdValue != 0)
                    {
                        ExpandDataPathAndSet("@main.Input.PRES_COLD", "value", presColdUom, presColdValue);
                    }

                    ExpandDataPathAndSet("@main.Input.UA", "value", uaoUom, hxUa);
                    ExpandDataPathAndSet("@main.Input.U_OPTION", "value", "0", "CONSTANT");
                    if (uadUa != null && uadUa != 0)
                    {
                        ExpandDataPathAndSet("@main.Input.U", "value", uadUom, uadUa);
                    }
                    ExpandDataPathAndSet("@main.Input.MODE", "value", "0", "SHORTCUT");
                    // The correction factor is capped at 1: an HX_FMTD output of 1.02 is written
                    // as 1, while 0.85 is written unchanged. A null output fails the comparison
                    // and is written as null.
                    if (lmtdCorret > 1)
                    {
                        lmtdCorret = 1;
                    }

                    ExpandDataPathAndSet("@main.Input.LMTD_CORRECT", "value", "0", lmtdCorret);
                    // Once the inputs are switched to SHORTCUT, the EDR browser form for this
                    // block is closed, as ModeSelection also does when SHORTCUT is chosen.
                    CloseEDRBrowserScreen();                    
                 }
            }
            
		}

        private void CloseEDRBrowserScreen()
        {
            // Passes this block's expanded path along with the EDRBrowser form name, the same path
            // used to open that form in ConverttoGeometry.
            CloseSpecifiedForm("EDRBrowser", null, null, ExpandDataPath("@main"));
        }
        #endregion

        #region cmdCopyArea
        private ICommand _cmdCopyArea_Command;
		/// <summary>Gets the cmdCopyArea_Command command</summary>
		public ICommand cmdCopyArea_Command
		{
			get
			{
				if (_cmdCopyArea_Command == null)
				{
					_cmdCopyArea_Command = new CxvDelegateCommand<object>(cmdCopyArea_CommandExecute);
				}
				return _cmdCopyArea_Command;
			}
		}

		/// <summary>
		/// Asks for confirmation first. Cancel shows a no-change message and returns; OK copies the
		/// calculated area HX_AREAC2, with its unit, into Input.AREA. The button is enabled only
		/// when that output exists and CCAREA is 1.
		/// </summary>
		private void cmdCopyArea_CommandExecute(object parameter)
		{
            var msgBoxArg = new ShowMessageBoxEventArgs{ Message = string.Format(WpfPfsDialogsResources.MMHeatx_setup_specif_CopyArea, TormedorResources.MMHeatx_setup_specif_MMF_Content14), Title = WpfPfsDialogsResources.Warning, MsgBoxButton = System.Windows.MessageBoxButton.OKCancel };
            ShowMessageBox(msgBoxArg);
            if (msgBoxArg.DialogResult == System.Windows.MessageBoxResult.Cancel)
            {
                var msgBoxCancelArg = new ShowMessageBoxEventArgs { Message = WpfPfsDialogsResources.NoChangedValues, Title = WpfPfsDialogsResources.Message };
                ShowMessageBox(msgBoxCancelArg);
                return;
            }

            var calArea = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.HX_AREAC2", "value"));
            var calAreaUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.HX_AREAC2", "uom"));

            // The value is written as the text read from the output, not converted to a number,
            // and its unit travels with it, so Input.AREA keeps the output's unit.
            ExpandDataPathAndSet("@main.Input.AREA", "value", calAreaUnit.ToString(), calArea);
		}
        #endregion

        #region cmdSizeExchanger_var1
		/// <summary>
		/// The dialog starts from the stored TEMPL_FILE. On OK, the chosen template goes through
		/// ExecuteCommand, which derives caption and model type from MODE and calls ExecuteSize
		/// without an application mode.
		/// </summary>
		private void SizeExchangerCommand_Execute(object args)
		{
            var SizeExchanger = new SizeExchanger(CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.TEMPL_FILE", "value")));
            bool? Dialogresult = SizeExchanger.ShowDialog();
            if (Dialogresult == true)
            {
                string fileName = SizeExchanger.TemplateFileName;
                ExecuteCommand(fileName);
            }
		}
        #endregion

		#region cmdGeometry_var1
		/// <summary>
		/// GetModelType is called only for modelName, the current MODE value, which is passed on as
		/// the mode. fromActivation is false here, so MODE and SIZE_TEMPL are not rewritten before
		/// the geometry step.
		/// </summary>
		private void SpecifyGeometryCommand_Execute(object args)
		{
            string TemplateFilePath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.INPUT_FILE", "value"));
            string type = "";
            string modelType = "";
            string modelName = "";

            GetModelType(ref type, ref modelType, ref modelName);

            var SpecifyGeometry = new SpecifyGeometry(TemplateFilePath);
            bool? Dialogresult = SpecifyGeometry.ShowDialog();
            if (Dialogresult == true)
            {
                string fileName = SpecifyGeometry.TemplateFileName;
                // True means the chosen file is an EDR file to import: ConverttoGeometry then
                // skips the EnableHxSize check, stores the file in INPUT_FILE and sets
                // PROGRAM_MODE to SIMULATION.
                var importFlag = SpecifyGeometry.IsImportEDRFile;

                ConverttoGeometry(fileName, importFlag, modelName, false);
            }
		}
        #endregion

        #region cmdResults_var1
        /// <summary>
        /// Opens the results form that matches MODE by building a form path from the block path and
        /// publishing a display event.
        /// </summary>
        private void ViewResultsCommand_Execute(object args)
		{
            string modeType = ExpandDataPath("@main.Input.MODE");
            string modelName = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(modeType, "value", null));
            string forThermalRes = "";

            // SHORTCUT, DETAILED, ACOL-RIG and APLE-RIG each have their own results form. Every
            // other mode, including TASCPLUS-RIG, KETTLE, THERMOSIPHON and an empty value, falls
            // to the Shell&Tube results form.
            if (modelName == "SHORTCUT")
            { forThermalRes = ".!Thermal Results"; }
            else if (modelName == "DETAILED")
            { forThermalRes = ".!Geometry Results"; }
            else if (modelName == "ACOL-RIG")
            { forThermalRes = ".!EDR AirCooled Results"; }
            else if (modelName == "APLE-RIG")
            { forThermalRes = ".!EDR Plate Results"; }
            else
            { forThermalRes = ".!EDR Shell&Tube Results"; }
            string Path = ExpandDataPath("@main");

            // For Data.Blocks.H-11, removing "Data." and cutting at "Blocks" gives Blocks.H-11,
            // and Top.appModelV8.Blocks.H-11 is cut to the same. Only a path without "Blocks"
            // keeps its remainder after dropping "Top.appModelV8.".
            if (Path.Contains("Blocks"))
            {
                Path = Path.Replace("Data.", "");
                Path = Path.Substring(Path.IndexOf("Blocks"));
            }
            else
            {
                Path = Path.Replace("Top.appModelV8.", "");
            }
            // Substring(2) drops the leading ".!", so for a SHORTCUT block the example becomes
            // Blocks.H-11.Thermal Results.
            Path = Path + "." + forThermalRes.Substring(2);
            var displayArgs = new DisplayOrReDisplayFormEventArgs
            {
                Path = Path,
                TabName = null,
                UseNewTab = false
            };
            // Publishes on the aggregator of UnityContainer itself, not on the one two levels up
            // that is used for the exchanger events.
            UnityContainer.Resolve<IEventAggregator>().GetEvent<DisplayOrReDisplayFormEvent>().Publish(displayArgs);
        }
        #endregion

        #region pops dialog

        /// <summary>
        /// Names of assemblies that currentDomain_AssemblyResolve could not supply; later requests
        /// for them return null at once. The list is per instance and only grows.
        /// </summary>
        private System.Collections.Generic.List<string> _alreadyTried = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Sizing entry from the size dialog: caption and model type come from the current MODE. No
        /// application mode is passed, so ExecuteSize sends an empty MODETypeAplus.
        /// </summary>
        private void ExecuteCommand(string fileName)
        {
            string type = "";
            string modelType = "";
            string modelName = "";
            GetModelType(ref type, ref modelType, ref modelName);
            ExecuteSize(type, modelType, fileName);
        }

        /// <summary>
        /// Fills the three outputs from the stored MODE: modelName is the raw MODE value, and type
        /// and modelType are set only for the five rigorous modes. For any other mode, such as
        /// SHORTCUT, both stay empty, so ExecuteSize uses the block id as caption and an empty
        /// MODEL. Comparisons are case-sensitive, and the captions are literal English, unlike the
        /// resource texts in OnExchangerSize.
        /// </summary>
        private void GetModelType(ref string type, ref string modelType, ref string modelName)
        {
            string modeType = ExpandDataPath("@main.Input.MODE");
            modelName = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(modeType, "value", null));

            string modelNotation = ExpandDataPath("@main").Replace("Top.appModelV8.Blocks.", string.Empty).Replace("Data.Blocks.", string.Empty);
            if (modelName == "TASCPLUS-RIG" || modelName == "KETTLE" || modelName == "THERMOSIPHON")
            {
                type = string.Format("Size Shell&Tube ({0})", modelNotation);
                modelType = "Tasc";
            }
            else if (modelName == "ACOL-RIG")
            {
                type = string.Format("Size AirCooled ({0})", modelNotation);
                modelType = "Acol";
            }
            else if (modelName == "APLE-RIG")
            {
                type = string.Format("Size Plate ({0})", modelNotation);
                modelType = "Aple";
            }
        }
        #endregion

		#region detail prompts
		/// <summary>Identifies the DetailedOptionUsed CXV property</summary>
		public static readonly CxvPropertyDeclaration DetailedOptionUsed_Property = CxvPropertyDeclaration.Register(
		"DetailedOptionUsed",
		typeof(MMHeatx_setup_specif_ViewModel),
		new CxvBooleanProperty
		{
			DataPath = "@main.CC Nodes.DETAIL",
			TrueValue = "1",
			FalseValue = "0"
		});

		/// <summary>Identifies the DetailedOptionPrompt CXV property</summary>
		public static readonly CxvPropertyDeclaration DetailedOptionPrompt_Property = CxvPropertyDeclaration.Register(
					"DetailedOptionPrompt",
					typeof(MMHeatx_setup_specif_ViewModel),
					new CxvParameterProperty
					{
						Parameter = "p_DetailedOptionPrompt"
					});

		/// <summary>Gets the DetailedOptionUsed data property</summary>
		public object DetailedOptionUsed
		{
			get
			{
				return GetValue(DetailedOptionUsed_Property);
			}
		}
		/// <summary>Gets the DetailedOptionPrompt data property</summary>
		public object DetailedOptionPrompt
		{
			get
			{
				return GetValue(DetailedOptionPrompt_Property);
			}
		}

		/// <summary>
		/// Allows applications to process notifications of the data changes on the sub-properties of data properties of the block.
		/// </summary>
		/// <param name="pd">The property declaration that identifies the data property whose subproperty has changed.</param>
		/// <param name="subPropertyName">The subpropery name that has changed.</param>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Only a change to the Value sub-property of DetailedOptionUsed refreshes the prompt;
			// the base call runs for every change.
			if (pd.Name == "DetailedOptionUsed" && subPropertyName == "Value")
			{
				UpdatePrompt();
			}

			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
		/// <summary>
		/// When the DETAIL node is true, the prompt parameter is cleared. When it is false or has
		/// no value, the parameter takes the DETAIL node's description, so the prompt text comes
		/// from the data, not from resources.
		/// </summary>
		private void UpdatePrompt()
		{
			var data = DetailedOptionUsed as CxvBooleanPropertyData;

			if (data.Value.HasValue && data.Value.Value)
			{
				ResolveUpdateParameter("p_DetailedOptionPrompt", ""); 
			}
			else
			{
				ResolveUpdateParameter("p_DetailedOptionPrompt", ExpandDataPathAndGet("@main.CC Nodes.DETAIL", "description")); 
			}
		}
        #endregion

        /// <summary>
        /// Takes a requested MODE and returns the value the view should keep: the old MODE when the
        /// conversion dialog is cancelled, otherwise an empty string. The dialog appears only when
        /// INPUT_FILE is empty or names a missing file, the selection differs from the stored MODE
        /// ignoring case, and the selection is not SHORTCUT.
        /// </summary>
        public string ModeSelection(string NewSelection)
        {
            // UpdateDataCache of ResolvedCxsProvider will store ModeType DataChanges
            ResolvedCxsProvider.UpdateDataCache();

            // Read after the cache refresh; it is returned unchanged when the conversion dialog is
            // cancelled.
            string OldValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MODE", "value"));

            string filePath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.INPUT_FILE", "value"));
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                if (OldValue.ToUpper() != NewSelection.ToUpper() && NewSelection.ToUpper() != "SHORTCUT")
                {
                    short exchangerType = 0;
                    // Maps the selection to the dialog's exchanger type: TASCPLUS-RIG 1, KETTLE 2,
                    // THERMOSIPHON 3, ACOL-RIG 4, APLE-RIG 5. DETAILED or any other value passes
                    // 0. For example, switching from SHORTCUT to KETTLE with no input file opens
                    // the dialog with 2.
                    if (NewSelection.ToUpper() == "TASCPLUS-RIG")
                    { exchangerType = 1; }
                    else if (NewSelection.ToUpper() == "KETTLE")
                    { exchangerType = 2; }
                    else if (NewSelection.ToUpper() == "THERMOSIPHON")
                    { exchangerType = 3; }
                    else if (NewSelection.ToUpper() == "ACOL-RIG")
                    { exchangerType = 4; }
                    else if (NewSelection.ToUpper() == "APLE-RIG")
                    { exchangerType = 5; }

                    EdrConvertRigorous dlg = new EdrConvertRigorous(exchangerType);

                    var returnflag = dlg.ShowDialog();
                    if (returnflag == true)
                    {
                        // Convert reads the exchanger type the dialog returns, not NewSelection,
                        // so the dialog's final choice decides the mode that is set.
                        Convert(dlg);
                        return string.Empty;
                    }
                    else
                    {
                        return OldValue;
                    }
                }                
            }

            // This check is case-sensitive, unlike the upper-cased comparisons above, and it also
            // runs when an input file exists.
            if (string.Equals(NewSelection, "SHORTCUT"))
            {//Close EDR browser form, 
                CloseEDRBrowserScreen();
            }

            return string.Empty;
        }

        /// <summary>
        /// From Detail to EDR, Convert.Click 
        /// </summary>
        /// <param name="dlg"></param>
        private void Convert(EdrConvertRigorous dlg)
        {
            // Turns the dialog's exchanger type into a MODE value, caption and model type, then
            // either converts to geometry (method 2) or starts sizing. A type outside 1 to 5
            // leaves the mode empty and the caption null, so sizing would use the block id as
            // caption.
            int exchangerType = dlg.SelectedExchangerType;

            string modeType = string.Empty;
            object modelName = null;
            string modelType = string.Empty;
            string modelNotation = ExpandDataPath("@main").Replace("Top.appModelV8.Blocks.", string.Empty).Replace("Data.Blocks.", string.Empty);

            if (exchangerType == 1)
            {
                modeType = "TASCPLUS-RIG";
                modelName = Properties.Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Shell_Tube;
                modelType = "Tasc";
            }
            else if (exchangerType == 2)
            {
                modeType = "KETTLE";
                modelName = Properties.Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Shell_Tube;
                modelType = "Tasc";
            }
            else if (exchangerType == 3)
            {
                modeType = "THERMOSIPHON";
                modelName = Properties.Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Shell_Tube;
                modelType = "Tasc";
            }
            else if (exchangerType == 4)
            {
                modeType = "ACOL-RIG";
                modelName = Properties.Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_AirCooled;
                modelType = "Acol";

            }
            else if (exchangerType == 5)
            {
                modeType = "APLE-RIG";
                modelName = "Size Plate";
                modelType = "Aple";
            }
            if (!string.IsNullOrWhiteSpace(modelName as string))
            {
                modelName = string.Format("{0} ({1})", modelName, modelNotation);
            }
            string EdrFileName = dlg.EdrFileName;
            string tempFilename = "";

            var convertMethod = dlg.SelectedConvertMethod;
            var isSizeTempl = dlg.IsSizeInterativelyUsingTemplate;

            var importFlag = dlg.IsImportEDRFile;

            // Method 2 converts with fromActivation true, so MODE is set to modeType first. Any
            // other method starts sizing, with a template file only when the dialog asks for
            // sizing with a template, and an empty template path otherwise.
            if (convertMethod == 2)
            { // convert to Specify Geometry
                ConverttoGeometry(EdrFileName, importFlag, modeType, true);
            }
            else
            { // convert to Size Rigorous
                if (isSizeTempl)
                    tempFilename = dlg.TemplateFileName;

                ExecuteSize(modelName, modelType, tempFilename, modeType);
            }
        }

		#region Convert to Specify EDR geometry
		/// <summary>
		/// edrFile means filename is an EDR file to import. Non-imports must first pass
		/// CanSpecifyGeometry, and fromActivation also writes strMode into MODE and stops if that
		/// fails. An import then only stores the file and sets SIMULATION; otherwise an EDR file is
		/// created when none exists and the EDR Browser form for the block is shown.
		/// </summary>
		private void ConverttoGeometry(string filename, bool edrFile, string strMode, bool fromActivation) 
		{

            if (!edrFile && !CanSpecifyGeometry())
            { return; }

			if (fromActivation)
			{
                // SIZE_TEMPL is YES only while MODE is written and goes back to NO whatever the
                // write returned, so the flag is NO again before the method can return early.
                ExpandDataPathAndSet("@main.Input.SIZE_TEMPL", "value", "YES");

			    // BatchSet on the full path returns whether the MODE write succeeded; a false
			    // result stops the method before any file or form work.
			    bool result = ResolvedCxsProvider.BatchSet(ExpandDataPath("@main") + ".Input.MODE", "value", null, strMode);
                ExpandDataPathAndSet("@main.Input.SIZE_TEMPL", "value", "NO");
                if (!result)
                { return;}
			}

            if (edrFile)
            {
                ExpandDataPathAndSet("@main.Input.INPUT_FILE", "value", filename);
                ExpandDataPathAndSet("@main.Input.PROGRAM_MODE", "value", "SIMULATION");
                return;
            }

            string forThermalRes = ".!EDR Browser";

            string Path = ExpandDataPath("@main");

            if (Path.Contains("Blocks"))
            {
                Path = Path.Replace("Data.", "");
                Path = Path.Substring(Path.IndexOf("Blocks"));
            }
            else
            {
                Path = Path.Replace("Top.appModelV8.", "");
            }
            // Same path building as the results command: Blocks.H-11 becomes Blocks.H-11.EDR
            // Browser.
            Path = Path + "." + forThermalRes.Substring(2);

            // Create EDR files first
            if (string.IsNullOrEmpty(filename))
            {
                // An empty filename falls back to the stored INPUT_FILE. When that is also empty
                // or the file is missing, a new EDR file is created before the browser opens.
                filename = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.INPUT_FILE", "value"));
            }
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
            {
                // CreateEDRFile replaces the input path passed here with the one
                // SizingHelper.createEDRFile returns.
                CreateEDRFile(ExpandDataPath("@main"), "", strMode);
            }

            var displayArgs = new DisplayOrReDisplayFormEventArgs
            {
                Path = Path,
                TabName = null,
                UseNewTab = false
            };

            UnityContainer.Resolve<IEventAggregator>().GetEvent<DisplayOrReDisplayFormEvent>().Publish(displayArgs);
		}

		/// <summary>
		/// Create EDR template File
		/// </summary>
		/// <param name="basePath">For example: Top.appModelV8.Blocks.H-11 or Data.Blocks.H-11 </param>
		private void CreateEDRFile(string basePath, string inputfilePath, string mode)
		{
            // Acts only for this view's own block; ConverttoGeometry passes
            // ExpandDataPath("@main"), so that call always passes the check.
            if (basePath != ExpandDataPath("@main")) { return; }

			if (_cxsCase == null)
			{ _cxsCase = UnityContainer.Resolve<CxsCase>(); }

            string workingDir = _cxsCase.CaseWorkingDirectory;

			// createEDRFile supplies the file path and may change workingDir through the ref
			// argument; that directory is later passed to ImportPFS. An empty result or an empty
			// mode skips everything, including the INPUT_FILE update.
			inputfilePath = SizingHelper.createEDRFile(_cxsCase, basePath, ref workingDir);

			if (!string.IsNullOrEmpty(inputfilePath) && !string.IsNullOrEmpty(mode))
			{
				string modelType = string.Empty;
				string modeKeyName = string.Empty;

                // The mode decides the model type and the key written through setATVar: the Tasc
                // family uses TascProgMode, ACOL-RIG uses AcolProgMode and APLE-RIG uses
                // PlateProgMode. Any other mode leaves both empty and still continues.
                if (mode == "TASCPLUS-RIG" || mode == "KETTLE" || mode == "THERMOSIPHON")
                {
                    modelType = "Tasc";
                    modeKeyName = "TascProgMode";
                }
                else if (mode == "ACOL-RIG")
                {
                    modelType = "Acol";
                    modeKeyName = "AcolProgMode";
                }
                else if (mode == "APLE-RIG")
                {
                    modelType = "Aple";
                    modeKeyName = "PlateProgMode";
                }

                IAplusJALDEVIKWrapper AplusJALDEVIK = UnityContainer.Resolve<IAplusJALDEVIKWrapper>();
                _myJALDEVIK = AplusJALDEVIK.JALDEVIKApp;

                // Without an application object, the method returns before INPUT_FILE is written,
                // so the created file is not recorded.
                if (_myJALDEVIK == null)
                {
                    return;
                }
                else
                {
                    _jaldevikType = AplusJALDEVIK.ComType; 
                    try
                    {
                        if (_objATVApp == null)
                        {
                            // CreateAppObject runs only when no object exists yet, so later calls
                            // reuse the object made for the first input file and model type. A
                            // failure clears it, reports the message and stops before the import.
                            _objATVApp = _jaldevikType.InvokeMember("CreateAppObject", System.Reflection.BindingFlags.InvokeMethod, null, _myJALDEVIK, new object[] { inputfilePath, modelType });
                        }
                       
                    }
                    catch (System.Exception ex)
                    {
                        _objATVApp = null;
                        ShowMessageBox(new ShowMessageBoxEventArgs {Message = "Error: " + ex.Message,Title = GetProductI18nName() + "-CreateAppObject " });
                        return;
                    }
                    // The resolve handler is attached only for ImportPFS and removed right after.
                    // Because the catch below reports and swallows errors, the removal also runs
                    // when ImportPFS fails.
                    AppDomain.CurrentDomain.AssemblyResolve += currentDomain_AssemblyResolve;
                    try
                    {
                        // GetIHapp's result is passed unchanged to ImportPFS, together with the
                        // file, working directory, model type and mode.
                        object hAppObj = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GetIHapp");
                        _jaldevikType.InvokeMember("ImportPFS",
                                    System.Reflection.BindingFlags.InvokeMethod, null, _myJALDEVIK,
                                    new object[] { inputfilePath, workingDir, modelType, hAppObj, mode });
                    }
                    catch (System.Exception ex)
                    {
                        ShowMessageBox(new ShowMessageBoxEventArgs {Message = "Error: " + ex.Message,Title = GetProductI18nName() + "-ImportPFS " });
                    }
                    AppDomain.CurrentDomain.AssemblyResolve -= currentDomain_AssemblyResolve;
                    #region call flash to get (vnew)
                    object vnew = null;
                    if (_objATVApp != null)
                    {
                        try
                        {
                            // setATVar and passSpecToEDR run only when an app object exists; an
                            // exception from either is shown, and the file export below still
                            // runs.
                            SizingHelper.setATVar(_objATVApp, ref vnew, modeKeyName, "3");
                            SizingHelper.passSpecToEDR(_objATVApp, this, mode);
                        }
                        catch (System.Exception ex)
                        {
                            ShowMessageBox(new ShowMessageBoxEventArgs {Message = "Error: " + ex.Message,Title = GetProductI18nName() + "-setATVariables " });
                        }
                    }
                    #endregion
                    // dispose objects
                    if (vnew != null)
                    {
                        vnew = null;
                    }
                    // FileExport uses the input file as both source and target and sits outside
                    // any try, so its exceptions reach the caller.
                    _jaldevikType.InvokeMember("FileExport",
                                System.Reflection.BindingFlags.InvokeMethod, null, _myJALDEVIK,
                                new object[] { inputfilePath, inputfilePath });
                }                

                // a file inside the case working directory is stored by its name only
                string inputFileValue = inputfilePath;
                string caseDirectory = _cxsCase.CaseWorkingDirectory;
                // For a working directory D:\Cases and an input file D:\Cases\H-11.edr, the
                // comparison matches ignoring case, and INPUT_FILE receives H-11.edr. A file in
                // any other folder is stored with its full path.
                string shortFileName = inputfilePath.Substring(inputfilePath.LastIndexOf("\\") + 1);
                string caseFilePath = caseDirectory + "\\" + shortFileName;
                if (inputfilePath.Equals(caseFilePath, StringComparison.InvariantCultureIgnoreCase))
                {
                    inputFileValue = shortFileName;
                }
				ExpandDataPathAndSet("@main.Input.INPUT_FILE", "value", inputFileValue);
			}
		}

        /// <summary>
        /// Handles the AssemblyResolve event of the CurrentDomain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The <see cref="ResolveEventArgs"/> instance containing the event data.</param>
        /// <returns></returns>
        private Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Resolution order: names that failed before return null; an assembly already loaded
            // with the exact full name is returned. Otherwise only simple names that contain ATV
            // or EDR (case-sensitive), or equal WpfToolkit (any case), are loaded from the folder
            // of _jaldevikType's assembly.
            if (_alreadyTried.Contains(args.Name))
            {
                return null;
            }

            var asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(x => x.FullName == args.Name);
            if (asm != null)
            {
                return asm;
            }
            // The simple name is the text before the first comma; for example, "EDRSample,
            // Culture=neutral" gives EDRSample and the candidate file EDRSample.dll in that
            // folder.
            string detailAssemblyName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name;
            if (!string.IsNullOrEmpty(detailAssemblyName))
            {
                if (detailAssemblyName.Contains("ATV") || detailAssemblyName.Contains("EDR") || detailAssemblyName.Equals("WpfToolkit", StringComparison.OrdinalIgnoreCase))
                {
                    string assemblyPath = Path.GetDirectoryName(_jaldevikType.Assembly.Location) + "\\" + detailAssemblyName + ".dll";
                    if (File.Exists(assemblyPath))
                    {
                        try
                        {
                            // A FileNotFoundException from LoadFrom is swallowed and the name
                            // recorded as failed; a successful load returns without recording.
                            // Other exceptions are not caught.
                            return Assembly.LoadFrom(assemblyPath);
                        }
                        catch (FileNotFoundException)
                        { }
                    }
                }
            }
            // Names get here when there is no loaded match, no candidate file, or a
            // FileNotFoundException; recording them stops repeated probing for the same name.
            _alreadyTried.Add(args.Name);
            return null;
        }

        #endregion

        /// <summary>
        /// Runs the same EnableHxSize check as ExecuteSize, with geometry-specific texts for code 5
        /// and -1 and a fixed title. Returns false for any positive code or a Cancel, and true for
        /// zero, a non-integer result or OK.
        /// </summary>
        private bool CanSpecifyGeometry()
        {                      
            if (_cxsCase == null)
            { _cxsCase = UnityContainer.Resolve<CxsCase>(); }

            object actionresult = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "EnableHxSize");
            bool ContinueFlag = true;
            string MessageBoxTitle = GetProductI18nName() + " - " + TormedorResources.EDRSpecifyExchangerGeometry;

            if (actionresult as int? > 0)
            {
                string eMessage;

                switch (actionresult as int?)
                {
                    case 1:
                    case 3:
                        eMessage = TormedorResources.FailStartEDR;
                        break;
                    case 2:
                        eMessage = string.Format(TormedorResources.BadEDRVersion, _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "JaldevikAPver").ToString());
                        break;
                    case 4:
                        eMessage = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Noresults;
                        break;
                    case 5:
                        eMessage = TormedorResources.MMHeatx_setup_specif_SpecifyGeometry_Ineo;
                        break;
                    default:
                        eMessage = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Errorcheck;
                        break;
                }

                ShowMessageBox(new ShowMessageBoxEventArgs { Message = eMessage, Title = MessageBoxTitle });
                ContinueFlag = false;
            }
            else if (actionresult as int? < 0)
            {
                string eMessage = "";
                if ((int)(actionresult as int?) == -1)
                { eMessage = TormedorResources.MMHeatx_setup_specif_SpecifyGeometry_Inputchanged; }

                var messageBoxArg = new ShowMessageBoxEventArgs { Title = MessageBoxTitle, MsgBoxButton = System.Windows.MessageBoxButton.OKCancel };
                messageBoxArg.Message = eMessage;
                ShowMessageBox(messageBoxArg);
                if (messageBoxArg.DialogResult == System.Windows.MessageBoxResult.Cancel)
                {
                    ContinueFlag = false;
                }
            }
            
            return ContinueFlag;
        }

		/// <summary>
		/// Decides whether this instance handles a block event. It returns false when both
		/// UnityContainer and _cxsCase are null, when the event's path differs from this block's
		/// path, or when another instance is first in the registry. Otherwise it returns true,
		/// including when the block has no registry entry.
		/// </summary>
		private bool isOnlyEvent(string pathFrom)
		{
			if (UnityContainer == null && _cxsCase == null)
			{
				return false;
			}

			var resourcePath = ExpandDataPath("@main");
			if (resourcePath.CompareTo(pathFrom) != 0)
			{
				return false;
			}

			// For views A then B of the same block, the list is [A, B]: A handles events and B
			// returns false. After A closes, the list is [B] and B takes over.
			if (exchangerEventHandlers.ContainsKey(resourcePath) &&
					exchangerEventHandlers[resourcePath] != null &&
					exchangerEventHandlers[resourcePath].Count > 0 &&
					exchangerEventHandlers[resourcePath][0] != this)
			{
				return false;
			}

			return true;
		}
	}
}
