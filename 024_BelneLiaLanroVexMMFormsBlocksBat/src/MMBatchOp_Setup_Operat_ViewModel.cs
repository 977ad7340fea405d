/*
 * Binds the operating-setup tab of a batch unit to input data paths. Every binding is a static
 * property declaration registered once in the static constructor. Each getter reads its value back
 * through GetValue, keyed by that declaration. A grid gets one row per child of the feed mass-flow
 * node, and each row's bindings use that row's index. Many controls are enabled or shown only when
 * a condition node or child count allows it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	/// <summary>
	/// The whole declaration list runs before the first use of the class, so the getters always see
	/// registered declarations.
	/// </summary>
	public class MMBatchOp_Setup_Operat_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each field is assigned exactly once in the static constructor, and GetValue uses it as
		/// the key for its getter.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdContinuousFeed_GridData_Property;
		public static readonly CxvPropertyDeclaration CondensedPhase_state_Property;
		public static readonly CxvPropertyDeclaration cboProdName_var_Property;
		public static readonly CxvPropertyDeclaration lbtuMassFlow_var_Property;
		public static readonly CxvPropertyDeclaration cboLiquidPhase_MultiMap_Property;
		public static readonly CxvPropertyDeclaration chkParticle_var_Property;
		public static readonly CxvPropertyDeclaration Particle_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cboClassification_MultiMap_Property;
		public static readonly CxvPropertyDeclaration lbtCutSize_var_Property;
		public static readonly CxvPropertyDeclaration lbtCutVelocity_var_Property;
		public static readonly CxvPropertyDeclaration lbtSeparation_var_Property;
		public static readonly CxvPropertyDeclaration lbtOffset_var_Property;

		/// <summary>
		/// The getters only read. They return object because the framework decides the value's type
		/// from the declaration.
		/// </summary>
		public object grdContinuousFeed_GridData { get { return GetValue(grdContinuousFeed_GridData_Property); } }
		public object CondensedPhase_state { get { return GetValue(CondensedPhase_state_Property); } }
		public object cboProdName_var { get { return GetValue(cboProdName_var_Property); } }
		public object lbtuMassFlow_var { get { return GetValue(lbtuMassFlow_var_Property); } }
		/// <summary>
		/// The getter's name matches the name registered for this declaration
		/// ("cboLiquidPhase_var"), not the field name.
		/// </summary>
		public object cboLiquidPhase_var { get { return GetValue(cboLiquidPhase_MultiMap_Property); } }
		public object chkParticle_var { get { return GetValue(chkParticle_var_Property); } }
		public object Particle_MultiMap { get { return GetValue(Particle_MultiMap_Property); } }
		public object cboClassification_MultiMap { get { return GetValue(cboClassification_MultiMap_Property); } }
		public object lbtCutSize_var { get { return GetValue(lbtCutSize_var_Property); } }
		public object lbtCutVelocity_var { get { return GetValue(lbtCutVelocity_var_Property); } }
		public object lbtSeparation_var { get { return GetValue(lbtSeparation_var_Property); } }
		public object lbtOffset_var { get { return GetValue(lbtOffset_var_Property); } }

		/// <summary>
		/// Registers every top-level binding with this type as owner. The nested row template
		/// registers its own bindings in its own static constructor.
		/// </summary>
		static MMBatchOp_Setup_Operat_ViewModel()
		{
			// The grid has one row per child of FEEDMASSFLOW, and rows are built from the nested
			// item template. The index is named "y", and the row bindings refer to it as "@y".
			// UseChildId makes that index the child's id rather than a plain ordinal.
			grdContinuousFeed_GridData_Property = CxvPropertyDeclaration.Register("grdContinuousFeed_GridData", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvVectorProperty()
			{
				ItemType = typeof(grdContinuousFeed_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "y",
					DataPath = "@main.Input.FEEDMASSFLOW",
					UseChildId = true
				}
			});
			// The group box is shown only when DRAWMASSFLOW has at least one child. With a child
			// count of 0 the test "Neq 0" fails and the box is hidden.
			CondensedPhase_state_Property = CxvPropertyDeclaration.Register("CondensedPhase_state", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvGroupBoxProperty()
			{
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.Input.DRAWMASSFLOW",
					DataAttribute = "child_count",
					Operator = CxvLogicalOperator.Neq,
					Value = 0
				}
			});
			// Reads the first DRAWMASSFLOW entry (#0) as character data, shown in the First
			// displayed case.
			cboProdName_var_Property = CxvPropertyDeclaration.Register("cboProdName_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Char,
				DataPath = "@main.Input.DRAWMASSFLOW.#0",
				DisplayedCase = CxsDisplayedCase.First
			});
			// Binds the same #0 node as the product-name combo, but without a Char exposure, so
			// this control gets the node's own value type.
			lbtuMassFlow_var_Property = CxvPropertyDeclaration.Register("lbtuMassFlow_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.DRAWMASSFLOW.#0"
			});
			// A multi-map combo: choosing an option writes that option's values into the mapped
			// variables. For example, picking the option with Value "LiquidPhase_MultiMapOption_2"
			// ("Liquid 1") writes "L1" to LIQDRAWPH.#0.
			cboLiquidPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboLiquidPhase_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable()
					{
						// Options name this variable by this exact string, so a rename must be
						// made in each option's values too.
						Name = "LiquidPhase_var1",
						DataPath = "@main.Input.LIQDRAWPH.#0"
					}
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						// The Display text is paired with a resource key, which lets the shown
						// label be looked up per language.
						Display = "Liquid",
						DisplayResourceKey = "MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid",
						Value = "LiquidPhase_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "LiquidPhase_var1",
								Value = "L"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Liquid 1",
						DisplayResourceKey = "MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid_1",
						Value = "LiquidPhase_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "LiquidPhase_var1",
								Value = "L1"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Liquid 2",
						DisplayResourceKey = "MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid_2",
						Value = "LiquidPhase_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "LiquidPhase_var1",
								Value = "L2"
							}
						}
					}
				}
			});
			// Checked writes "YES" and unchecked writes "NO" to CLASSIFY.#0.
			chkParticle_var_Property = CxvPropertyDeclaration.Register("chkParticle_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvBooleanProperty()
			{
				DataPath = "@main.Input.CLASSIFY.#0",
				TrueValue = "YES",
				FalseValue = "NO"
			});
			// Enabled only by the condition node CLASSIFYEN.#0. Its three options map to IDEAL,
			// FINES and COARSE in FINES_LEAVE.#0.
			Particle_MultiMap_Property = CxvPropertyDeclaration.Register("Particle_MultiMap", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvMultiMapProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CLASSIFYEN.#0"
				},
				Variables =
				{
					new CxvMultiMapVariable()
					{
						// This name links the options' values to the FINES_LEAVE.#0 path.
						Name = "ParticleMode",
						DataPath = "@main.Input.FINES_LEAVE.#0"
					}
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						// The label is read from the resource class once, when the static
						// constructor runs, and is given no DisplayResourceKey.
						Display = TormedorResources.MMRBatchOp_Setup_Stream_ParticleOption1,
						Value = "Particle_MultiMap_1",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "ParticleMode",
								Value = "IDEAL"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = TormedorResources.MMRBatchOp_Setup_Stream_ParticleOption2,
						Value = "Particle_MultiMap_2",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "ParticleMode",
								Value = "FINES"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = TormedorResources.MMRBatchOp_Setup_Stream_ParticleOption3,
						Value = "Particle_MultiMap_3",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "ParticleMode",
								Value = "COARSE"
							}
						}
					}
				}
			});
			// Enabled by NONIDEAL.#0, the same condition node that gates the separation and offset
			// boxes, so these three turn on and off together. "Particle size" writes SIZE to
			// CLASS_CHAR.#0, and "Particle settling velocity" writes VELOCITY.
			cboClassification_MultiMap_Property = CxvPropertyDeclaration.Register("cboClassification_MultiMap", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvMultiMapProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.NONIDEAL.#0"
				},
				Variables =
				{
					new CxvMultiMapVariable()
					{
						// Both options refer to this variable name, so it must stay in step with
						// them.
						Name = "cboClassification_var1",
						DataPath = "@main.Input.CLASS_CHAR.#0"
					}
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						Display = "Particle size",
						DisplayResourceKey = "MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption_1",
						Value = "cboClassification_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboClassification_var1",
								Value = "SIZE"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Particle settling velocity",
						DisplayResourceKey = "MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption_2",
						Value = "cboClassification_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboClassification_var1",
								Value = "VELOCITY"
							}
						}
					}
				}
			});
			// Cut size is editable only when the condition node CUTSIZEN.#0 allows it.
			lbtCutSize_var_Property = CxvPropertyDeclaration.Register("lbtCutSize_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvVariableProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CUTSIZEN.#0"
				},
				DataPath = "@main.Input.CUT_SIZE.#0"
			});
			// Cut velocity is gated by its own node, CUTVELEN.#0, separate from the cut-size node.
			lbtCutVelocity_var_Property = CxvPropertyDeclaration.Register("lbtCutVelocity_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvVariableProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CUTVELEN.#0"
				},
				DataPath = "@main.Input.CUT_VELOCITY.#0"
			});
			// The sharpness input shares the NONIDEAL.#0 gate with the classification combo.
			lbtSeparation_var_Property = CxvPropertyDeclaration.Register("lbtSeparation_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvVariableProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.NONIDEAL.#0"
				},
				DataPath = "@main.Input.SHARPNESS.#0"
			});
			// The fines offset is also gated by NONIDEAL.#0.
			lbtOffset_var_Property = CxvPropertyDeclaration.Register("lbtOffset_var", typeof(MMBatchOp_Setup_Operat_ViewModel), new CxvVariableProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.NONIDEAL.#0"
				},
				DataPath = "@main.Input.FINES_OFFSET.#0"
			});
		}

		public class grdContinuousFeed_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtStreamID_var1_Property;
			public static readonly CxvPropertyDeclaration cboFeedSpec_MultiMap_Property;
			public static readonly CxvPropertyDeclaration txtFeedFlow_var1_Property;
			public static readonly CxvPropertyDeclaration feedUnit_var1_Property;

			public object txtStreamID_var1 { get { return GetValue(txtStreamID_var1_Property); } }
			public object cboFeedSpec_MultiMap { get { return GetValue(cboFeedSpec_MultiMap_Property); } }
			public object txtFeedFlow_var1 { get { return GetValue(txtFeedFlow_var1_Property); } }
			public object feedUnit_var1 { get { return GetValue(feedUnit_var1_Property); } }

			static grdContinuousFeed_GridData_ItemTemplate()
			{
				// Shows the row's FEEDMASSFLOW entry as character data in the First displayed
				// case, which serves as the row's stream label.
				txtStreamID_var1_Property = CxvPropertyDeclaration.Register("txtStreamID_var1", typeof(grdContinuousFeed_GridData_ItemTemplate), new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.Char,
					DataPath = "@main.Input.FEEDMASSFLOW.@y",
					DisplayedCase = CxsDisplayedCase.First
				});

				// Per-row choice: "Use inlet flow" writes STREAM and "Specify flow" writes
				// SPECIFIED to RATE_SPEC at the row's index.
				cboFeedSpec_MultiMap_Property = CxvPropertyDeclaration.Register("cboFeedSpec_MultiMap", typeof(grdContinuousFeed_GridData_ItemTemplate), new CxvMultiMapProperty()
				{
					Variables =
					{
						new CxvMultiMapVariable()
						{
							Name = "cboFeedSpec",
							DataPath = "@main.Input.RATE_SPEC.@y"
						}
					},
					Options =
					{
						new CxvMultiMapOption()
						{
							Display = "Use inlet flow",
							Value = "cboFeedSpec_MultiMapOption_1",
							DisplayResourceKey = "MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Use_inlet_flow",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboFeedSpec",
									Value = "STREAM"
								}
							}
						},
						new CxvMultiMapOption()
						{
							Display = "Specify flow",
							Value = "cboFeedSpec_MultiMapOption_2",
							DisplayResourceKey = "MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Specify_flow",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboFeedSpec",
									Value = "SPECIFIED"
								}
							}
						}
					}
				});

				// Binds the same FEEDMASSFLOW entry as the stream-id column, but not as Char. It
				// is editable only when that row's INLET condition node allows it.
				txtFeedFlow_var1_Property = CxvPropertyDeclaration.Register("txtFeedFlow_var1", typeof(grdContinuousFeed_GridData_ItemTemplate), new CxvVariableProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.INLET.@y"
					},
					DataPath = "@main.Input.FEEDMASSFLOW.@y"
				});

				// Same path and same INLET gate as the flow column, so the unit control enables
				// and disables together with the flow value in each row.
				feedUnit_var1_Property = CxvPropertyDeclaration.Register("feedUnit_var1", typeof(grdContinuousFeed_GridData_ItemTemplate), new CxvVariableProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.INLET.@y"
					},
					DataPath = "@main.Input.FEEDMASSFLOW.@y"
				});
			}
		}
	}
}
