/*
 * Declares the view model behind the advanced convergence options page, where each registered
 * property ties a control name to a path under @main.Input. Three kinds of metadata appear:
 * multi-map lists that pair shown choices with stored codes, boolean properties stored as YES or
 * NO, and plain variable properties. Every public property only reads its declaration through
 * GetValue, so the mapping rules sit in the registered metadata rather than in accessor code. A
 * close command, built on first access, ends the form through CloseForm.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Resources;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
	/// <summary>
	/// Derives from MMTabPageViewModel, which supplies the GetValue and CloseForm calls used below.
	/// </summary>
	public class MMConv_Option_Advanc_ViewModel : MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the close command; it stays null until the getter first runs.
		/// </summary>
		private ICommand _cmdClose_Command = null;
		public ICommand cmdClose_Command
		{
			get
			{
				// Creates the command on the first read only; every later read returns that same
				// instance, so repeated bindings share one command.
				_cmdClose_Command = _cmdClose_Command ?? new CxvDelegateCommand<Object>(this.cmdClose_CommandExecute);
				return _cmdClose_Command;
			}
		}

		public static readonly CxvPropertyDeclaration cboOptMethod_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				name: "cboOptMethod_MultiMap",
				ownerType: typeof(Conv_Options.MMConv_Option_Advanc_ViewModel),
				metadata: new CxvMultiMapProperty()
				{
					Variables =
					{
						new CxvMultiMapVariable()
							{ 
								// This Name is the key that every option's Values entries point to
								// through Variable; renaming it means renaming each matching
								// Variable below.
								Name = "cboOptMethod_display",
								DataPath = "@main.Input.SQP_OPT_METH",
							}
					},
					Options =
					{
						new CxvMultiMapOption()
						{
							// Display and DisplayResourceKey give the label as literal text and as
							// a resource key; Value identifies the option itself, while the code
							// for the variable comes from Values.
							Display = "SQP",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SQP",
							Value = "cboOptMethod_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboOptMethod_display",
									Value = "SQP",
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "SLP",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SLP",
							Value = "cboOptMethod_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboOptMethod_display",
									Value = "SLP",
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "SQP-Biegler",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SQP_Biegler",
							Value = "cboOptMethod_MultiMapOption_3",
							Values =
							{
								new CxvMultiMapValue()
								{
									// The code here is BIEGLER, not the displayed SQP-Biegler.
									Variable = "cboOptMethod_display",
									Value = "BIEGLER",
								},
							},
						},
					}
				}
			)
		;
		/// <summary>
		/// Read-only: the value comes from the registered declaration, and no setter is defined in
		/// this class.
		/// </summary>
		public object cboOptMethod_MultiMap
		{
			get { return this.GetValue(cboOptMethod_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration cboConvTest_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				name: "cboConvTest_MultiMap",
				ownerType: typeof(Conv_Options.MMConv_Option_Advanc_ViewModel),
				metadata: new CxvMultiMapProperty()
				{
					Variables =
					{
						new CxvMultiMapVariable()
							{ 
								Name = "cboConvTest_display",
								DataPath = "@main.Input.CONV_TEST",
							}
					},
					Options =
					{
						new CxvMultiMapOption()
						{
							Display = "Kuhn Tucker using Hessian",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_Hessian",
							Value = "cboConvTest_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboConvTest_display",
									Value = "KKT",
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "Kuhn Tucker using first order conditions",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_first_order_conditions",
							Value = "cboConvTest_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboConvTest_display",
									Value = "KKT1",
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "Reduced gradient",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient",
							Value = "cboConvTest_MultiMapOption_3",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboConvTest_display",
									Value = "RG",
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "Reduced gradient with step constraints ",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient_with_step_constraints",
							Value = "cboConvTest_MultiMapOption_4",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboConvTest_display",
									Value = "RGRD",
								},
							},
						},
					}
				}
			)
		;
		public object cboConvTest_MultiMap
		{
			get { return this.GetValue(cboConvTest_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration chkDerivSw_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "chkDerivSw_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvBooleanProperty()
                 {
					DataPath = "@main.Input.DERIV_SWITCH",
					TrueValue = "YES",
					FalseValue = "NO",
					DefaultValue = false
				}
            );
		public object chkDerivSw_display
		{
             get { return this.GetValue(chkDerivSw_display_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuVarMin_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "lbtuVarMin_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.Input.VAR_MIN"
				}
            );
		public object lbtuVarMin_display
		{
             get { return this.GetValue(lbtuVarMin_display_Property); }
		}

		public static readonly CxvPropertyDeclaration chkEstStep_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "chkEstStep_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvBooleanProperty()
                 {
					DataPath = "@main.Input.EST_STEP",
					TrueValue = "YES",
					FalseValue = "NO",
					DefaultValue = false
				}
            );
		public object chkEstStep_display
		{
             get { return this.GetValue(chkEstStep_display_Property); }
		}

		public static readonly CxvPropertyDeclaration cboStepOpt_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "cboStepOpt_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.STEP_OPT",
					DisplayedCase = CxsDisplayedCase.Lower
				}
            );
		public object cboStepOpt_display
		{
             get { return this.GetValue(cboStepOpt_display_Property); }
		}

		public static readonly CxvPropertyDeclaration cboStepDir_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "cboStepDir_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.STEP_DIR",
					DisplayedCase = CxsDisplayedCase.Lower
				}
            );
		public object cboStepDir_display
		{
             get { return this.GetValue(cboStepDir_display_Property); }
		}

		public static readonly CxvPropertyDeclaration cboDerivative_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				name: "cboDerivative_MultiMap",
				ownerType: typeof(Conv_Options.MMConv_Option_Advanc_ViewModel),
				metadata: new CxvMultiMapProperty()
				{
					Variables =
					{
						new CxvMultiMapVariable()
							{ 
								Name = "cboDerivative_display",
								DataPath = "@main.Input.DERIVATIVE",
							}
					},
					Options =
					{
						new CxvMultiMapOption()
						{
							Display = "Forward difference",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Forward_difference",
							Value = "cboDerivative_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDerivative_display",
									Value = "FORWARD",
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "Central difference",
							DisplayResourceKey = "MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Central_difference",
							Value = "cboDerivative_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDerivative_display",
									Value = "CENTRAL",
								},
							},
						},
					}
				}
			)
		;
		public object cboDerivative_MultiMap
		{
			get { return this.GetValue(cboDerivative_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuStepHeat_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "lbtuStepHeat_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.Input.STEP_HEAT"
				}
            );
		public object lbtuStepHeat_display
		{
             get { return this.GetValue(lbtuStepHeat_display_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuStepEnth_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "lbtuStepEnth_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.Input.STEP_ENTH"
				}
            );
		public object lbtuStepEnth_display
		{
             get { return this.GetValue(lbtuStepEnth_display_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuStepPres_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "lbtuStepPres_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.Input.STEP_PRES"
				}
            );
		public object lbtuStepPres_display
		{
             get { return this.GetValue(lbtuStepPres_display_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuStepFlow_display_Property =

            CxvPropertyDeclaration.Register(
                 name : "lbtuStepFlow_display",
                 ownerType : typeof(MMConv_Option_Advanc_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.Input.STEP_FLOW"
				}
            );
		public object lbtuStepFlow_display
		{
             get { return this.GetValue(lbtuStepFlow_display_Property); }
		}

		// Executes when the cmdClose_Command is invoked
		private void cmdClose_CommandExecute(Object parameter)
		{
			// The parameter is ignored; closing goes through the base class's CloseForm.
			this.CloseForm();
		}
	}
}
