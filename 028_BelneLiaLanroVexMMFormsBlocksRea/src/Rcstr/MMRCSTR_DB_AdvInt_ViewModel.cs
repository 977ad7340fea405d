/*
 * Backs a tab page by registering read-only properties whose values come from data paths under
 * @main.Input. Each property pairs a static CxvPropertyDeclaration, registered against this type
 * with a variable, boolean or multi-map descriptor, with an instance getter that reads it through
 * GetValue. In every case the name string passed to Register matches the C# property name. A close
 * command, built lazily, routes to CloseForm.
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_DB_AdvInt_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the close command; stays null until cmdClose_Command is first read.
		/// </summary>
		private ICommand _cmdClose_Command;

		public ICommand cmdClose_Command
		{
			get
			{
				// Created on first read and reused afterward, so every later read returns the same
				// command instance.
				if (_cmdClose_Command == null)
				{
					// Wraps cmdClose_CommandExecute as the action; the command parameter is passed
					// through but not used.
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}

		public static readonly CxvPropertyDeclaration lbtuRampT_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuRampT_var1",
			typeof(MMRCSTR_DB_AdvInt_ViewModel),
			new CxvVariableProperty
			{
				DataPath = @"@main.Input.RAMP_TIME",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath =  @"@main.CC Nodes.RAMP"
				}
			});

		/// <summary>
		/// Read-only in C#: the value comes from GetValue with the declaration above and is not
		/// held in a field of this class.
		/// </summary>
		public object lbtuRampT_var1
		{
			get { return GetValue(lbtuRampT_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuMaxStepsize_maxstepsize_Property =
			CxvPropertyDeclaration.Register("lbtuMaxStepsize_maxstepsize", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvVariableProperty
				{
					DataPath = @"@main.Input.MAX_STEPSIZE"
				});

		public object lbtuMaxStepsize_maxstepsize
		{
			get { return GetValue(lbtuMaxStepsize_maxstepsize_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuHinit_hinit_Property =
			CxvPropertyDeclaration.Register("lbtuHinit_hinit", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvVariableProperty
				{
					DataPath = @"@main.Input.HINIT"
				});

		public object lbtuHinit_hinit
		{
			get { return GetValue(lbtuHinit_hinit_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuIntTol_inttol_Property =
			CxvPropertyDeclaration.Register("lbtuIntTol_inttol", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvVariableProperty
				{
					DataPath = @"@main.Input.INT_TOL"
				});

		public object lbtuIntTol_inttol
		{
			get { return GetValue(lbtuIntTol_inttol_Property); }
		}

		public static readonly CxvPropertyDeclaration spnMaxNstep_maxnstep_Property =
			CxvPropertyDeclaration.Register("spnMaxNstep_maxnstep", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvVariableProperty
				{
					DataPath = @"@main.Input.MAX_NSTEP"
				});

		public object spnMaxNstep_maxnstep
		{
			get { return GetValue(spnMaxNstep_maxnstep_Property); }
		}

		/// <summary>
		/// Boolean mapping for RAMPING: true is stored as the string YES and false as NO, with
		/// false as the declared default. This flag and the RAMP_TIME enable test use different
		/// paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkRamping_ramping_Property =
			CxvPropertyDeclaration.Register("chkRamping_ramping", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvBooleanProperty
				{
					DataPath = @"@main.Input.RAMPING",
					TrueValue = @"YES",
					FalseValue = @"NO",
					DefaultValue = false
				});

		public object chkRamping_ramping
		{
			get { return GetValue(chkRamping_ramping_Property); }
		}

		/// <summary>
		/// Same YES/NO mapping and false default as the ramping flag, applied to NONNEG.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkNonneg_nonneg_Property =
			CxvPropertyDeclaration.Register("chkNonneg_nonneg", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvBooleanProperty
				{
					DataPath = @"@main.Input.NONNEG",
					TrueValue = @"YES",
					FalseValue = @"NO",
					DefaultValue = false
				});

		public object chkNonneg_nonneg
		{
			get { return GetValue(chkNonneg_nonneg_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuCutoff_cutoff_Property =
			CxvPropertyDeclaration.Register("lbtuCutoff_cutoff", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvVariableProperty
				{
					DataPath = @"@main.Input.CUTOFF"
				});

		public object lbtuCutoff_cutoff
		{
			get { return GetValue(lbtuCutoff_cutoff_Property); }
		}

		/// <summary>
		/// Multi-map for ERR_METHOD: one named variable and two options, where each option's Values
		/// list gives what goes into that variable. Choosing Dynamic (option id
		/// cboErrMeth_MultiMapOption_1) maps to DYNAMIC, and Static maps to STATIC.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboErrMeth_MultiMap_Property =
			CxvPropertyDeclaration.Register("cboErrMeth_MultiMap", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvMultiMapProperty
				{
					Variables =
					{
						new CxvMultiMapVariable
						{
							// Each option's CxvMultiMapValue refers back to this Name through its
							// Variable field, so the two strings must match.
							Name = @"cboErrMeth_errmethod",
							DataPath = @"@main.Input.ERR_METHOD"
						}, 
					},
					Options =       
					{
						new CxvMultiMapOption
						{
							// Display is the shown text, DisplayResourceKey names a resource for
							// it, and Value is the option's own identifier, separate from the
							// DYNAMIC string stored at the data path.
							Display = @"Dynamic",
							DisplayResourceKey =
                                @"MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Dynamic",
							Value = @"cboErrMeth_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue
								{
									Variable = @"cboErrMeth_errmethod",
									Value = @"DYNAMIC"
								}, 
							}
						}, 
						new CxvMultiMapOption
						{
							Display = @"Static",
							DisplayResourceKey =
                                @"MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Static",
							Value = @"cboErrMeth_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue
								{
									Variable = @"cboErrMeth_errmethod",
									Value = @"STATIC"
								}, 
							}
						}, 
					}
				});

		public object cboErrMeth_MultiMap
		{
			get { return GetValue(cboErrMeth_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuCorrTol_corrtol_Property =
			CxvPropertyDeclaration.Register("lbtuCorrTol_corrtol", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvVariableProperty
				{
					DataPath = @"@main.Input.CORR_TOL"
				});

		public object lbtuCorrTol_corrtol
		{
			get { return GetValue(lbtuCorrTol_corrtol_Property); }
		}

		/// <summary>
		/// Same multi-map layout as the error method choice, applied to CORR_METHOD: Newton maps to
		/// NEWTON and Direct maps to DIRECT.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboCorrMeth_MultiMap_Property =
			CxvPropertyDeclaration.Register("cboCorrMeth_MultiMap", typeof(MMRCSTR_DB_AdvInt_ViewModel),
				new CxvMultiMapProperty
				{
					Variables =
					{
						new CxvMultiMapVariable
						{
							Name = @"cboCorrMeth_corrmethod",
							DataPath = @"@main.Input.CORR_METHOD"
						}, 
					},
					Options =       
					{
						new CxvMultiMapOption
						{
							Display = @"Newton",
							DisplayResourceKey =
                                @"MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Newton",
							Value = @"cboCorrMeth_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue
								{
									Variable = @"cboCorrMeth_corrmethod",
									Value = @"NEWTON"
								}, 
							}
						}, 
						new CxvMultiMapOption
						{
							Display = @"Direct",
							DisplayResourceKey =
                                @"MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Direct",
							Value = @"cboCorrMeth_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue
								{
									Variable = @"cboCorrMeth_corrmethod",
									Value = @"DIRECT"
								}, 
							}
						}, 
					}
				});

		public object cboCorrMeth_MultiMap
		{
			get { return GetValue(cboCorrMeth_MultiMap_Property); }
		}

		/// <summary>
		/// Runs when the close command executes; it ignores its parameter and calls the inherited
		/// CloseForm.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
            CloseForm();
		}
	}
}
