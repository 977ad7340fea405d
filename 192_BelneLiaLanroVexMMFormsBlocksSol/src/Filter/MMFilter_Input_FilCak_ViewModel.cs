/*
 * Declares a tab-page view model whose state consists of static property declarations. Each
 * declaration registers a name for this type and binds a control value to a path under
 * @main.Input, and each instance accessor reads that value back through GetValue. Enabled and
 * visible states come from logical tests on paths under @main.CC Nodes, so controls that name the
 * same node switch together: COMPMOD2 drives the compression-model list, the units prompt and the
 * limits grid. Two kinds of mapping turn control values into stored codes: a boolean declaration
 * stores YES or NO, and multi-map declarations store one code per option. A vector declaration
 * with a nested item template builds a grid whose rows each address LOWER, UPPER and RET_FRAC
 * through a shared index y.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Holds no instance fields of its own. Each name passed to Register matches the accessor that
    /// reads it, for example "lbtuSphericity_Sphericity" and lbtuSphericity_Sphericity, so keep
    /// each pair in step when renaming.
    /// </summary>
    public class MMFilter_Input_FilCak_ViewModel : MMTabPageViewModel
    {
      #region Constructor 
    
      /// <summary>
      /// Does no setup. The declarations are static readonly fields, so C# initializes them once
      /// for the type before any instance is built, and every instance shares them.
      /// </summary>
      public MMFilter_Input_FilCak_ViewModel()
      {
      }
      #endregion

    #region Property Definitions
    
      public static readonly CxvPropertyDeclaration chkIgnohydropre_var1_Property = CxvPropertyDeclaration.Register("chkIgnohydropre_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvBooleanProperty
      {
        DataPath = "@main.Input.IGN_HSPRES",
        TrueValue = "YES",
        FalseValue = "NO",
        DefaultValue = false,
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.HYPRES"
        }
      });

      public static readonly CxvPropertyDeclaration cbocompresModel_Multimap_Property = CxvPropertyDeclaration.Register("cbocompresModel_Multimap", typeof(MMFilter_Input_FilCak_ViewModel), new CxvMultiMapProperty
      {
        Variables =
        {
          new CxvMultiMapVariable() ///cbocompresModel_Multimap
          {
            // Every CxvMultiMapValue in the options below names this variable in its Variable
            // field, so that string and this Name must stay identical for an option to target
            // COMP_MODEL.
            Name = "cbocompresModel_Multimapvar1",
            DataPath = "@main.Input.COMP_MODEL"
          }
        },
        Options =
        {
          new CxvMultiMapOption
          {
            // Each option carries three separate strings: Display text, a resource key for that
            // text, and an option Value identifier. Here the identifier is
            // "cbocompresModel_MultimapOption_1", while the code written to the data is "INCOMP".
            Display = "Incompressible",
            DisplayResourceKey = "MMFilter_Input_FilCak_ViewModel_cbocompresModel_MultimapOption_1",
            Value = "cbocompresModel_MultimapOption_1",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "cbocompresModel_Multimapvar1",
                Value = "INCOMP"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Compressible A",
            DisplayResourceKey = "MMFilter_Input_FilCak_ViewModel_cbocompresModel_MultimapOption_2",
            Value = "cbocompresModel_MultimapOption_2",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "cbocompresModel_Multimapvar1",
                Value = "COMP-A"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Compressible B",
            DisplayResourceKey = "MMFilter_Input_FilCak_ViewModel_cbocompresModel_MultimapOption_3",
            Value = "cbocompresModel_MultimapOption_3",
            Values =
            {
              new CxvMultiMapValue
              {
                // The three stored codes INCOMP, COMP-A and COMP-B are all distinct, so a value
                // read back from COMP_MODEL matches at most one option.
                Variable = "cbocompresModel_Multimapvar1",
                Value = "COMP-B"
              }
            }
          }
        },
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMOD2"
        }
      });

      public static readonly CxvPropertyDeclaration lbtuAvgDiam_AvgDia_Property = CxvPropertyDeclaration.Register("lbtuAvgDiam_AvgDia", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.DIAM_PART"
      });
      public static readonly CxvPropertyDeclaration lbtuSphericity_Sphericity_Property = CxvPropertyDeclaration.Register("lbtuSphericity_Sphericity", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.SPHERICITY"
      });
      public static readonly CxvPropertyDeclaration lbtuMassFrac_MassFrac_Property = CxvPropertyDeclaration.Register("lbtuMassFrac_MassFrac", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.SOLID_FRAC"
      });
      public static readonly CxvPropertyDeclaration lbtuPorosity_porosity_Property = CxvPropertyDeclaration.Register("lbtuPorosity_porosity", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.POROSITY"
      });
      public static readonly CxvPropertyDeclaration lbtuPorosityincom_porosity_Property = CxvPropertyDeclaration.Register("lbtuPorosityincom_porosity", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.POROSITY"
      });
      public static readonly CxvPropertyDeclaration lbtuAspectrat_var1_Property = CxvPropertyDeclaration.Register("lbtuAspectrat_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.ASPECT"
      });
      public static readonly CxvPropertyDeclaration lbtuSpeccakres_var1_Property = CxvPropertyDeclaration.Register("lbtuSpeccakres_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.CAKE_RES_H"
      });

      public static readonly CxvPropertyDeclaration cboConformula_mode_Property = CxvPropertyDeclaration.Register("cboConformula_mode", typeof(MMFilter_Input_FilCak_ViewModel), new CxvMultiMapProperty
      {
        Variables =
        {
          new CxvMultiMapVariable() ///cboConformula_mode
          {
            Name = "cboConformula_modevar1",
            DataPath = "@main.Input.MAT_LAW_FORM"
          }
        },
        Options =
        {
          new CxvMultiMapOption
          {
            Display = "Mean values",
            DisplayResourceKey = "MMFilter_Input_FilCak_ViewModel_cboConformula_modeOption_1",
            Value = "cboConformula_modeOption_1",
            Values =
            {
              new CxvMultiMapValue
              {
                // Both options write to the single variable cboConformula_modevar1. The stored
                // codes MEAN and LOCAL differ, so a value read back selects one option.
                Variable = "cboConformula_modevar1",
                Value = "MEAN"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Local values",
            DisplayResourceKey = "MMFilter_Input_FilCak_ViewModel_cboConformula_modeOption_2",
            Value = "cboConformula_modeOption_2",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "cboConformula_modevar1",
                Value = "LOCAL"
              }
            }
          }
        }
      });

      /// <summary>
      /// Four COMPA_ bindings (KA, NA, KE, NE) with no conditions of their own. Whether they can be
      /// edited depends only on the group box declarations near the end of the class.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuConlawka_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawka_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPA_KA"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawna_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawna_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPA_NA"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawke_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawke_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPA_KE"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawne_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawne_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPA_NE"
      });

      public static readonly CxvPropertyDeclaration cboConformulacomb_mode_Property = CxvPropertyDeclaration.Register("cboConformulacomb_mode", typeof(MMFilter_Input_FilCak_ViewModel), new CxvMultiMapProperty
      {
        Variables =
        {
          new CxvMultiMapVariable() ///cboConformulacomb_mode
          {
            Name = "cboConformulacomb_modevar1",
            DataPath = "@main.Input.MAT_LAW_FORM"
          }
        },
        Options =
        {
          new CxvMultiMapOption
          {
            Display = "Mean values",
            DisplayResourceKey = "MMFilter_Input_FilCak_ViewModel_cboConformula_modeOption_1",
            Value = "cboConformulacomb_modeOption_1",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "cboConformulacomb_modevar1",
                Value = "MEAN"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Local values",
            DisplayResourceKey = "MMFilter_Input_FilCak_ViewModel_cboConformula_modeOption_2",
            Value = "cboConformulacomb_modeOption_2",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "cboConformulacomb_modevar1",
                Value = "LOCAL"
              }
            }
          }
        }
      });

      /// <summary>
      /// Six COMPB_ bindings (KA, NA, KC, NC, PBA, PBC). Like the COMPA_ group, they declare no
      /// conditions and follow cboConformulacomb_mode.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuConlawkacomb_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawkacomb_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPB_KA"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawnacomb_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawnacomb_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPB_NA"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawkccomb_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawkccomb_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPB_KC"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawnccomb_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawnccomb_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPB_NC"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawpbacomb_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawpbacomb_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPB_PBA"
      });
      public static readonly CxvPropertyDeclaration lbtuConlawpbccomb_var1_Property = CxvPropertyDeclaration.Register("lbtuConlawpbccomb_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPB_PBC"
      });

      public static readonly CxvPropertyDeclaration lbtuCompress_compres_Property = CxvPropertyDeclaration.Register("lbtuCompress_compres", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.COMPRES",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.FILRES"
        }
      });
      public static readonly CxvPropertyDeclaration lbtuFilRes_FiltRes_Property = CxvPropertyDeclaration.Register("lbtuFilRes_FiltRes", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.FILTER_RES"
      });
      public static readonly CxvPropertyDeclaration lbtuCkRes_CakeRes_Property = CxvPropertyDeclaration.Register("lbtuCkRes_CakeRes", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.CAKE_RES",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.FILRES"
        }
      });
      /// <summary>
      /// Binds two paths under one prompt: LOWER as the main DataPath and UPPER through
      /// ExtraDataPaths, labelled "Lower and upper limit units" with its resource key. These are
      /// the same two paths the grid rows address, and enablement follows COMPMOD2 exactly as it
      /// does for the grid.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuUnits_var1_Property = CxvPropertyDeclaration.Register("lbtuUnits_var1", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.LOWER",
        ExtraDataPaths =
        {
          "@main.Input.UPPER"
        },
        VariablePrompt = "Lower and upper limit units",
        VariablePromptResourceKey = "MMFilter_Input_FilCak_ViewModel_Unit",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMOD2"
        }
      });

      public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMFilter_Input_FilCak_ViewModel), new CxvVectorProperty
      {
        ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
        IndexBasis = new CxvChildCountIndexBasis
        {
          Name = "y",
          DataPath = "@main.Input.LOWER",
          UseChildId = true
        },
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMOD2"
        }
      });

      /// <summary>
      /// MMFrame4 through MMFrame7 and frmCake each switch visibility on their own node: COMPMOD1,
      /// COMPMI, COMPMA, COMPMB and COMPMD. None of these five declares an enabled condition.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMFrame4_State_Property = CxvPropertyDeclaration.Register("MMFrame4_State", typeof(MMFilter_Input_FilCak_ViewModel), new CxvGroupBoxProperty
      {
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMOD1"
        }
      });
      public static readonly CxvPropertyDeclaration MMFrame5_State_Property = CxvPropertyDeclaration.Register("MMFrame5_State", typeof(MMFilter_Input_FilCak_ViewModel), new CxvGroupBoxProperty
      {
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMI"
        }
      });
      public static readonly CxvPropertyDeclaration MMFrame6_State_Property = CxvPropertyDeclaration.Register("MMFrame6_State", typeof(MMFilter_Input_FilCak_ViewModel), new CxvGroupBoxProperty
      {
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMA"
        }
      });
      public static readonly CxvPropertyDeclaration MMFrame7_State_Property = CxvPropertyDeclaration.Register("MMFrame7_State", typeof(MMFilter_Input_FilCak_ViewModel), new CxvGroupBoxProperty
      {
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMB"
        }
      });
      /// <summary>
      /// Uses COMPMOD1, the node that MMFrame4 uses for visibility, as an enabled condition
      /// instead. When that test fails, MMFrame4 is hidden while MMFrame8, which has no visibility
      /// condition, remains shown but disabled.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMFrame8_State_Property = CxvPropertyDeclaration.Register("MMFrame8_State", typeof(MMFilter_Input_FilCak_ViewModel), new CxvGroupBoxProperty
      {
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMOD1"
        }
      });
      public static readonly CxvPropertyDeclaration frmCake_State_Property = CxvPropertyDeclaration.Register("frmCake_State", typeof(MMFilter_Input_FilCak_ViewModel), new CxvGroupBoxProperty
      {
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COMPMD"
        }
      });

      /// <summary>
      /// Read-only accessors follow, one per static declaration. Each returns object by passing its
      /// matching field to GetValue, and none has a setter.
      /// </summary>
      public object chkIgnohydropre_var1
      {
        get { return GetValue(chkIgnohydropre_var1_Property); }
      }
      /// <summary>
      /// Returns the multi-map value as object. Which option identifier or code it holds is decided
      /// by GetValue and the option table above.
      /// </summary>
      public object cbocompresModel_Multimap
      {
        get { return GetValue(cbocompresModel_Multimap_Property); }
      }
      public object lbtuAvgDiam_AvgDia
      {
        get { return GetValue(lbtuAvgDiam_AvgDia_Property); }
      }
      public object lbtuSphericity_Sphericity
      {
        get { return GetValue(lbtuSphericity_Sphericity_Property); }
      }
      public object lbtuMassFrac_MassFrac
      {
        get { return GetValue(lbtuMassFrac_MassFrac_Property); }
      }
      public object lbtuPorosity_porosity
      {
        get { return GetValue(lbtuPorosity_porosity_Property); }
      }
      public object lbtuPorosityincom_porosity
      {
        get { return GetValue(lbtuPorosityincom_porosity_Property); }
      }
      public object lbtuAspectrat_var1
      {
        get { return GetValue(lbtuAspectrat_var1_Property); }
      }
      public object lbtuSpeccakres_var1
      {
        get { return GetValue(lbtuSpeccakres_var1_Property); }
      }
      public object cboConformula_mode
      {
        get { return GetValue(cboConformula_mode_Property); }
      }
      public object lbtuConlawka_var1
      {
        get { return GetValue(lbtuConlawka_var1_Property); }
      }
      public object lbtuConlawna_var1
      {
        get { return GetValue(lbtuConlawna_var1_Property); }
      }
      public object lbtuConlawke_var1
      {
        get { return GetValue(lbtuConlawke_var1_Property); }
      }
      public object lbtuConlawne_var1
      {
        get { return GetValue(lbtuConlawne_var1_Property); }
      }
      public object cboConformulacomb_mode
      {
        get { return GetValue(cboConformulacomb_mode_Property); }
      }
      public object lbtuConlawkacomb_var1
      {
        get { return GetValue(lbtuConlawkacomb_var1_Property); }
      }
      public object lbtuConlawnacomb_var1
      {
        get { return GetValue(lbtuConlawnacomb_var1_Property); }
      }
      public object lbtuConlawkccomb_var1
      {
        get { return GetValue(lbtuConlawkccomb_var1_Property); }
      }
      public object lbtuConlawnccomb_var1
      {
        get { return GetValue(lbtuConlawnccomb_var1_Property); }
      }
      public object lbtuConlawpbacomb_var1
      {
        get { return GetValue(lbtuConlawpbacomb_var1_Property); }
      }
      public object lbtuConlawpbccomb_var1
      {
        get { return GetValue(lbtuConlawpbccomb_var1_Property); }
      }
      public object lbtuCompress_compres
      {
        get { return GetValue(lbtuCompress_compres_Property); }
      }
      public object lbtuFilRes_FiltRes
      {
        get { return GetValue(lbtuFilRes_FiltRes_Property); }
      }
      public object lbtuCkRes_CakeRes
      {
        get { return GetValue(lbtuCkRes_CakeRes_Property); }
      }
      public object lbtuUnits_var1
      {
        get { return GetValue(lbtuUnits_var1_Property); }
      }
      /// <summary>
      /// Returns the vector value as object like the scalar accessors. The row contents come from
      /// the nested template type below, not from this getter.
      /// </summary>
      public object MMScrollArea1_GridData
      {
        get { return GetValue(MMScrollArea1_GridData_Property); }
      }
      /// <summary>
      /// The six State accessors expose the group box declarations. Their visible or enabled
      /// conditions are fixed in the declarations above and are not altered here.
      /// </summary>
      public object MMFrame4_State
      {
        get { return GetValue(MMFrame4_State_Property); }
      }
      public object MMFrame5_State
      {
        get { return GetValue(MMFrame5_State_Property); }
      }
      public object MMFrame6_State
      {
        get { return GetValue(MMFrame6_State_Property); }
      }
      public object MMFrame7_State
      {
        get { return GetValue(MMFrame7_State_Property); }
      }
      public object MMFrame8_State
      {
        get { return GetValue(MMFrame8_State_Property); }
      }
      public object frmCake_State
      {
        get { return GetValue(frmCake_State_Property); }
      }

		/// <summary>
		/// Derives from MMViewModel rather than the tab-page base. Its declarations are registered
		/// against this nested type, not the outer one, so their names live apart from the outer
		/// class's names.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			// CxvVariableProperty based properties must be explicitly declared for MMVectorControl item templates;
			// this is because each item needs a unique ViewModel to store the property value.
			
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMFilter_Input_FilCak_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.LOWER.@y"
			});
			public object MMTextBox1_var1
			{
				get { return GetValue(MMTextBox1_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMFilter_Input_FilCak_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.UPPER.@y"
			});
			public object MMTextBox2_var1
			{
				get { return GetValue(MMTextBox2_var1_Property); }
			}
			/// <summary>
			/// RET_FRAC is the one row path not covered by lbtuUnits_var1, which names only LOWER
			/// and UPPER.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMFilter_Input_FilCak_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.RET_FRAC.@y"
			});
			/// <summary>
			/// Reads this row's RET_FRAC entry, the third cell at the shared index y.
			/// </summary>
			public object MMTextBox3_var1
			{
				get { return GetValue(MMTextBox3_var1_Property); }
			}
		}
	}
  #endregion
}
