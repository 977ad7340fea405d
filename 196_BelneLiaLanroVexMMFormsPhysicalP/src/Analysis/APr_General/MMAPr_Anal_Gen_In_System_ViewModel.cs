  /*
   * Binds the controls of one tab page to nodes under "@main.Input" through statically registered
   * property declarations, and manages the visibility of three page areas. Most members pair a
   * static CxvPropertyDeclaration with a read-only wrapper that fetches its value through
   * GetValue. Scalar bindings map one control to one node. The grid produces one row per child of
   * FLOW. Multi-map combos turn one chosen option into values for several input variables at once.
   * On the first data update, OnUpdateData reads the id of "@main" and sets the Generate,
   * FraSystem and Info visibility flags from the result of SMPropWithStream.
   */
  using System;
  using System.ComponentModel;
  using System.Windows;
  using BelneLia.CydaRa;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.MMControls.ViewModelExtensions;

  namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General
  {
      /// <summary>
      /// Tab-page view model; the bindings are declared once per type and resolved per instance
      /// through GetValue, while the three Visibility properties keep their own backing fields.
      /// </summary>
      public class MMAPr_Anal_Gen_In_System_ViewModel : MMTabPageViewModel
      {
          /// <summary>
          /// Binds to the FLOW node itself rather than to any child, with its display text in
          /// sentence case.
          /// </summary>
          public static readonly CxvPropertyDeclaration lbtuBasisOfFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuBasisOfFlow_var1", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLOW", DisplayedCase = CxsDisplayedCase.Sentence });
          /// <summary>
          /// The wrapper has no setter, so all reads go through the registered declaration and no
          /// value is stored on the instance.
          /// </summary>
          public object lbtuBasisOfFlow_var1
          {
              get { return GetValue(lbtuBasisOfFlow_var1_Property); }
          }
  
          public static readonly CxvPropertyDeclaration grdSystem_GridData_Property = CxvPropertyDeclaration.Register("grdSystem_GridData", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSystem_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.FLOW", UseChildId = true, Name = "y" } });
          public object grdSystem_GridData
          {
              get { return GetValue(grdSystem_GridData_Property); }
          }
          /// <summary>
          /// Per-row view model instantiated by the vector property; its data paths depend on the
          /// "y" index supplied by the enclosing grid declaration.
          /// </summary>
          public class grdSystem_GridData_ItemTemplate : MMViewModel
          {
              /// <summary>
              /// Exposes the row's FLOW child as a string in sentence case, while the binding below
              /// reads the same node without ExposeAs or case settings.
              /// </summary>
              public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdSystem_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.FLOW.@y", DisplayedCase = CxsDisplayedCase.Sentence });
              public object MMTextBox2_var1
              {
                  get { return GetValue(MMTextBox2_var1_Property); }
              }
              /// <summary>
              /// Same data path as MMTextBox2_var1, so both text boxes in a row point at one FLOW
              /// child, one in raw form and one converted to a string.
              /// </summary>
              public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdSystem_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.FLOW.@y" });
              public object MMTextBox1_var1
              {
                  get { return GetValue(MMTextBox1_var1_Property); }
              }
          }
          /// <summary>
          /// Chooses a local index. It starts from index, and when getIndex is 1 it is replaced by
          /// a value derived from OPT_COMP.
          /// </summary>
          private void Dosystem(int index, int getIndex)
          {
              int i = index;
              // Any getIndex other than 1 leaves i equal to the incoming index.
              if (getIndex == 1)
              {
                  // The node's "value" attribute is converted to a string and compared exactly, so
                  // only the text "COMPONENT" yields 0. Any other text, including a different
                  // case, yields 1.
                  if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_COMP", "value")) == "COMPONENT")
                  {
                      i = 0;
                  }
                  else
                  {
                      i = 1;
                  }
              }
          }

          public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvMultiMapProperty
          {
              Variables =
              {
                  new CxvMultiMapVariable { Name = "cboValidPhases_var1", DataPath = "@main.Input.NPHASE"},
                  new CxvMultiMapVariable { Name = "cboValidPhases_var2", DataPath = "@main.Input.BLKOPFREWAT"},
                  new CxvMultiMapVariable { Name = "cboValidPhases_var3", DataPath = "@main.Input.PHASE"}
              },
              Options =
              {
                  new CxvMultiMapOption
                  {
                      // Worked case: choosing Vapor-Only writes NPHASE=1, PHASE=V and
                      // BLKOPFREWAT=NO. Liquid-Only differs from it only in PHASE=L.
                      Display = "Vapor-Only",
                      DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                      Value = "cboValidPhases_MultiMapOption_1",
                      Prompt = "Only a vapor phase exists.",
                      PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "1"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var3", Value = "V"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Liquid-Only",
                      DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                      Value = "cboValidPhases_MultiMapOption_2",
                      Prompt = "Only a single liquid phase exists.",
                      PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "1"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var3", Value = "L"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Vapor-Liquid",
                      DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                      Value = "cboValidPhases_MultiMapOption_3",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var3", Value = null},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Liquid-Liquid",
                      DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid",
                      Value = "cboValidPhases_MultiMapOption_4",
                      Prompt = "2 liquid phases are considered in phase equilibrium calculations (no vapor)",
                      PromptResourceKey = "ValidPhaseOption_Prompt_LL",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var3", Value = "NOVAPOR"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Vapor-Liquid-Liquid",
                      DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                      Value = "cboValidPhases_MultiMapOption_5",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "3"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var3", Value = null},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Vapor-Liquid-FreeWater",
                      DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                      PromptResourceKey = "eo_port_eo_pt_phase_vlw_prompt",
                      Value = "cboValidPhases_MultiMapOption_6",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var3", Value = null},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "YES"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Vapor-Liquid-DirtyWater",
                      DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                      PromptResourceKey = "eo_port_eo_pt_phase_vld_prompt",
                      Value = "cboValidPhases_MultiMapOption_7",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2"},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var3", Value = null},
                          new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "DIRTY"}
                      }

                  }
              },
              IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISNPHASE" }
          });
          /// <summary>
          /// Returns the multi-map state registered above, and callers receive it as an untyped
          /// object.
          /// </summary>
          public object cboValidPhases_MultiMap
          {
              get { return GetValue(cboValidPhases_MultiMap_Property); }
          }

          /// <summary>
          /// Plain binding to the MAXIT node, with no type exposure or case setting, unlike the row
          /// text boxes.
          /// </summary>
          public static readonly CxvPropertyDeclaration spnMaximumIterations_maxit_Property = CxvPropertyDeclaration.Register("spnMaximumIterations_maxit", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAXIT" });
          public object spnMaximumIterations_maxit
          {
              get { return GetValue(spnMaximumIterations_maxit_Property); }
          }

          /// <summary>
          /// Plain binding to the TOL node, declared the same way as the iteration limit.
          /// </summary>
          public static readonly CxvPropertyDeclaration lbtuTolerance_tolerance_Property = CxvPropertyDeclaration.Register("lbtuTolerance_tolerance", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TOL" });
          public object lbtuTolerance_tolerance
          {
              get { return GetValue(lbtuTolerance_tolerance_Property); }
          }

          /// <summary>
          /// Single-variable multi-map: each option writes exactly one value to FLASH_METHOD.
          /// </summary>
          public static readonly CxvPropertyDeclaration cboFlashMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashMethod_MultiMap", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvMultiMapProperty
          {
              Variables =
              {
                  new CxvMultiMapVariable { Name = "cboFlashMethod_var1", DataPath = "@main.Input.FLASH_METHOD"}
              },
              Options =
              {
                  new CxvMultiMapOption
                  {
                      // Choosing Inside-Out stores "INSIDE-OUT"; Gibbs stores "GIBBS" and User
                      // stores "USER".
                      Display = "Inside-Out",
                      DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out",
                      Value = "cboFlashMethod_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboFlashMethod_var1", Value = "INSIDE-OUT"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Gibbs",
                      DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs",
                      Value = "cboFlashMethod_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboFlashMethod_var1", Value = "GIBBS"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "User",
                      DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User",
                      Value = "cboFlashMethod_MultiMapOption_3",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "cboFlashMethod_var1", Value = "USER"}
                      }

                  }
              }
          });
          public object cboFlashMethod_MultiMap
          {
              get { return GetValue(cboFlashMethod_MultiMap_Property); }
          }

          /// <summary>
          /// The check box is inverted relative to the stored text. Checked writes RESTART=NO and
          /// unchecked writes RESTART=YES. DefaultValue true means the box starts checked, which
          /// corresponds to "NO".
          /// </summary>
          public static readonly CxvPropertyDeclaration chkRestart_var1_Property = CxvPropertyDeclaration.Register("chkRestart_var1", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.RESTART", TrueValue = "NO", FalseValue = "YES", DefaultValue = true });
          public object chkRestart_var1
          {
              get { return GetValue(chkRestart_var1_Property); }
          }

          /// <summary>
          /// Two-way choice stored in OPT_FLASH.
          /// </summary>
          public static readonly CxvPropertyDeclaration optNumberOfCurves_MultiMap_Property = CxvPropertyDeclaration.Register("optNumberOfCurves_MultiMap", typeof(MMAPr_Anal_Gen_In_System_ViewModel), new CxvMultiMapProperty
          {
              Variables =
              {
                  new CxvMultiMapVariable { Name = "optNumberOfCurves_optflash", DataPath = "@main.Input.OPT_FLASH"}
              },
              Options =
              {
                  new CxvMultiMapOption
                  {
                      // "Points along a flash curve" stores FLASH, and "Point(s) without flash"
                      // stores PROPS.
                      Display = "Points along a flash curve",
                      DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Points_along_a_flash_curve",
                      Value = "optNumberOfCurves_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "optNumberOfCurves_optflash", Value = "FLASH"}
                      }

                  },
                  new CxvMultiMapOption
                  {
                      Display = "Point(s) without flash",
                      DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Point_s__without_flash",
                      Value = "optNumberOfCurves_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue { Variable = "optNumberOfCurves_optflash", Value = "PROPS"}
                      }

                  }
              }
          });
          public object optNumberOfCurves_MultiMap
          {
              get { return GetValue(optNumberOfCurves_MultiMap_Property); }
          }

          /// <summary>
          /// Visibility.Visible is the enum's zero value in WPF, so all three backing fields start
          /// Visible until OnUpdateData changes them.
          /// </summary>
          private Visibility _generateVisibility;
          public Visibility GenerateVisibility
          {
              get { return _generateVisibility; }
              // Raises the change notification on every set, even when the value is unchanged, so
              // bound controls re-read it each time.
              set { _generateVisibility = value; OnPropertyChanged("GenerateVisibility"); }
          }
          private Visibility _infoVisibility;
          public Visibility InfoVisibility
          {
              get { return _infoVisibility; }
              // Same pattern as GenerateVisibility; the name passed to OnPropertyChanged must
              // match the property name for bindings to update.
              set { _infoVisibility = value; OnPropertyChanged("InfoVisibility"); }
          }
          private Visibility _fraSystemVisibility;
          public Visibility FraSystemVisibility
          {
              get { return _fraSystemVisibility; }
              // Controls the system frame. OnUpdateData sets this field only in the branch where
              // SMPropWithStream returns 1.
              set { _fraSystemVisibility = value; OnPropertyChanged("FraSystemVisibility"); }
          }

          /// <summary>
          /// Runs the base update first, then adjusts visibility.
          /// </summary>
          protected override void OnUpdateData()
          {
              base.OnUpdateData();
              // Visibility is decided only on the initial update, so later data refreshes keep
              // whatever the first update chose.
              if (IsInitialUpdate)
              {
                  // Reads the "id" attribute of the "@main" node and converts it to text, which is
                  // then passed to SMPropWithStream.
                  string propId = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
                  // A result of exactly 1 selects the info layout; every other result takes the
                  // else branch.
                  if (SmgeExtensions.SMPropWithStream(this, propId) == 1)
                  {
                      // Collapses both the generate area and the system frame and shows the info
                      // area, so only the info view remains.
                      GenerateVisibility = Visibility.Collapsed;
                      FraSystemVisibility = Visibility.Collapsed;
                      InfoVisibility = Visibility.Visible;
                  }
                  else
                  {
                      // Only InfoVisibility is changed here. GenerateVisibility and
                      // FraSystemVisibility keep their initial Visible value, so the generate and
                      // system areas show and the info area is hidden.
                      InfoVisibility = Visibility.Collapsed;
                  }
              }
          }
      }
  }
