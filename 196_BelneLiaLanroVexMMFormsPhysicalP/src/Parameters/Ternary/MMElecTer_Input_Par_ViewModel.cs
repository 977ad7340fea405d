/*
 * Drives a parameter input page whose grid switches between three views (Cation, Anion and All)
 * chosen from a menu button. The menu's selection is bound to advcButton1_var1.Value. When that
 * sub-property changes, OnSubPropertyDataChanged resolves the parameters varval, varbox1, varbox2,
 * varbox3 and vartext3 to VALUE1, VALUE2 or VALUE3, and sets four label parameters to matching
 * resources. Those parameter names reappear as @-segments in the data paths of the grid
 * declarations, which is how one selection reaches every row, inner cell and column. Rows are
 * indexed by y, each row's nested vector by z, and column headers by colid.
 */
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Ternary
{
    public class MMElecTer_Input_Par_ViewModel : MMTabPageViewModel
    {
		#region "Generated properties"

        public object MMComboBox4_var1
		{
			get
			{
				return GetValue(MMComboBox4_var1_Property);
			}
		}
		
		public object MMFrame1_varval
		{
			get
			{
				return GetValue(MMFrame1_varval_Property);
			}
		}
		
		public object MMFrame1_varbox1
		{
			get
			{
				return GetValue(MMFrame1_varbox1_Property);
			}
		}
		
		public object MMFrame1_varbox2
		{
			get
			{
				return GetValue(MMFrame1_varbox2_Property);
			}
		}
		
		public object MMFrame1_varbox3
		{
			get
			{
				return GetValue(MMFrame1_varbox3_Property);
			}
		}
		
		public object MMFrame1_vartext3
		{
			get
			{
				return GetValue(MMFrame1_vartext3_Property);
			}
		}
		
		public object MMFrame1_varmenu
		{
			get
			{
				return GetValue(MMFrame1_varmenu_Property);
			}
		}
		
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
		
		public object cboPropertyUnits_var1
		{
			get
			{
				return GetValue(cboPropertyUnits_var1_Property);
			}
		}
		
		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}
		
		public object MMLabel1_var1
		{
			get
			{
				return GetValue(MMLabel1_var1_Property);
			}
		}
		
		public object MMLabel2_var1
		{
			get
			{
				return GetValue(MMLabel2_var1_Property);
			}
		}
		
		public object MMLabel3_var1
		{
			get
			{
				return GetValue(MMLabel3_var1_Property);
			}
		}
		
		public object MMLabel6_var1
		{
			get
			{
				return GetValue(MMLabel6_var1_Property);
			}
		}
		
		public object advcButton1_var1
		{
			get
			{
				return GetValue(advcButton1_var1_Property);
			}
		}
		
		public object MMMenuButton1_AdvCollection
		{
			get
			{
				return GetValue(MMMenuButton1_AdvCollection_Property);
			}
		}
		
		public object GridData_Column
		{
			get
			{
				return GetValue(GridData_Column_Property);
			}
		}
		
		#endregion	// Generated properties

        
        public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof (MMElecTer_Input_Par_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.VNUMBER_TYPEEM , DataPath = "@main.Input.PARAMNAME"});
        /// <summary>
        /// These six properties only expose the current value of a named parameter; varval,
        /// varbox1, varbox2, varbox3 and vartext3 are reset on each view change, while varmenu is
        /// not set anywhere in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_varval_Property = CxvPropertyDeclaration.Register("MMFrame1_varval", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "varval" });
        public static readonly CxvPropertyDeclaration MMFrame1_varbox1_Property = CxvPropertyDeclaration.Register("MMFrame1_varbox1", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "varbox1" });
        public static readonly CxvPropertyDeclaration MMFrame1_varbox2_Property = CxvPropertyDeclaration.Register("MMFrame1_varbox2", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "varbox2" });
        public static readonly CxvPropertyDeclaration MMFrame1_varbox3_Property = CxvPropertyDeclaration.Register("MMFrame1_varbox3", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "varbox3" });
        public static readonly CxvPropertyDeclaration MMFrame1_vartext3_Property = CxvPropertyDeclaration.Register("MMFrame1_vartext3", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "vartext3" });
        public static readonly CxvPropertyDeclaration MMFrame1_varmenu_Property = CxvPropertyDeclaration.Register("MMFrame1_varmenu", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "varmenu" });
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof (MMElecTer_Input_Par_ViewModel), new CxvVectorProperty { ItemType = typeof (MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.@varval", Name = "y", UseChildId = false } });
        public static readonly CxvPropertyDeclaration cboPropertyUnits_var1_Property = CxvPropertyDeclaration.Register("cboPropertyUnits_var1", typeof (MMElecTer_Input_Par_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.VNUMBER_TYPEEM , DataPath = "@main.Input.UNITLABEL"});
        /// <summary>
        /// This is the only property here declared read-only and calculated.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof (MMElecTer_Input_Par_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SETNO", IsReadOnly = true, IsCalculated = true });
        /// <summary>
        /// The four label parameters are the ones OnSubPropertyDataChanged fills with localized
        /// text for the chosen view.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel1_var1_Property = CxvPropertyDeclaration.Register("MMLabel1_var1", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel1" });
        public static readonly CxvPropertyDeclaration MMLabel2_var1_Property = CxvPropertyDeclaration.Register("MMLabel2_var1", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel2" });
        public static readonly CxvPropertyDeclaration MMLabel3_var1_Property = CxvPropertyDeclaration.Register("MMLabel3_var1", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel3" });
        public static readonly CxvPropertyDeclaration MMLabel6_var1_Property = CxvPropertyDeclaration.Register("MMLabel6_var1", typeof(MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel6" });
        /// <summary>
        /// This holds the menu selection. MMMenuButton1_AdvCollection binds its selected item to
        /// advcButton1_var1.Value, and a change of that Value is what triggers the parameter switch
        /// in OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcButton1_var1_Property = CxvPropertyDeclaration.Register("advcButton1_var1", typeof (MMElecTer_Input_Par_ViewModel), new CxvParameterProperty { Parameter = "tpqbutton1" });
        /// <summary>
        /// Each item carries fixed Display text and a resource key, but the change handler compares
        /// SelectedItem with the localized resource strings, so adding an item needs both a
        /// matching resource and a new branch there.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_AdvCollection_Property = CxvPropertyDeclaration.Register("MMMenuButton1_AdvCollection", typeof(MMElecTer_Input_Par_ViewModel), new CxvAdvCollectionProperty
        {
            UseItemsCollection = true,
            Items = 
            {
                new CxvAdvCollectionItem { Display = "Cation", DisplayResourceKey = "MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Cation" },
                new CxvAdvCollectionItem { Display = "Anion", DisplayResourceKey = "MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Anion" },
                new CxvAdvCollectionItem { Display = "All", DisplayResourceKey = "MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_All" }
            },
            SelectedItemBinding = "advcButton1_var1.Value",
            CreateNewPrompt = "View:",
            CreateNewPromptResourceKey = "MMElecTer_Input_Par_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"
        });

        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMElecTer_Input_Par_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis { Name="colid", DataPath = "@main.Input.@varbox2.#0.#0", UseChildId = false },
            ItemType = typeof(GridData_Column_VM)
        });

        public MMElecTer_Input_Par_ViewModel() { }

        /// <summary>
        /// Only a change of advcButton1_var1's Value is handled here; every other change goes
        /// straight to the base handler, which also runs after a switch.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "advcButton1_var1" && subPropertyName == "Value")
            {
                // If the property data is not a CxvAdvCollectionPropertyData, the as-cast yields
                // null and no parameter changes.
                var collection = MMMenuButton1_AdvCollection as CxvAdvCollectionPropertyData;
                if (collection != null)
                {
                    // Matching uses the localized resource strings. If SelectedItem equals none of
                    // the three, for example when nothing is selected, all parameters keep their
                    // previous values.
                    if (collection.SelectedItem == Resources.MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Cation)
                    {
                        // Setting all five data parameters to the same value keeps every @-segment
                        // in the grid's paths (row count, selectors and text cells) resolved to
                        // VALUE1 together.
                        ResolveUpdateParameter("varval", "VALUE1");
                        ResolveUpdateParameter("varbox3", "VALUE1");
                        ResolveUpdateParameter("varbox2", "VALUE1");
                        ResolveUpdateParameter("varbox1", "VALUE1");
                        ResolveUpdateParameter("vartext3", "VALUE1");
                        // Cation uses the plain label resources, Anion uses the Anion-suffixed
                        // ones and All uses the _Comp ones.
                        ResolveUpdateParameter("ParamLabel1",Resources.MMElecTer_Input_Par_ViewModel__ParamLabel1);
                        ResolveUpdateParameter("ParamLabel2", Resources.MMElecTer_Input_Par_ViewModel__ParamLabel2);
                        ResolveUpdateParameter("ParamLabel3", Resources.MMElecTer_Input_Par_ViewModel__ParamLabel3);
                        ResolveUpdateParameter("ParamLabel6", Resources.MMElecTer_Input_Par_ViewModel__ParamLabel6);

                    }
                    else if (collection.SelectedItem == Resources.MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Anion)
                    {
                        ResolveUpdateParameter("varval", "VALUE2");
                        ResolveUpdateParameter("varbox3", "VALUE2");
                        ResolveUpdateParameter("varbox2", "VALUE2");
                        ResolveUpdateParameter("varbox1", "VALUE2");
                        ResolveUpdateParameter("vartext3", "VALUE2");
                        ResolveUpdateParameter("ParamLabel1", Resources.MMElecTer_Input_Par_ViewModel__ParamLabelAnion1);
                        ResolveUpdateParameter("ParamLabel2", Resources.MMElecTer_Input_Par_ViewModel__ParamLabelAnion2);
                        ResolveUpdateParameter("ParamLabel3", Resources.MMElecTer_Input_Par_ViewModel__ParamLabelAnion3);
                        ResolveUpdateParameter("ParamLabel6", Resources.MMElecTer_Input_Par_ViewModel__ParamLabelAnion6);
                    }
                    else if (collection.SelectedItem == Resources.MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_All)
                    {
                        // All maps the same five parameters to VALUE3.
                        ResolveUpdateParameter("varval", "VALUE3");
                        ResolveUpdateParameter("varbox3", "VALUE3");
                        ResolveUpdateParameter("varbox2", "VALUE3");
                        ResolveUpdateParameter("varbox1", "VALUE3");
                        ResolveUpdateParameter("vartext3", "VALUE3");
                        ResolveUpdateParameter("ParamLabel1", Resources.MMElecTer_Input_Par_ViewModel__ParamLabel1_Comp);
                        ResolveUpdateParameter("ParamLabel2", Resources.MMElecTer_Input_Par_ViewModel__ParamLabel2_Comp);
                        ResolveUpdateParameter("ParamLabel3", Resources.MMElecTer_Input_Par_ViewModel__ParamLabel3_Comp);
                        ResolveUpdateParameter("ParamLabel6", Resources.MMElecTer_Input_Par_ViewModel__ParamLabel6_Comp);
                    }
                }
            }
            // This runs after any parameter switch, so the base handler sees the parameters
            // already updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// This is the row template: one instance per y index of the grid, binding two selectors
        /// and a nested vector for that row.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
			#region "Generated properties"

            public object MMComboBox2_var1
			{
				get
				{
					return GetValue(MMComboBox2_var1_Property);
				}
			}
			
			public object MMComboBox3_var1
			{
				get
				{
					return GetValue(MMComboBox3_var1_Property);
				}
			}
			
			public object inner
			{
				get
				{
					return GetValue(inner_Property);
				}
			}
			
			#endregion	// Generated properties

            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof (MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {Name = "i", ExposeAs = CxvVariableTypeCode.VFORM_TYPECOLUMN, DataPath = "@main.Input.@varbox3.@y"});
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof (MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {Name = "j", ExposeAs = CxvVariableTypeCode.VFORM_TYPECOLUMN, DataPath = "@main.Input.@varbox2.@y.#0"});
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof (MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate) , IndexBasis = new CxvChildCountIndexBasis { Name = "z", DataPath = "@main.Input.@varbox2.@y.#0", UseChildId = false } });

        }

        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
			#region "Generated properties"

            public object MMTextBox3_var1
			{
				get
				{
					return GetValue(MMTextBox3_var1_Property);
				}
			}
			
			#endregion	// Generated properties

            /// <summary>
            /// The inner count comes from varbox2 while the text comes from vartext3, and both are
            /// read at the same y and z.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof (MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.@vartext3.@y.#0.@z"});
        }

        public class GridData_Column_VM : MMViewModel
        {
			#region "Generated properties"

            public object Var1
			{
				get
				{
					return GetValue(Var1_Property);
				}
			}
			
			#endregion	// Generated properties

            public static readonly CxvPropertyDeclaration Var1_Property = CxvPropertyDeclaration.Register("Var1", typeof (GridData_Column_VM), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.VFORM_TYPECOLUMN, DataPath = "@main.Input.@varbox2.#0.#0.@colid" });
        }
    }
}
