/*
 * View model for a tab page that exposes read-only settings from the block's Input data, plus a
 * close command. Each setting is declared once per type through CxvPropertyDeclaration.Register.
 * The declaration carries a data path under @main.Input, and the instance getter reads it back
 * through GetValue. Most declarations bind one variable directly. Two are multi-map declarations
 * that tie combo-box options to fixed string values of a single variable. The class declares no
 * setters, so any writing of these values is left to the base class and the registered
 * declarations.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr;

using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_DB_Newton_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the close command; it stays null until the command is first requested.
		/// </summary>
		private ICommand _cmdClose_Command;
		public ICommand cmdClose_Command
		{
			get
			{
				// Creates the command lazily on first access. Later reads return the same
				// instance, so every binding shares one command object.
				if (_cmdClose_Command == null)	_cmdClose_Command = new CxvDelegateCommand<Object>(cmdClose_CommandExecute);
				return _cmdClose_Command;
			}
		}
		/// <summary>
		/// The registered name matches the property name below, and the declaration links it to the
		/// FLOW_DXUB input. The remaining simple properties follow the same pattern with their own
		/// Input paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMaxFloStep_flowdxub_Property = CxvPropertyDeclaration.Register("lbtuMaxFloStep_flowdxub", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.FLOW_DXUB" });
		public object lbtuMaxFloStep_flowdxub
		{
			get { return GetValue(lbtuMaxFloStep_flowdxub_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuUB_flowub_Property = CxvPropertyDeclaration.Register("lbtuUB_flowub", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.FLOW_UB" });
		public object lbtuUB_flowub
		{
			get { return GetValue(lbtuUB_flowub_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuLB_flowlb_Property = CxvPropertyDeclaration.Register("lbtuLB_flowlb", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.FLOW_LB" });
		public object lbtuLB_flowlb
		{
			get { return GetValue(lbtuLB_flowlb_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuExtdxub_extentdxub_Property = CxvPropertyDeclaration.Register("lbtuExtdxub_extentdxub", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.EXTENT_DXUB" });
		public object lbtuExtdxub_extentdxub
		{
			get { return GetValue(lbtuExtdxub_extentdxub_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuExtlb_extentlb_Property = CxvPropertyDeclaration.Register("lbtuExtlb_extentlb", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.EXTENT_LB" });
		public object lbtuExtlb_extentlb
		{
			get { return GetValue(lbtuExtlb_extentlb_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuExtub_extentub_Property = CxvPropertyDeclaration.Register("lbtuExtub_extentub", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.EXTENT_UB" });
		public object lbtuExtub_extentub
		{
			get { return GetValue(lbtuExtub_extentub_Property); }
		}

		public static readonly CxvPropertyDeclaration spnMaxBound_maxbound_Property = CxvPropertyDeclaration.Register("spnMaxBound_maxbound", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.MAX_BOUND" });
		public object spnMaxBound_maxbound
		{
			get { return GetValue(spnMaxBound_maxbound_Property); }
		}

		public static readonly CxvPropertyDeclaration spnMaxDiverge_maxdiverge_Property = CxvPropertyDeclaration.Register("spnMaxDiverge_maxdiverge", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.MAX_DIVERGE" });
		public object spnMaxDiverge_maxdiverge
		{
			get { return GetValue(spnMaxDiverge_maxdiverge_Property); }
		}

		public static readonly CxvPropertyDeclaration cboStabStrat_MultiMap_Property = CxvPropertyDeclaration.Register("cboStabStrat_MultiMap", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
				{
					new CxvMultiMapVariable{  Name = "cboStabStrat_StabStrat", DataPath = @"@main.Input.STAB_STRAT", },
				},
			Options = 
				{
					new CxvMultiMapOption{ Display = @"Dogleg", DisplayResourceKey = "MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Dogleg", Value = "cboStabStrat_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue{ Variable = "cboStabStrat_StabStrat", Value = "DOGLEG" },
						}
					},
					new CxvMultiMapOption{ Display = @"Line-Search", DisplayResourceKey = "MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Line_Search", Value = "cboStabStrat_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue{ Variable = "cboStabStrat_StabStrat", Value = "LINE-SEARCH" },
						}
					},
				}
		});

		public object cboStabStrat_MultiMap
		{
			get { return GetValue(cboStabStrat_MultiMap_Property); }
		}

		/// <summary>
		/// Bound to the DOGLEG_ITERS input.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnDoglegIt_doglegit_Property = CxvPropertyDeclaration.Register("spnDoglegIt_doglegit", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.DOGLEG_ITERS" });
		public object spnDoglegIt_doglegit
		{
			get { return GetValue(spnDoglegIt_doglegit_Property); }
		}

		public static readonly CxvPropertyDeclaration cboJacMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboJacMeth_MultiMap", typeof(MMRCSTR_DB_Newton_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
				{
					new CxvMultiMapVariable{  Name = "cboJacMeth_jacmethod", DataPath = @"@main.Input.JAC_METHOD", },
				},
			Options = 
				{
					new CxvMultiMapOption{ Display = @"External", DisplayResourceKey = "MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_External", Value = "cboJacMeth_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue{ Variable = "cboJacMeth_jacmethod", Value = "EXTERNAL" },
						}
					},
					new CxvMultiMapOption{ Display = @"Schubert", DisplayResourceKey = "MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Schubert", Value = "cboJacMeth_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue{ Variable = "cboJacMeth_jacmethod", Value = "SCHUBERT" },
						}
					},
				}
		});

		public object cboJacMeth_MultiMap
		{
			get { return GetValue(cboJacMeth_MultiMap_Property); }
		}

	
		/// <summary>
		/// Target of cmdClose_Command; it ignores the parameter and closes the form through the
		/// base class.
		/// </summary>
		private void cmdClose_CommandExecute(Object parameter)
		{
			CloseForm(); 
		}
	}
}
