/*
 * Publishes a result summary tab as read-only, object-typed properties on a tab page view model.
 * Each property is backed by a static CxvPropertyDeclaration that the static constructor registers
 * once for the type. A registration pairs the property's name with a CxvVariableProperty. That
 * object may carry a DataPath under @main.Output and an IsVisibleCondition built from
 * CxvLogicalTest trees over output fields such as TYPE, MODEL, MAXSTAGE, CALC_MODEL, DRAG, DRAGM
 * and DFLAG. Most entries come in pairs: a _label entry that usually holds only a visibility test,
 * and a value entry with the same test plus a data path. Getters only hand their declaration to
 * the inherited GetValue, so binding and visibility behaviour lives in the registered metadata.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	/// <summary>
	/// Holds no instance state of its own; every value comes through the static declarations and
	/// the base type's GetValue. To add a field, declare a static readonly CxvPropertyDeclaration,
	/// register it in the static constructor under the property's own name, and add a getter that
	/// passes it to GetValue. A declaration that is never registered stays null, and its getter
	/// would pass null to GetValue.
	/// </summary>
	public class MMCfuge_Result_Summar_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Caption of the group tested on TYPE equal to "1". Its registration sets only
		/// IsVisibleCondition, with no DataPath, so no output field is bound to it. The getter
		/// passes the static declaration to GetValue and returns whatever that yields.
		/// </summary>
		public object lbtuResBasHt_heightOut_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResBasHt_heightOut_label_Property);
			}
		}

		public object lbtuResBasHt_heightOut
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResBasHt_heightOut_Property);
			}
		}

		public object lbtuResRevSpeed_speed_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResRevSpeed_speed_label_Property);
			}
		}

		public object lbtuResRevSpeed_speed
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResRevSpeed_speed_Property);
			}
		}

		public object lbtuResBowlRad_radius_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResBowlRad_radius_label_Property);
			}
		}

		public object lbtuResBowlRad_radius
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResBowlRad_radius_Property);
			}
		}

		public object lbtuResMoistCont_moisture_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResMoistCont_moisture_label_Property);
			}
		}

		public object lbtuResMoistCont_moisture
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResMoistCont_moisture_Property);
			}
		}

		/// <summary>
		/// The caption for particle diameter has no visibility test. Its value entry below fails
		/// when TYPE is "5", so its registration is the only one in this pair that decides showing.
		/// </summary>
		public object lbtuResPartDiam_partDiam_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResPartDiam_partDiam_label_Property);
			}
		}

		public object lbtuResPartDiam_partDiam
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResPartDiam_partDiam_Property);
			}
		}

		/// <summary>
		/// Caption tested by an AND of TYPE not equal to "5" and TYPE greater than "1". For TYPE 2,
		/// 3 or 4 both sub-tests pass; for TYPE 1 the GreaterThan fails; for TYPE 5 the NotEqual
		/// fails.
		/// </summary>
		public object lbtuResMoisture_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResMoisture_var1_label_Property);
			}
		}

		public object lbtuResMoisture_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResMoisture_var1_Property);
			}
		}

		public object lbtuDryCont_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuDryCont_var1_label_Property);
			}
		}

		public object lbtuDryCont_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuDryCont_var1_Property);
			}
		}

		public object lbtuLiqLoad_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuLiqLoad_var1_label_Property);
			}
		}

		public object lbtuLiqLoad_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuLiqLoad_var1_Property);
			}
		}

		/// <summary>
		/// Caption tested by TYPE equal to "2" AND an inner OR of MODEL equal to "2" or "4".
		/// Because the OR is the AND's second child, TYPE 2 with MODEL 4 passes, TYPE 2 with MODEL
		/// 3 fails, and TYPE 4 with MODEL 2 fails.
		/// </summary>
		public object lbtuCritThr_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCritThr_var1_label_Property);
			}
		}

		public object lbtuCritThr_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCritThr_var1_Property);
			}
		}

		public object lbtuFiltNum_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuFiltNum_var1_label_Property);
			}
		}

		public object lbtuFiltNum_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuFiltNum_var1_Property);
			}
		}

		/// <summary>
		/// Single-stage caption: TYPE "4", MODEL "1" and MAXSTAGE "1" must all hold in one
		/// three-child AND.
		/// </summary>
		public object lbtuConvEff_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuConvEff_var1_label_Property);
			}
		}

		public object lbtuConvEff_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuConvEff_var1_Property);
			}
		}

		/// <summary>
		/// Multi-stage caption with the same TYPE and MODEL sub-tests as ConvEff, but MAXSTAGE
		/// greater than "1". With TYPE 4, MODEL 1 and MAXSTAGE 2, this caption and the ConvEff2
		/// pair pass, while the ConvEff pair fails.
		/// </summary>
		public object lbtuConvEff1_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuConvEff1_var1_label_Property);
			}
		}

		public object lbtuConvEff1_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuConvEff1_var1_Property);
			}
		}

		/// <summary>
		/// Caption of the second-stage conversion entry; its test matches ConvEff1's multi-stage
		/// test exactly.
		/// </summary>
		public object lbtuConvEff2_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuConvEff2_var1_label_Property);
			}
		}

		public object lbtuConvEff2_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuConvEff2_var1_Property);
			}
		}

		/// <summary>
		/// Single-stage caption for cake height, tested like ConvEff on TYPE "4", MODEL "1" and
		/// MAXSTAGE "1".
		/// </summary>
		public object lbtuCakeHt_var_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCakeHt_var_label_Property);
			}
		}

		public object lbtuCakeHt_var
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCakeHt_var_Property);
			}
		}

		public object lbtuCakeHt1_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCakeHt1_var1_label_Property);
			}
		}

		public object lbtuCakeHt1_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCakeHt1_var1_Property);
			}
		}

		public object lbtuCakeHt2_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCakeHt2_var1_label_Property);
			}
		}

		public object lbtuCakeHt2_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuCakeHt2_var1_Property);
			}
		}

		/// <summary>
		/// This caption's registration also carries DataPath RES_TIME, the same path its value
		/// entry binds. Both are tested by an OR of two AND branches: TYPE "4" with MODEL "1", or
		/// TYPE "2" with MODEL above "2".
		/// </summary>
		public object lbtuResTime_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResTime_var1_label_Property);
			}
		}

		public object lbtuResTime_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuResTime_var1_Property);
			}
		}

		public object lbtuSepGrade_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuSepGrade_var1_label_Property);
			}
		}

		public object lbtuSepGrade_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuSepGrade_var1_Property);
			}
		}

		/// <summary>
		/// Single-stage caption needing TYPE above "1", TYPE not "5" and MAXSTAGE equal to "1"
		/// together.
		/// </summary>
		public object lbtuMassConc_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuMassConc_var1_label_Property);
			}
		}

		public object lbtuMassConc_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuMassConc_var1_Property);
			}
		}

		/// <summary>
		/// Multi-stage caption tested only on MAXSTAGE greater than "1"; no TYPE sub-test is
		/// attached. Whether it and MassConc2 pass depends on MAXSTAGE alone, unlike the
		/// single-stage MassConc entry.
		/// </summary>
		public object lbtuMassConc1_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuMassConc1_var1_label_Property);
			}
		}

		public object lbtuMassConc1_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuMassConc1_var1_Property);
			}
		}

		public object lbtuMassConc2_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuMassConc2_var1_label_Property);
			}
		}

		public object lbtuMassConc2_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuMassConc2_var1_Property);
			}
		}

		/// <summary>
		/// Volume counterpart of MassConc, with the same three-part single-stage test.
		/// </summary>
		public object lbtuVolConc_var_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuVolConc_var_label_Property);
			}
		}

		public object lbtuVolConc_var
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuVolConc_var_Property);
			}
		}

		public object lbtuVolConc1_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuVolConc1_var1_label_Property);
			}
		}

		public object lbtuVolConc1_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuVolConc1_var1_Property);
			}
		}

		public object lbtuVolConc2_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuVolConc2_var1_label_Property);
			}
		}

		public object lbtuVolConc2_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuVolConc2_var1_Property);
			}
		}

		/// <summary>
		/// Caption needing four AND-ed sub-tests: TYPE above "1", TYPE not "5", CALC_MODEL "3" and
		/// DRAG "1". ClariLength uses the same four.
		/// </summary>
		public object lbtuDragSize_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuDragSize_var1_label_Property);
			}
		}

		public object lbtuDragSize_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuDragSize_var1_Property);
			}
		}

		/// <summary>
		/// Caption that adds DRAGM equal to "0" to DragSize's four tests. With DRAG 1, CALC_MODEL 3
		/// and DRAGM 1, this pair fails while DragSize and ClariLength still pass.
		/// </summary>
		public object lbtuSheerGrad_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuSheerGrad_var1_label_Property);
			}
		}

		public object lbtuSheerGrad_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuSheerGrad_var1_Property);
			}
		}

		public object lbtuClariLength_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuClariLength_var1_label_Property);
			}
		}

		public object lbtuClariLength_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuClariLength_var1_Property);
			}
		}

		/// <summary>
		/// Caption tested like SheerGrad, except that CALC_MODEL must be "4" rather than "3". At
		/// most one of the two pairs passes for any output.
		/// </summary>
		public object lbtuWellStress_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuWellStress_var1_label_Property);
			}
		}

		public object lbtuWellStress_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuWellStress_var1_Property);
			}
		}

		/// <summary>
		/// Caption tested by TYPE "2" AND an OR that holds a single sub-test, MODEL "3". Its
		/// outcome matches the plain two-test AND used by HtatBlade.
		/// </summary>
		public object lbtuTranspAngle_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuTranspAngle_var1_label_Property);
			}
		}

		public object lbtuTranspAngle_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuTranspAngle_var1_Property);
			}
		}

		/// <summary>
		/// Caption tested by TYPE "2" AND MODEL "3" or "4". It therefore overlaps the TranspAngle
		/// pair at MODEL 3, and the CritThr pair at MODEL 4.
		/// </summary>
		public object lbtuAxiaBulkVel_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuAxiaBulkVel_var1_label_Property);
			}
		}

		public object lbtuAxiaBulkVel_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuAxiaBulkVel_var1_Property);
			}
		}

		public object lbtuHtatBlade_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuHtatBlade_var1_label_Property);
			}
		}

		public object lbtuHtatBlade_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuHtatBlade_var1_Property);
			}
		}

		public object lbtuDimlessStres_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuDimlessStres_var1_label_Property);
			}
		}

		public object lbtuDimlessStres_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuDimlessStres_var1_Property);
			}
		}

		/// <summary>
		/// Caption whose registration also carries DataPath BFLOW_RESIST, tested by TYPE "2" AND
		/// MODEL "5".
		/// </summary>
		public object lbtuBFlowResist_var1_label
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuBFlowResist_var1_label_Property);
			}
		}

		public object lbtuBFlowResist_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.lbtuBFlowResist_var1_Property);
			}
		}

		/// <summary>
		/// The MMLBUText entries have no _label partner. Each is a value entry tested against TYPE
		/// "5", a value that every TYPE above "1" group excludes. This one reads SOLD_RECOV.
		/// </summary>
		public object MMLBUText30_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.MMLBUText30_var1_Property);
			}
		}

		public object MMLBUText31_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.MMLBUText31_var1_Property);
			}
		}

		public object MMLBUText32_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.MMLBUText32_var1_Property);
			}
		}

		public object MMLBUText33_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.MMLBUText33_var1_Property);
			}
		}

		public object MMLBUText34_var1
		{
			get
			{
				return this.GetValue(MMCfuge_Result_Summar_ViewModel.MMLBUText34_var1_Property);
			}
		}

		/// <summary>
		/// Adds nothing to the base construction. The C# runtime runs the static constructor before
		/// the first instance is created, so every declaration is set by then.
		/// </summary>
		public MMCfuge_Result_Summar_ViewModel()
		{
		}

		/// <summary>
		/// Registers every declaration once for the type. Each step builds a new
		/// CxvVariableProperty, so reusing the locals variableProperty and variableProperty2 never
		/// shares one object between registrations. The name and Type locals only hold arguments,
		/// and each name passed equals the property it backs. Captions and values with identical
		/// tests still get separate CxvLogicalTest trees, so changing a pair's visibility means
		/// editing both trees.
		/// </summary>
		static MMCfuge_Result_Summar_ViewModel()
		{
			string name = "lbtuResBasHt_heightOut_label";
			Type typeFromHandle = typeof(MMCfuge_Result_Summar_ViewModel);
			// A test that sets DataPath, Operator and Value compares one output field against a
			// text value. A test whose Operator is AndLogical or OrLogical sets no DataPath and
			// combines its SubConditions instead.
			CxvVariableProperty variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			// Register takes the name, the owning type and the metadata. The returned declaration
			// goes into the static field that the matching getter later passes to GetValue.
			MMCfuge_Result_Summar_ViewModel.lbtuResBasHt_heightOut_label_Property = CxvPropertyDeclaration.Register(name, typeFromHandle, variableProperty);
			string name2 = "lbtuResBasHt_heightOut";
			Type typeFromHandle2 = typeof(MMCfuge_Result_Summar_ViewModel);
			// Value entries also set DataPath, which names the output field read under
			// @main.Output; the caption registered just above sets only the test.
			CxvVariableProperty variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.HEIGHT_OUT",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResBasHt_heightOut_Property = CxvPropertyDeclaration.Register(name2, typeFromHandle2, variableProperty2);
			string name3 = "lbtuResRevSpeed_speed_label";
			Type typeFromHandle3 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResRevSpeed_speed_label_Property = CxvPropertyDeclaration.Register(name3, typeFromHandle3, variableProperty);
			string name4 = "lbtuResRevSpeed_speed";
			Type typeFromHandle4 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SPEED",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResRevSpeed_speed_Property = CxvPropertyDeclaration.Register(name4, typeFromHandle4, variableProperty2);
			string name5 = "lbtuResBowlRad_radius_label";
			Type typeFromHandle5 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResBowlRad_radius_label_Property = CxvPropertyDeclaration.Register(name5, typeFromHandle5, variableProperty);
			string name6 = "lbtuResBowlRad_radius";
			Type typeFromHandle6 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.RADIUS",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResBowlRad_radius_Property = CxvPropertyDeclaration.Register(name6, typeFromHandle6, variableProperty2);
			string name7 = "lbtuResMoistCont_moisture_label";
			Type typeFromHandle7 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResMoistCont_moisture_label_Property = CxvPropertyDeclaration.Register(name7, typeFromHandle7, variableProperty);
			string name8 = "lbtuResMoistCont_moisture";
			Type typeFromHandle8 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.MOISTURE",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResMoistCont_moisture_Property = CxvPropertyDeclaration.Register(name8, typeFromHandle8, variableProperty2);
			// Registered inline without the usual locals and with an empty CxvVariableProperty.
			// That makes it the only caption here with neither a DataPath nor an
			// IsVisibleCondition.
			MMCfuge_Result_Summar_ViewModel.lbtuResPartDiam_partDiam_label_Property = CxvPropertyDeclaration.Register("lbtuResPartDiam_partDiam_label", typeof(MMCfuge_Result_Summar_ViewModel), new CxvVariableProperty());
			string name9 = "lbtuResPartDiam_partDiam";
			Type typeFromHandle9 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.PART_DIAMR",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.NotEqual,
					Value = "5"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResPartDiam_partDiam_Property = CxvPropertyDeclaration.Register(name9, typeFromHandle9, variableProperty2);
			string name10 = "lbtuResMoisture_var1_label";
			Type typeFromHandle10 = typeof(MMCfuge_Result_Summar_ViewModel);
			// SubConditions is filled with collection-initializer syntax. That calls Add on the
			// collection the property already holds rather than assigning a new one.
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// First AND child: TYPE not "5". Together with the GreaterThan "1"
							// below, it admits TYPE 2, 3 and 4.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResMoisture_var1_label_Property = CxvPropertyDeclaration.Register(name10, typeFromHandle10, variableProperty);
			string name11 = "lbtuResMoisture_var1";
			Type typeFromHandle11 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.RES_MOISTURE",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResMoisture_var1_Property = CxvPropertyDeclaration.Register(name11, typeFromHandle11, variableProperty2);
			string name12 = "lbtuDryCont_var1_label";
			Type typeFromHandle12 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuDryCont_var1_label_Property = CxvPropertyDeclaration.Register(name12, typeFromHandle12, variableProperty);
			string name13 = "lbtuDryCont_var1";
			Type typeFromHandle13 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.DRY_CONTENT",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuDryCont_var1_Property = CxvPropertyDeclaration.Register(name13, typeFromHandle13, variableProperty2);
			string name14 = "lbtuLiqLoad_var1_label";
			Type typeFromHandle14 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuLiqLoad_var1_label_Property = CxvPropertyDeclaration.Register(name14, typeFromHandle14, variableProperty);
			string name15 = "lbtuLiqLoad_var1";
			Type typeFromHandle15 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.LIQUID_LOAD",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuLiqLoad_var1_Property = CxvPropertyDeclaration.Register(name15, typeFromHandle15, variableProperty2);
			string name16 = "lbtuCritThr_var1_label";
			Type typeFromHandle16 = typeof(MMCfuge_Result_Summar_ViewModel);
			// From here on, AND trees may nest an OR, and an OR may nest ANDs. Evaluation follows
			// the tree, not the order of the registrations.
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// TYPE must be "2" for the nested MODEL OR below to matter. With TYPE
							// 4, the AND fails whatever MODEL holds.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									// One OR branch per accepted MODEL value; adding another
									// accepted MODEL means adding a sibling test here and in the
									// value entry's tree.
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "2"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCritThr_var1_label_Property = CxvPropertyDeclaration.Register(name16, typeFromHandle16, variableProperty);
			string name17 = "lbtuCritThr_var1";
			Type typeFromHandle17 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CRIT_THROUGH",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "2"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCritThr_var1_Property = CxvPropertyDeclaration.Register(name17, typeFromHandle17, variableProperty2);
			string name18 = "lbtuFiltNum_var1_label";
			Type typeFromHandle18 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "2"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuFiltNum_var1_label_Property = CxvPropertyDeclaration.Register(name18, typeFromHandle18, variableProperty);
			string name19 = "lbtuFiltNum_var1";
			Type typeFromHandle19 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.FILT_NUMBER",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "2"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuFiltNum_var1_Property = CxvPropertyDeclaration.Register(name19, typeFromHandle19, variableProperty2);
			string name20 = "lbtuConvEff_var1_label";
			Type typeFromHandle20 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// Three AND-ed sub-tests for the single-stage case. All of TYPE "4",
							// MODEL "1" and MAXSTAGE "1" must hold.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuConvEff_var1_label_Property = CxvPropertyDeclaration.Register(name20, typeFromHandle20, variableProperty);
			string name21 = "lbtuConvEff_var1";
			Type typeFromHandle21 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CONV_EFF1",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuConvEff_var1_Property = CxvPropertyDeclaration.Register(name21, typeFromHandle21, variableProperty2);
			string name22 = "lbtuConvEff1_var1_label";
			Type typeFromHandle22 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// The multi-stage trees repeat the single-stage ones with MAXSTAGE
							// tested by GreaterThan instead of Equals. MAXSTAGE 1 passes the
							// single-stage trees, and MAXSTAGE 3 passes these.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuConvEff1_var1_label_Property = CxvPropertyDeclaration.Register(name22, typeFromHandle22, variableProperty);
			string name23 = "lbtuConvEff1_var1";
			Type typeFromHandle23 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CONV_EFF1",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuConvEff1_var1_Property = CxvPropertyDeclaration.Register(name23, typeFromHandle23, variableProperty2);
			string name24 = "lbtuConvEff2_var1_label";
			Type typeFromHandle24 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuConvEff2_var1_label_Property = CxvPropertyDeclaration.Register(name24, typeFromHandle24, variableProperty);
			string name25 = "lbtuConvEff2_var1";
			Type typeFromHandle25 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CONV_EFF2",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuConvEff2_var1_Property = CxvPropertyDeclaration.Register(name25, typeFromHandle25, variableProperty2);
			string name26 = "lbtuCakeHt_var_label";
			Type typeFromHandle26 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCakeHt_var_label_Property = CxvPropertyDeclaration.Register(name26, typeFromHandle26, variableProperty);
			string name27 = "lbtuCakeHt_var";
			Type typeFromHandle27 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CAKEHEIGHT1",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCakeHt_var_Property = CxvPropertyDeclaration.Register(name27, typeFromHandle27, variableProperty2);
			string name28 = "lbtuCakeHt1_var1_label";
			Type typeFromHandle28 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCakeHt1_var1_label_Property = CxvPropertyDeclaration.Register(name28, typeFromHandle28, variableProperty);
			string name29 = "lbtuCakeHt1_var1";
			Type typeFromHandle29 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CAKEHEIGHT1",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCakeHt1_var1_Property = CxvPropertyDeclaration.Register(name29, typeFromHandle29, variableProperty2);
			string name30 = "lbtuCakeHt2_var1_label";
			Type typeFromHandle30 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCakeHt2_var1_label_Property = CxvPropertyDeclaration.Register(name30, typeFromHandle30, variableProperty);
			string name31 = "lbtuCakeHt2_var1";
			Type typeFromHandle31 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CAKEHEIGHT2",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuCakeHt2_var1_Property = CxvPropertyDeclaration.Register(name31, typeFromHandle31, variableProperty2);
			string name32 = "lbtuResTime_var1_label";
			Type typeFromHandle32 = typeof(MMCfuge_Result_Summar_ViewModel);
			// This caption sets DataPath RES_TIME, which every other caption set here except
			// BFlowResist's omits.
			variableProperty = new CxvVariableProperty
			{
				DataPath = "@main.Output.RES_TIME",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.OrLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// First OR branch: TYPE "4" AND MODEL "1", with no MAXSTAGE sub-test.
							Operator = CxvLogicalOperator.AndLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.TYPE",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "1"
								}
							}
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.AndLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									// Second OR branch: TYPE "2" AND MODEL greater than "2". This
									// branch passes for MODEL 3, 4 or 5 and fails for MODEL 1 or
									// 2.
									DataPath = "@main.Output.TYPE",
									Operator = CxvLogicalOperator.Equals,
									Value = "2"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.GreaterThan,
									Value = "2"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResTime_var1_label_Property = CxvPropertyDeclaration.Register(name32, typeFromHandle32, variableProperty);
			string name33 = "lbtuResTime_var1";
			Type typeFromHandle33 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.RES_TIME",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.OrLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.AndLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.TYPE",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "1"
								}
							}
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.AndLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.TYPE",
									Operator = CxvLogicalOperator.Equals,
									Value = "2"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.GreaterThan,
									Value = "2"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuResTime_var1_Property = CxvPropertyDeclaration.Register(name33, typeFromHandle33, variableProperty2);
			string name34 = "lbtuSepGrade_var1_label";
			Type typeFromHandle34 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuSepGrade_var1_label_Property = CxvPropertyDeclaration.Register(name34, typeFromHandle34, variableProperty);
			string name35 = "lbtuSepGrade_var1";
			Type typeFromHandle35 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SEP_GRADE",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuSepGrade_var1_Property = CxvPropertyDeclaration.Register(name35, typeFromHandle35, variableProperty2);
			string name36 = "lbtuMassConc_var1_label";
			Type typeFromHandle36 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// Here the GreaterThan sub-test comes before the NotEqual one, the
							// reverse of the RES_MOISTURE trees. AND makes the outcome the same
							// either way.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuMassConc_var1_label_Property = CxvPropertyDeclaration.Register(name36, typeFromHandle36, variableProperty);
			string name37 = "lbtuMassConc_var1";
			Type typeFromHandle37 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SMASSCONC1",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuMassConc_var1_Property = CxvPropertyDeclaration.Register(name37, typeFromHandle37, variableProperty2);
			string name38 = "lbtuMassConc1_var1_label";
			Type typeFromHandle38 = typeof(MMCfuge_Result_Summar_ViewModel);
			// Only MAXSTAGE is tested, with no TYPE sub-test. MAXSTAGE 2 passes this test whatever
			// TYPE holds.
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuMassConc1_var1_label_Property = CxvPropertyDeclaration.Register(name38, typeFromHandle38, variableProperty);
			string name39 = "lbtuMassConc1_var1";
			Type typeFromHandle39 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SMASSCONC1",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuMassConc1_var1_Property = CxvPropertyDeclaration.Register(name39, typeFromHandle39, variableProperty2);
			string name40 = "lbtuMassConc2_var1_label";
			Type typeFromHandle40 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuMassConc2_var1_label_Property = CxvPropertyDeclaration.Register(name40, typeFromHandle40, variableProperty);
			string name41 = "lbtuMassConc2_var1";
			Type typeFromHandle41 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SMASSCONC2",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuMassConc2_var1_Property = CxvPropertyDeclaration.Register(name41, typeFromHandle41, variableProperty2);
			string name42 = "lbtuVolConc_var_label";
			Type typeFromHandle42 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuVolConc_var_label_Property = CxvPropertyDeclaration.Register(name42, typeFromHandle42, variableProperty);
			string name43 = "lbtuVolConc_var";
			Type typeFromHandle43 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SVOLCONC1",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MAXSTAGE",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuVolConc_var_Property = CxvPropertyDeclaration.Register(name43, typeFromHandle43, variableProperty2);
			string name44 = "lbtuVolConc1_var1_label";
			Type typeFromHandle44 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuVolConc1_var1_label_Property = CxvPropertyDeclaration.Register(name44, typeFromHandle44, variableProperty);
			string name45 = "lbtuVolConc1_var1";
			Type typeFromHandle45 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SVOLCONC1",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuVolConc1_var1_Property = CxvPropertyDeclaration.Register(name45, typeFromHandle45, variableProperty2);
			string name46 = "lbtuVolConc2_var1_label";
			Type typeFromHandle46 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuVolConc2_var1_label_Property = CxvPropertyDeclaration.Register(name46, typeFromHandle46, variableProperty);
			string name47 = "lbtuVolConc2_var1";
			Type typeFromHandle47 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SVOLCONC2",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.MAXSTAGE",
					Operator = CxvLogicalOperator.GreaterThan,
					Value = "1"
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuVolConc2_var1_Property = CxvPropertyDeclaration.Register(name47, typeFromHandle47, variableProperty2);
			string name48 = "lbtuDragSize_var1_label";
			Type typeFromHandle48 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// Four AND-ed sub-tests. Two of them bound TYPE, and CALC_MODEL and
							// DRAG pick the calculation case.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuDragSize_var1_label_Property = CxvPropertyDeclaration.Register(name48, typeFromHandle48, variableProperty);
			string name49 = "lbtuDragSize_var1";
			Type typeFromHandle49 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.DRAG_SIZE",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuDragSize_var1_Property = CxvPropertyDeclaration.Register(name49, typeFromHandle49, variableProperty2);
			string name50 = "lbtuSheerGrad_var1_label";
			Type typeFromHandle50 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// Fifth sub-test below is DRAGM equal to "0", which DragSize and
							// ClariLength do not have.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAGM",
							Operator = CxvLogicalOperator.Equals,
							Value = "0"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuSheerGrad_var1_label_Property = CxvPropertyDeclaration.Register(name50, typeFromHandle50, variableProperty);
			string name51 = "lbtuSheerGrad_var1";
			Type typeFromHandle51 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.SHEER_GRAD",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAGM",
							Operator = CxvLogicalOperator.Equals,
							Value = "0"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuSheerGrad_var1_Property = CxvPropertyDeclaration.Register(name51, typeFromHandle51, variableProperty2);
			string name52 = "lbtuClariLength_var1_label";
			Type typeFromHandle52 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuClariLength_var1_label_Property = CxvPropertyDeclaration.Register(name52, typeFromHandle52, variableProperty);
			string name53 = "lbtuClariLength_var1";
			Type typeFromHandle53 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.CLARIFYING_L",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuClariLength_var1_Property = CxvPropertyDeclaration.Register(name53, typeFromHandle53, variableProperty2);
			string name54 = "lbtuWellStress_var1_label";
			Type typeFromHandle54 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// Same shape as the SheerGrad tree, but its CALC_MODEL sub-test below
							// asks for "4". That keeps this entry and SheerGrad from passing
							// together.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAGM",
							Operator = CxvLogicalOperator.Equals,
							Value = "0"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuWellStress_var1_label_Property = CxvPropertyDeclaration.Register(name54, typeFromHandle54, variableProperty);
			string name55 = "lbtuWellStress_var1";
			Type typeFromHandle55 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.WALL_STRESS",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.CALC_MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "4"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DRAGM",
							Operator = CxvLogicalOperator.Equals,
							Value = "0"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuWellStress_var1_Property = CxvPropertyDeclaration.Register(name55, typeFromHandle55, variableProperty2);
			string name56 = "lbtuTranspAngle_var1_label";
			Type typeFromHandle56 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// TYPE "2" AND an OR holding one child. Adding a second MODEL child to
							// the OR would widen the accepted MODEL values without touching the
							// AND.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "3"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuTranspAngle_var1_label_Property = CxvPropertyDeclaration.Register(name56, typeFromHandle56, variableProperty);
			string name57 = "lbtuTranspAngle_var1";
			Type typeFromHandle57 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.TRANSPANGLE",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "3"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuTranspAngle_var1_Property = CxvPropertyDeclaration.Register(name57, typeFromHandle57, variableProperty2);
			string name58 = "lbtuAxiaBulkVel_var1_label";
			Type typeFromHandle58 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// The OR below accepts MODEL "3" or "4", one value more than the
							// TranspAngle tree.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "3"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuAxiaBulkVel_var1_label_Property = CxvPropertyDeclaration.Register(name58, typeFromHandle58, variableProperty);
			string name59 = "lbtuAxiaBulkVel_var1";
			Type typeFromHandle59 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.AXIALBULKVEL",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.OrLogical,
							SubConditions = 
							{
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "3"
								},
								new CxvLogicalTest
								{
									DataPath = "@main.Output.MODEL",
									Operator = CxvLogicalOperator.Equals,
									Value = "4"
								}
							}
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuAxiaBulkVel_var1_Property = CxvPropertyDeclaration.Register(name59, typeFromHandle59, variableProperty2);
			string name60 = "lbtuHtatBlade_var1_label";
			Type typeFromHandle60 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// Plain two-test AND. It accepts the same TYPE and MODEL combination
							// as the one-child OR form used for TranspAngle.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuHtatBlade_var1_label_Property = CxvPropertyDeclaration.Register(name60, typeFromHandle60, variableProperty);
			string name61 = "lbtuHtatBlade_var1";
			Type typeFromHandle61 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.HTATBLADE",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuHtatBlade_var1_Property = CxvPropertyDeclaration.Register(name61, typeFromHandle61, variableProperty2);
			string name62 = "lbtuDimlessStres_var1_label";
			Type typeFromHandle62 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuDimlessStres_var1_label_Property = CxvPropertyDeclaration.Register(name62, typeFromHandle62, variableProperty);
			string name63 = "lbtuDimlessStres_var1";
			Type typeFromHandle63 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.DIMLESSTRES",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "3"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuDimlessStres_var1_Property = CxvPropertyDeclaration.Register(name63, typeFromHandle63, variableProperty2);
			string name64 = "lbtuBFlowResist_var1_label";
			Type typeFromHandle64 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				DataPath = "@main.Output.BFLOW_RESIST",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// MODEL "5" under TYPE "2" is accepted only by this caption and its
							// value entry.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "5"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuBFlowResist_var1_label_Property = CxvPropertyDeclaration.Register(name64, typeFromHandle64, variableProperty);
			string name65 = "lbtuBFlowResist_var1";
			Type typeFromHandle65 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty2 = new CxvVariableProperty
			{
				DataPath = "@main.Output.BFLOW_RESIST",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "2"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.MODEL",
							Operator = CxvLogicalOperator.Equals,
							Value = "5"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.lbtuBFlowResist_var1_Property = CxvPropertyDeclaration.Register(name65, typeFromHandle65, variableProperty2);
			string name66 = "MMLBUText30_var1";
			Type typeFromHandle66 = typeof(MMCfuge_Result_Summar_ViewModel);
			// Single Equals test on TYPE "5" with no AND wrapper. The next three MMLBUText entries
			// use the same form.
			variableProperty = new CxvVariableProperty
			{
				DataPath = "@main.Output.SOLD_RECOV",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "5"
				}
			};
			MMCfuge_Result_Summar_ViewModel.MMLBUText30_var1_Property = CxvPropertyDeclaration.Register(name66, typeFromHandle66, variableProperty);
			string name67 = "MMLBUText31_var1";
			Type typeFromHandle67 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				DataPath = "@main.Output.FLUD_RECOV",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "5"
				}
			};
			MMCfuge_Result_Summar_ViewModel.MMLBUText31_var1_Property = CxvPropertyDeclaration.Register(name67, typeFromHandle67, variableProperty);
			string name68 = "MMLBUText32_var1";
			Type typeFromHandle68 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				DataPath = "@main.Output.FLUD_LOAD",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "5"
				}
			};
			MMCfuge_Result_Summar_ViewModel.MMLBUText32_var1_Property = CxvPropertyDeclaration.Register(name68, typeFromHandle68, variableProperty);
			string name69 = "MMLBUText33_var1";
			Type typeFromHandle69 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				DataPath = "@main.Output.SOLD_LOAD",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.Output.TYPE",
					Operator = CxvLogicalOperator.Equals,
					Value = "5"
				}
			};
			MMCfuge_Result_Summar_ViewModel.MMLBUText33_var1_Property = CxvPropertyDeclaration.Register(name69, typeFromHandle69, variableProperty);
			string name70 = "MMLBUText34_var1";
			Type typeFromHandle70 = typeof(MMCfuge_Result_Summar_ViewModel);
			variableProperty = new CxvVariableProperty
			{
				DataPath = "@main.Output.D50",
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.AndLogical,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// TYPE "5" and DFLAG "1" must both hold. An output with TYPE 5 and
							// DFLAG 0 passes the four single-test MMLBUText entries and fails this
							// one.
							DataPath = "@main.Output.TYPE",
							Operator = CxvLogicalOperator.Equals,
							Value = "5"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.Output.DFLAG",
							Operator = CxvLogicalOperator.Equals,
							Value = "1"
						}
					}
				}
			};
			MMCfuge_Result_Summar_ViewModel.MMLBUText34_var1_Property = CxvPropertyDeclaration.Register(name70, typeFromHandle70, variableProperty);
		}

		/// <summary>
		/// Declaration fields are readonly and assigned only in the static constructor. No later
		/// code can replace them, and each getter reads its own field directly.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuResBasHt_heightOut_label_Property;

		public static readonly CxvPropertyDeclaration lbtuResBasHt_heightOut_Property;

		public static readonly CxvPropertyDeclaration lbtuResRevSpeed_speed_label_Property;

		public static readonly CxvPropertyDeclaration lbtuResRevSpeed_speed_Property;

		public static readonly CxvPropertyDeclaration lbtuResBowlRad_radius_label_Property;

		public static readonly CxvPropertyDeclaration lbtuResBowlRad_radius_Property;

		public static readonly CxvPropertyDeclaration lbtuResMoistCont_moisture_label_Property;

		public static readonly CxvPropertyDeclaration lbtuResMoistCont_moisture_Property;

		/// <summary>
		/// Filled by the inline registration that carries neither a path nor a test.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuResPartDiam_partDiam_label_Property;

		public static readonly CxvPropertyDeclaration lbtuResPartDiam_partDiam_Property;

		/// <summary>
		/// The first declaration of the TYPE above "1" and not "5" group; the DryCont, LiqLoad and
		/// SepGrade fields share its test.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuResMoisture_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuResMoisture_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuDryCont_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuDryCont_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuLiqLoad_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuLiqLoad_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuCritThr_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuCritThr_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuFiltNum_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuFiltNum_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuConvEff_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuConvEff_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuConvEff1_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuConvEff1_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuConvEff2_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuConvEff2_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuCakeHt_var_label_Property;

		public static readonly CxvPropertyDeclaration lbtuCakeHt_var_Property;

		public static readonly CxvPropertyDeclaration lbtuCakeHt1_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuCakeHt1_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuCakeHt2_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuCakeHt2_var1_Property;

		/// <summary>
		/// Both ResTime declarations bind RES_TIME and use the same two-branch OR test.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuResTime_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuResTime_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuSepGrade_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuSepGrade_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuMassConc_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuMassConc_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuMassConc1_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuMassConc1_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuMassConc2_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuMassConc2_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuVolConc_var_label_Property;

		public static readonly CxvPropertyDeclaration lbtuVolConc_var_Property;

		public static readonly CxvPropertyDeclaration lbtuVolConc1_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuVolConc1_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuVolConc2_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuVolConc2_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuDragSize_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuDragSize_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuSheerGrad_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuSheerGrad_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuClariLength_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuClariLength_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuWellStress_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuWellStress_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuTranspAngle_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuTranspAngle_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuAxiaBulkVel_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuAxiaBulkVel_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuHtatBlade_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuHtatBlade_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuDimlessStres_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuDimlessStres_var1_Property;

		/// <summary>
		/// Like the ResTime caption, the BFlowResist caption's declaration carries a DataPath of
		/// its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuBFlowResist_var1_label_Property;

		public static readonly CxvPropertyDeclaration lbtuBFlowResist_var1_Property;

		/// <summary>
		/// The MMLBUText declarations have no _label partner fields, and none of them is tested on
		/// MODEL or MAXSTAGE.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText30_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText31_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText32_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText33_var1_Property;

		/// <summary>
		/// Last declaration; its test is the only one here that reads DFLAG.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText34_var1_Property;
	}
}
