/*
 * Backs a tab page that shows batch-operation profile results in two grids, one for the vessel and
 * one for the vent, with a combo box choosing which grid is visible. Nearly all behaviour is
 * declared through CxvPropertyDeclaration.Register, and the base view-model framework resolves the
 * data paths. Only two methods carry hand-written logic. OnUpdateData takes the first child id
 * under the shared DrawStreams data and turns it into the DramStream parameter that both draw-mass
 * paths name. OnSubPropertyDataChanged turns a combo selection into the ParamReactorVisible and
 * ParamVentVisible parameters, which the two logical visibility properties at the end compare with
 * "1".
 */
using System;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Profil_Overal_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds the combo box's selection and is tied to the parameter "_over_view". The combo's
        /// SelectedItemBinding points at this property's Value sub-property, and that is the
        /// sub-property OnSubPropertyDataChanged checks.
        /// </summary>
        public static readonly CxvPropertyDeclaration _AdvCboView_sel_view_Property = CxvPropertyDeclaration.Register(
			"_AdvCboView_sel_view", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvParameterProperty
			{
				Parameter = "_over_view",
			});

        /// <summary>
        /// Sets DramStream before calling the base method, so the parameter already holds its new
        /// value when base.OnUpdateData runs.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Reads the child_ids value under the shared DrawStreams data as a string array, and
            // only its first entry is used.
            var idsValue = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.SharedData.DrawStreams", "child_ids"));

            // If no array comes back, or its first entry is null or empty, DramStream is left as
            // it was. Both draw-mass paths then keep naming the earlier stream.
            if (idsValue != null)
            {
                var val = idsValue.FirstOrDefault();
                // For example, child ids {"3", "7"} give val "3" and DramStream "MA_CUMU_DRAW_3".
                // That parameter is the name in the @DramStream step of the DrawMass_Reac and
                // txtDrawMass_Reac paths.
                if (!string.IsNullOrEmpty(val))
                    ResolveUpdateParameter("DramStream", string.Format("MA_CUMU_DRAW_{0}", val), true);
            }

            // Runs on every call, including when no draw stream id was found.
            base.OnUpdateData();
        }

        /// <summary>
        /// Defines the combo's two fixed items, taken from Items because UseItemsCollection is
        /// true. Each item carries English Display text and a resource key for its localized text,
        /// which is why OnSubPropertyDataChanged accepts either form.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register(
			"AdvCboView_AdvCollection", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvAdvCollectionProperty
			{
				UseItemsCollection = true,
				Items =
				{
					new CxvAdvCollectionItem
					{
						// The Vessel item uses the resource key ending in _Display_Reactor.
						// OnSubPropertyDataChanged compares against that same resource, so
						// changing one means changing the other.
						Display = "Vessel",
						DisplayResourceKey = "MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor",
					},
					new CxvAdvCollectionItem
					{
						Display = "Vent",
						DisplayResourceKey = "MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent",
					},
				},
				SelectedItemBinding = "_AdvCboView_sel_view.Value",
				CreateNewPrompt = "View",
				CreateNewPromptResourceKey = "MMBatchOp_Profil_Overal_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
			});
        
		public object _AdvCboView_sel_view
		{
			get{return GetValue(_AdvCboView_sel_view_Property);}
		}

		public object AdvCboView_AdvCollection
		{
			get{return GetValue(AdvCboView_AdvCollection_Property);}
		}

        /// <summary>
        /// Acts only when the Value of the combo selection changes. Every other property change
        /// goes straight to the base method.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if ((pd.Name == "_AdvCboView_sel_view") && (subPropertyName == "Value"))
            {
                // Reads the selection from the combo's collection data, not from the property that
                // changed, because the comparison uses the collection's SelectedItem. If the value
                // is not a CxvAdvCollectionPropertyData, nothing is set.
                var advCollectionData = AdvCboView_AdvCollection as CxvAdvCollectionPropertyData;
                if (advCollectionData != null)
                {
                    // Accepts either the English text or the localized resource text, so the
                    // switch works whichever form the item shows. Selecting "Vessel" sets
                    // ParamReactorVisible to "1" and ParamVentVisible to "0".
                    if (advCollectionData.SelectedItem == "Vessel" || advCollectionData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor)
                    {
                        ResolveUpdateParameter("ParamReactorVisible", "1");
                        ResolveUpdateParameter("ParamVentVisible", "0");
                    }
                    else if (advCollectionData.SelectedItem == "Vent" || advCollectionData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent)
                    {
                        // Mirror of the vessel branch. Both parameters are written in each branch,
                        // so after a matching selection exactly one is "1". A SelectedItem that
                        // matches neither branch leaves both parameters unchanged.
                        ResolveUpdateParameter("ParamReactorVisible", "0");
                        ResolveUpdateParameter("ParamVentVisible", "1");
                    }
                }
            }

            // Always called, after the visibility parameters have been updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        public static readonly CxvPropertyDeclaration grdOverallReactor_GridData_Property = CxvPropertyDeclaration.Register(
			"grdOverallReactor_GridData", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVectorProperty
			{
				ItemType = typeof(grdOverallReactor_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "x",
					DataPath = "@main.Output.TIME",
					UseChildId = true,
				},
			});
        
		public object grdOverallReactor_GridData
		{
			get{return GetValue(grdOverallReactor_GridData_Property);}
		}
        
		public class grdOverallReactor_GridData_ItemTemplate : MMViewModel
		{
            public static readonly CxvPropertyDeclaration txtTime_Reac_Property = CxvPropertyDeclaration.Register(
				"txtTime_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@Time_Reac.@x",
				});
            
			public object txtTime_Reac
			{
				get{return GetValue(txtTime_Reac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtPres_Reac_Property = CxvPropertyDeclaration.Register(
				"txtPres_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@Pres_Reac.@x",
				});
            
			public object txtPres_Reac
			{
				get{return GetValue(txtPres_Reac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtTemp_Reac_Property = CxvPropertyDeclaration.Register(
				"txtTemp_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@Temp_Reac.@x",
				});
            
			public object txtTemp_Reac
			{
				get{return GetValue(txtTemp_Reac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtSetPoint_Reac_Property = CxvPropertyDeclaration.Register(
				"txtSetPoint_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@SetPoint_Reac.@x",
				});
            
			public object txtSetPoint_Reac
			{
				get{return GetValue(txtSetPoint_Reac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtDutyCum_Reac_Property = CxvPropertyDeclaration.Register(
				"txtDutyCum_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@DutyCum_Reac.@x",
				});
            
			public object txtDutyCum_Reac
			{
				get{return GetValue(txtDutyCum_Reac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtDutyInst_Reac_Property = CxvPropertyDeclaration.Register(
				"txtDutyInst_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@DutyInst_Reac.@x",
				});
            
			public object txtDutyInst_Reac
			{
				get{return GetValue(txtDutyInst_Reac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtTotalMass_Reac_Property = CxvPropertyDeclaration.Register(
				"txtTotalMass_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@TotalMass_Reac.@x",
				});
            
			public object txtTotalMass_Reac
			{
				get{return GetValue(txtTotalMass_Reac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtVMassFrac_Property = CxvPropertyDeclaration.Register(
				"txtVMassFrac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@main.SharedData.VarListTimeProfile.profileList.@x.VarList.VMFRAC_REAC.VarValue",
				});
            
			public object txtVMassFrac
			{
				get{return GetValue(txtVMassFrac_Property);}
			}

            /// <summary>
            /// Declared as an AdsVariableProperty, unlike the other fraction columns, which use
            /// CxvVariableProperty.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLMassFrac_Property = CxvPropertyDeclaration.Register(
				"txtLMassFrac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new AdsVariableProperty
				{
					DataPath = "@main.SharedData.VarListTimeProfile.profileList.@x.VarList.LMFRAC_REAC.VarValue",
				});
            
			public object txtLMassFrac
			{
				get{return GetValue(txtLMassFrac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtSMassFrac_Property = CxvPropertyDeclaration.Register(
				"txtSMassFrac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@main.SharedData.VarListTimeProfile.profileList.@x.VarList.SMFRAC_REAC.VarValue",
				});
            
			public object txtSMassFrac
			{
				get{return GetValue(txtSMassFrac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtVMoleFrac_Property = CxvPropertyDeclaration.Register(
				"txtVMoleFrac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@main.SharedData.VarListTimeProfile.profileList.@x.VarList.VFRAC_REAC.VarValue",
				});
            
			public object txtVMoleFrac
			{
				get{return GetValue(txtVMoleFrac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtLMoleFrac_Property = CxvPropertyDeclaration.Register(
				"txtLMoleFrac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@main.SharedData.VarListTimeProfile.profileList.@x.VarList.LFRAC_REAC.VarValue",
				});
            
			public object txtLMoleFrac
			{
				get{return GetValue(txtLMoleFrac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtSMoleFrac_Property = CxvPropertyDeclaration.Register(
				"txtSMoleFrac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@main.SharedData.VarListTimeProfile.profileList.@x.VarList.SFRAC_REAC.VarValue",
				});
            
			public object txtSMoleFrac
			{
				get{return GetValue(txtSMoleFrac_Property);}
			}

            public static readonly CxvPropertyDeclaration txtFeedMass_Reac_Property = CxvPropertyDeclaration.Register(
				"txtFeedMass_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@FeedMass_Reac.@x",
				});
            
			public object txtFeedMass_Reac
			{
				get{return GetValue(txtFeedMass_Reac_Property);}
			}

            /// <summary>
            /// Combines the row index x with the DramStream parameter to pick the draw stream's
            /// variable in profile entry x. Its selected unit comes from
            /// Parent.DrawMass_Reac.Units, the Units of the outer DrawMass_Reac property below.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDrawMass_Reac_Property = CxvPropertyDeclaration.Register(
				"txtDrawMass_Reac", typeof(grdOverallReactor_GridData_ItemTemplate), 
				new AdsVariableProperty
				{
					DataPath = "@main.SharedData.VarListTimeProfile.profileList.@x.VarList.@DramStream.VarValue",
					SelectedUnitPropertyPath = "Parent.DrawMass_Reac.Units"
				});
            
			public object txtDrawMass_Reac
			{
				get{return GetValue(txtDrawMass_Reac_Property);}
			}
		}
		/// <summary>
		/// Reads the same DramStream variable as the row column, but from the first profile entry
		/// (#0) rather than row x. The grid rows take their unit path from this property, so
		/// renaming it breaks their SelectedUnitPropertyPath.
		/// </summary>
		public static readonly CxvPropertyDeclaration DrawMass_Reac_Property = CxvPropertyDeclaration.Register(
			"DrawMass_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new AdsVariableProperty
			{
				DataPath = "@main.SharedData.VarListTimeProfile.profileList.#0.VarList.@DramStream.VarValue",
			});
        
		public object DrawMass_Reac
		{
			get{return GetValue(DrawMass_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration DutyCum_Reac_Property = CxvPropertyDeclaration.Register(
			"DutyCum_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.DUTY_CUM",
			});
        
		public object DutyCum_Reac
		{
			get{return GetValue(DutyCum_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration DutyInst_Reac_Property = CxvPropertyDeclaration.Register(
			"DutyInst_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.DUTY_INST",
			});
        
		public object DutyInst_Reac
		{
			get{return GetValue(DutyInst_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration FeedMass_Reac_Property = CxvPropertyDeclaration.Register(
			"FeedMass_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.MASS_FEED",
			});
        
		public object FeedMass_Reac
		{
			get{return GetValue(FeedMass_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration grdOverallVent_GridData_Property = CxvPropertyDeclaration.Register(
			"grdOverallVent_GridData", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVectorProperty
			{
				ItemType = typeof(grdOverallVent_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "x",
					DataPath = "@main.Output.TIME_VEAC",
					UseChildId = true,
				},
			});
        
		public object grdOverallVent_GridData
		{
			get{return GetValue(grdOverallVent_GridData_Property);}
		}
        
		public class grdOverallVent_GridData_ItemTemplate : MMViewModel
		{
            public static readonly CxvPropertyDeclaration txtTime_Vent_Property = CxvPropertyDeclaration.Register(
				"txtTime_Vent", typeof(grdOverallVent_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@Time_Vent.@x",
				});
            
			public object txtTime_Vent
			{
				get{return GetValue(txtTime_Vent_Property);}
			}

            public static readonly CxvPropertyDeclaration txtPres_Vent_Property = CxvPropertyDeclaration.Register(
				"txtPres_Vent", typeof(grdOverallVent_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@Pres_Vent.@x",
				});
            
			public object txtPres_Vent
			{
				get{return GetValue(txtPres_Vent_Property);}
			}

            public static readonly CxvPropertyDeclaration txtTemp_Vent_Property = CxvPropertyDeclaration.Register(
				"txtTemp_Vent", typeof(grdOverallVent_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@Temp_Vent.@x",
				});
            
			public object txtTemp_Vent
			{
				get{return GetValue(txtTemp_Vent_Property);}
			}

            public static readonly CxvPropertyDeclaration txtMo_Flow_Vent_Property = CxvPropertyDeclaration.Register(
				"txtMo_Flow_Vent", typeof(grdOverallVent_GridData_ItemTemplate), 
				new CxvVariableProperty
				{
					DataPath = "@Mo_Flow_Vent.@x",
				});
            
			public object txtMo_Flow_Vent
			{
				get{return GetValue(txtMo_Flow_Vent_Property);}
			}
		}
		public static readonly CxvPropertyDeclaration Time_Reac_Property = CxvPropertyDeclaration.Register(
			"Time_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.TIME",
			});
        
		public object Time_Reac
		{
			get{return GetValue(Time_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration Pres_Reac_Property = CxvPropertyDeclaration.Register(
			"Pres_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.PRES_REAC",
			});
        
		public object Pres_Reac
		{
			get{return GetValue(Pres_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration Temp_Reac_Property = CxvPropertyDeclaration.Register(
			"Temp_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.TEMP_REAC",
			});
        
		public object Temp_Reac
		{
			get{return GetValue(Temp_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration SetPoint_Reac_Property = CxvPropertyDeclaration.Register(
			"SetPoint_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.SETPOINT",
			});
        
		public object SetPoint_Reac
		{
			get{return GetValue(SetPoint_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration TotalMass_Reac_Property = CxvPropertyDeclaration.Register(
			"TotalMass_Reac", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.MASS_REAC",
			});
        
		public object TotalMass_Reac
		{
			get{return GetValue(TotalMass_Reac_Property);}
		}

		public static readonly CxvPropertyDeclaration Time_Vent_Property = CxvPropertyDeclaration.Register(
			"Time_Vent", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.TIME_VEAC",
			});
        
		public object Time_Vent
		{
			get{return GetValue(Time_Vent_Property);}
		}

		public static readonly CxvPropertyDeclaration Pres_Vent_Property = CxvPropertyDeclaration.Register(
			"Pres_Vent", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.PRES_VENT",
			});
        
		public object Pres_Vent
		{
			get{return GetValue(Pres_Vent_Property);}
		}

		public static readonly CxvPropertyDeclaration Temp_Vent_Property = CxvPropertyDeclaration.Register(
			"Temp_Vent", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.TEMP_VENT",
			});
        
		public object Temp_Vent
		{
			get{return GetValue(Temp_Vent_Property);}
		}

		public static readonly CxvPropertyDeclaration Mo_Flow_Vent_Property = CxvPropertyDeclaration.Register(
			"Mo_Flow_Vent", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.MO_FLOW_VENT",
			});
        
		public object Mo_Flow_Vent
		{
			get{return GetValue(Mo_Flow_Vent_Property);}
		}

        /// <summary>
        /// Visibility of the vessel grid. Its single test compares the ParamReactorVisible
        /// parameter with "1", and Value = true is the result when the test passes. That parameter
        /// is set only by OnSubPropertyDataChanged.
        /// </summary>
        public static CxvPropertyDeclaration grdOverall_Reactor_Visible_Property = CxvPropertyDeclaration.Register(
			"grdOverall_Reactor_Visible", typeof(MMBatchOp_Profil_Overal_ViewModel), 
			new CxvLogicalProperty
			{
				Tests =
					{
						new CxvLogicalTest
						{
							Parameter = "ParamReactorVisible",
							Operator = CxvLogicalOperator.Equals,
							Value = "1",
						}
					},
				Value = true,
			});

		public object grdOverall_Reactor_Visible
		{
			get{return GetValue(grdOverall_Reactor_Visible_Property);}
		}

        /// <summary>
        /// Vent counterpart, tested against ParamVentVisible. Each matching combo selection sets
        /// the two parameters to opposite values, so afterwards exactly one of the two visibility
        /// tests passes.
        /// </summary>
        public static CxvPropertyDeclaration grdOverall_Vent_Visible_Property = CxvPropertyDeclaration.Register(
			"grdOverall_Vent_Visible", typeof(MMBatchOp_Profil_Overal_ViewModel),
			new CxvLogicalProperty
			{
				Tests =
					{
						new CxvLogicalTest
						{
							Parameter = "ParamVentVisible",
							Operator = CxvLogicalOperator.Equals,
							Value = "1",
						}
					},
				Value = true,
			});

		public object grdOverall_Vent_Visible
		{
			get{return GetValue(grdOverall_Vent_Visible_Property);}
		}
    }
}
