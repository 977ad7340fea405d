/*
 * Declares the view model for a pipe tab page, mapping each on-screen control to an input variable
 * under "@main.Input". Each control gets a static declaration registered once in the static
 * constructor, and each read-only accessor returns its value through the base class's GetValue.
 * Multi-map declarations turn a chosen option into a code string written to one input variable.
 * Other declarations bind a single input, some exposed as numerical and some given an enable
 * condition tied to a path under "@main.CC Nodes".
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
	/// <summary>
	/// Adds no behaviour of its own beyond the registrations, so changes to what the tab shows or
	/// edits happen in the static constructor's Register calls.
	/// </summary>
	public class MMPipe_BasicI_PipePa_ViewModel : MMTabPageViewModel
	{
		// Property Declarations
		public static readonly CxvPropertyDeclaration ogrDiameter_MultiMap_Property; 
		/// <summary>
		/// Every declaration is static readonly, so it can only be assigned in the static
		/// constructor and is shared by all instances of this view model.
		/// </summary>
		public static readonly CxvPropertyDeclaration _lbtuDiameter_in_diam_Property; 
		public static readonly CxvPropertyDeclaration ogrElevation_MultiMap_Property; 
		public static readonly CxvPropertyDeclaration lbtuAngle_angle_Property; 
		public static readonly CxvPropertyDeclaration lbtuRise_elevatn_Property; 
		public static readonly CxvPropertyDeclaration fraSchedules_state_Property; 
		public static readonly CxvPropertyDeclaration fraOptions_state_Property; 
		public static readonly CxvPropertyDeclaration cboMATERIAL_material_Property; 
		public static readonly CxvPropertyDeclaration cboSCHEDULE_schedule_Property; 
		public static readonly CxvPropertyDeclaration _cboNOM_DIAM_nominal_diam_Property; 
		public static readonly CxvPropertyDeclaration lbtuC_COEFF_erosion_Property; 
		public static readonly CxvPropertyDeclaration lbtuRAUGHNESS_roughness_Property; 
		public static readonly CxvPropertyDeclaration lbtuLENGTH_length_Property; 
		public static readonly CxvPropertyDeclaration ogrPipeMethod_MultiMap_Property; 
		
		// Property Accessors
		public object ogrDiameter_MultiMap {
			// The accessors have no setters, so all writes go through the property system keyed by
			// the declaration, not through these members.
			get { return GetValue(ogrDiameter_MultiMap_Property); }
		}
		public object _lbtuDiameter_in_diam {
			get { return GetValue(_lbtuDiameter_in_diam_Property); }
		}
		public object ogrElevation_MultiMap {
			get { return GetValue(ogrElevation_MultiMap_Property); }
		}
		public object lbtuAngle_angle {
			get { return GetValue(lbtuAngle_angle_Property); }
		}
		public object lbtuRise_elevatn {
			get { return GetValue(lbtuRise_elevatn_Property); }
		}
		public object fraSchedules_state {
			get { return GetValue(fraSchedules_state_Property); }
		}
		public object fraOptions_state {
			get { return GetValue(fraOptions_state_Property); }
		}
		public object cboMATERIAL_material {
			get { return GetValue(cboMATERIAL_material_Property); }
		}
		public object cboSCHEDULE_schedule {
			get { return GetValue(cboSCHEDULE_schedule_Property); }
		}
		public object _cboNOM_DIAM_nominal_diam {
			get { return GetValue(_cboNOM_DIAM_nominal_diam_Property); }
		}
		public object lbtuC_COEFF_erosion {
			get { return GetValue(lbtuC_COEFF_erosion_Property); }
		}
		public object lbtuRAUGHNESS_roughness {
			get { return GetValue(lbtuRAUGHNESS_roughness_Property); }
		}
		public object lbtuLENGTH_length {
			get { return GetValue(lbtuLENGTH_length_Property); }
		}
		public object ogrPipeMethod_MultiMap {
			get { return GetValue(ogrPipeMethod_MultiMap_Property); }
		}
		
		// Constructor
		public MMPipe_BasicI_PipePa_ViewModel()
		{
		}
		
		// Static Constructor
		static MMPipe_BasicI_PipePa_ViewModel()
		{
			// The option list maps a radio choice to the OPT_DIAM input: for example, picking "Use
			// pipe schedules" (option 2) puts "OSCHED" into the variable "_ogrDiameter_opt_diam",
			// which is bound to "@main.Input.OPT_DIAM". The Value strings inside each
			// CxvMultiMapValue must name a variable declared in the Variables list above.
			ogrDiameter_MultiMap_Property = CxvPropertyDeclaration.Register("ogrDiameter_MultiMap", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable { Name = "_ogrDiameter_opt_diam", DataPath = "@main.Input.OPT_DIAM" },
				},
				Options = {
					new CxvMultiMapOption { Display = "Inner diameter:", DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Inner_diameter_", Value = "ogrDiameter_MultiMapOption_1"
						, Values = {
							new CxvMultiMapValue { Variable = "_ogrDiameter_opt_diam", Value = "OINNER" },
						}
					},
					new CxvMultiMapOption { Display = "Use pipe schedules", DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Use_pipe_schedules", Value = "ogrDiameter_MultiMapOption_2"
						, Values = {
							new CxvMultiMapValue { Variable = "_ogrDiameter_opt_diam", Value = "OSCHED" },
						}
					},
					new CxvMultiMapOption { Display = "Compute using user subroutine", DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Compute_using_user_subroutine", Value = "ogrDiameter_MultiMapOption_3"
						, Values = {
							new CxvMultiMapValue { Variable = "_ogrDiameter_opt_diam", Value = "USER-SUBR" },
						}
					},
				},
			});
			
			// Binds the inner diameter input; its enabled state follows the logical test read from
			// "@main.CC Nodes.INN", not the OPT_DIAM choice directly.
			_lbtuDiameter_in_diam_Property = CxvPropertyDeclaration.Register("_lbtuDiameter_in_diam", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Input.IN_DIAM",
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.INN",
				},
			});
			
			// Works like the diameter group but with two options: "Pipe rise:" writes "ORISE" and
			// "Pipe angle:" writes "OANGLE" into "@main.Input.OPT_ELEV".
			ogrElevation_MultiMap_Property = CxvPropertyDeclaration.Register("ogrElevation_MultiMap", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable { Name = "_ogrElevation_opt_elev", DataPath = "@main.Input.OPT_ELEV" },
				},
				Options = {
					new CxvMultiMapOption { Display = "Pipe rise:", DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Pipe_rise_", Value = "ogrElevation_MultiMapOption_1"
						, Values = {
							new CxvMultiMapValue { Variable = "_ogrElevation_opt_elev", Value = "ORISE" },
						}
					},
					new CxvMultiMapOption { Display = "Pipe angle:", DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Pipe_angle_", Value = "ogrElevation_MultiMapOption_2"
						, Values = {
							new CxvMultiMapValue { Variable = "_ogrElevation_opt_elev", Value = "OANGLE" },
						}
					},
				},
			});
			
			// The angle field's enablement follows "@main.CC Nodes.ANG", the counterpart of the
			// rise field's "RIS" test below.
			lbtuAngle_angle_Property = CxvPropertyDeclaration.Register("lbtuAngle_angle", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Input.ANGLE",
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.ANG",
				},
			});
			
			// Binds ELEVATION, so the value shown as the pipe rise is stored under the elevation
			// input, with enablement taken from "@main.CC Nodes.RIS".
			lbtuRise_elevatn_Property = CxvPropertyDeclaration.Register("lbtuRise_elevatn", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Input.ELEVATION",
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.RIS",
				},
			});
			
			// A group box declaration carries no DataPath, only an enable condition, so it
			// controls the enabled state of the schedules frame and stores no value of its own.
			fraSchedules_state_Property = CxvPropertyDeclaration.Register("fraSchedules_state", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvGroupBoxProperty {
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.SCHED",
				},
			});
			
			// Same pattern as the schedules frame, with enablement taken from "@main.CC
			// Nodes.GENOPT".
			fraOptions_state_Property = CxvPropertyDeclaration.Register("fraOptions_state", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvGroupBoxProperty {
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.GENOPT",
				},
			});
			
			// Material, schedule and nominal diameter are the only three declarations set to
			// ExposeAs Numerical, so their combo box values are handled as numbers rather than as
			// the input's default type.
			cboMATERIAL_material_Property = CxvPropertyDeclaration.Register("cboMATERIAL_material", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Numerical, DataPath = "@main.Input.MATERIAL" });
			cboSCHEDULE_schedule_Property = CxvPropertyDeclaration.Register("cboSCHEDULE_schedule", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Numerical, DataPath = "@main.Input.SCHEDULE" });
			_cboNOM_DIAM_nominal_diam_Property = CxvPropertyDeclaration.Register("_cboNOM_DIAM_nominal_diam", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Numerical, DataPath = "@main.Input.NOMINAL_DIAM" });
			// Erosion coefficient, roughness and length declare no IsEnabledCondition here, unlike
			// the diameter, angle and rise fields.
			lbtuC_COEFF_erosion_Property = CxvPropertyDeclaration.Register("lbtuC_COEFF_erosion", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.C_EROSION" });
			lbtuRAUGHNESS_roughness_Property = CxvPropertyDeclaration.Register("lbtuRAUGHNESS_roughness", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ROUGHNESS" });
			lbtuLENGTH_length_Property = CxvPropertyDeclaration.Register("lbtuLENGTH_length", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.LENGTH" });
			// Picking "Fluid flow" writes "FLUID" and picking "Solids conveying" writes "SOLIDS"
			// into "@main.Input.PIPE_METH". Every Register call passes a name identical to its
			// accessor's name, and a new entry should keep that match.
			ogrPipeMethod_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPipeMethod_MultiMap", typeof(MMPipe_BasicI_PipePa_ViewModel), new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable { Name = "ogrPipeMethod_MultiMap_var1", DataPath = "@main.Input.PIPE_METH" },
				},
				Options = {
					new CxvMultiMapOption { Display = "Fluid flow", DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Fluid", Value = "ogrPipeMethod_MultiMapOption_1"
						, Values = {
							new CxvMultiMapValue { Variable = "ogrPipeMethod_MultiMap_var1", Value = "FLUID" },
						}
					},
					new CxvMultiMapOption { Display = "Solids conveying", DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Solids", Value = "ogrPipeMethod_MultiMapOption_2"
						, Values = {
							new CxvMultiMapValue { Variable = "ogrPipeMethod_MultiMap_var1", Value = "SOLIDS" },
						}
					},
				},
			});
		}
	}
}
