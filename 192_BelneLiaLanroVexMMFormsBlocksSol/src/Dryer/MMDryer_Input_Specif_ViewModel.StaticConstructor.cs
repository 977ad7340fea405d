/*
 * Registers, once for the whole type, every bindable property of the dryer input specification
 * view model. Each Register call pairs a property name with a descriptor object. The descriptor
 * says which path under @main.Input holds the value and how combo options map to stored keywords.
 * It also says which entry under @main.CC Nodes decides whether a field is enabled or a group box
 * is visible. Several descriptors refer to others only by string. MMComboBox1_MultiMap switches
 * its option list on the BATCH_OP keyword that MMComboBox_Mode_MultiMap writes. The two cboSpecOpt
 * collection selectors test MMComboBox2_MultiMap, MMComboBox3_MultiMap and each other's parameter
 * value. Renaming a registered property or an option Value key therefore means updating every test
 * that quotes it.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    public partial class MMDryer_Input_Specif_ViewModel : MMTabPageViewModel
    {
        #region  Constructor
        /// <summary>
        /// A static constructor runs once, before the first instance is created or any static
        /// member is used, so every *_Property field assigned here is set before any instance can
        /// read it. Each statement is a single CxvPropertyDeclaration.Register call taking the
        /// property name, this type and a descriptor built with object initializers. The
        /// descriptors are data only; the cross-references between them are strings, so the
        /// compiler does not check them.
        /// </summary>
        static MMDryer_Input_Specif_ViewModel()
        {
            // The split grid is registered as a vector property. Its index, named "y", is based on
            // the children found under @main.Input.EX_MASSFRAC, with UseChildId switched on and
            // ProxyRow off. Each row is typed as grdSplit_GridData_ItemTemplate, so the row's
            // columns come from that type and not from this declaration.
            grdSplit_GridData_Property =
 CxvPropertyDeclaration.Register("grdSplit_GridData", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVectorProperty() 
   { 
      IndexBasis = new CxvChildCountIndexBasis() 
      { 
         Name = "y", 
         DataPath = "@main.Input.EX_MASSFRAC", 
         UseChildId = true,
         ProxyRow = false
      },
      ItemType = typeof(grdSplit_GridData_ItemTemplate)
   }
   );

            // Binds @main.Input.PRES with no enable test of its own. MMLBUText6_var1 further down
            // binds the same path but is gated on SPECPSEL. The one stored pressure is therefore
            // reachable through two properties that follow different enable rules.
            MMLBUText1_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.PRES", 
   }
   );

            // Unlike the path bindings, this descriptor names a parameter, Type, as its source
            // rather than a path in the data tree. No condition anywhere in this constructor tests
            // cboType_var1.
            cboType_var1_Property =
 CxvPropertyDeclaration.Register("cboType_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvParameterProperty() 
   { 
      Parameter = "Type", 
   }
   );

            // Maps the operation-mode combo onto @main.Input.BATCH_OP: the first option writes NO
            // and the second writes YES. MMComboBox1_MultiMap reads the same BATCH_OP path to pick
            // between its two option lists. Through that stored keyword, this combo decides which
            // dryer types the next combo offers.
            MMComboBox_Mode_MultiMap_Property =
 CxvPropertyDeclaration.Register("MMComboBox_Mode_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The variable Name is the handle that every CxvMultiMapValue below quotes in its
            // Variable field. Renaming it here without renaming it in both options would leave
            // those values pointing at a variable this multimap does not declare.
            Name = "MMComboBoxMode_var1", 
            DataPath = "@main.Input.BATCH_OP", 
         }
      }, 
      Options = 
      { 
   new CxvMultiMapOption() 
   { 
      // Each option carries three identifiers: a literal Display text, a DisplayResourceKey for
      // the shown text, and a Value key that identifies the option itself. Wherever this
      // constructor tests a multimap's .Value, it quotes the key form, never the display text.
      Display = "Continuous", 
      DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_OperationMode_MultiMapOption_1", 
      Value = "MMComboBoxMode_MultiMapOption_1", 
      Values = 
      { 
         new CxvMultiMapValue() 
         { 
            // Continuous writes NO to BATCH_OP. The same NO is the exact literal that the first
            // MMComboBox1_MultiMap choice compares against with Equal.
            Variable = "MMComboBoxMode_var1", 
            Value = "NO", 
         }
      }, 
   }, 
   new CxvMultiMapOption() 
   { 
      Display = "Batch", 
      DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_OperationMode_MultiMapOption_2", 
      Value = "MMComboBoxMode_MultiMapOption_2", 
      Values = 
      { 
         new CxvMultiMapValue() 
         { 
            // Batch writes YES, the literal tested by the second MMComboBox1_MultiMap choice. Both
            // ends must keep the same spelling, or neither dryer-type list would match.
            Variable = "MMComboBoxMode_var1", 
            Value = "YES", 
         }
      }, 
   }
      }
   }
   );

            // A selector that holds two complete multimaps for the dryer type, each guarded by an
            // Equal test on @main.Input.BATCH_OP. Because one tests NO and the other tests YES, at
            // most one choice holds for any BATCH_OP value. A value that is neither NO nor YES
            // meets no condition at all. Both multimaps write through a variable on
            // @main.Input.DRYER_TYPE.
            MMComboBox1_MultiMap_Property =
 CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvPropertySelector() 
   { 
      Choices = 
      { 
         new CxvPropertyChoice() 
         { 
            // The guard reads the stored keyword straight from the data path rather than going
            // through MMComboBox_Mode_MultiMap.Value. It therefore compares against NO, not
            // against an option key such as MMComboBoxMode_MultiMapOption_1.
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // An explicit Equal operator is set on this test, which the later single-value
                  // tests on the Cxv multimaps leave unset.
                  DataPath = "@main.Input.BATCH_OP",
                  Value = "NO",
                  Operator = CxvLogicalOperator.Equal, 
               },
            },
            Property = new CxvMultiMapProperty() 
            { 
               Variables = 
               { 
                  new CxvMultiMapVariable() 
                  { 
                     // Both choices declare this same variable name on @main.Input.DRYER_TYPE.
                     // Whichever list is active, the combo therefore reads and writes the one
                     // input.
                     Name = "MMComboBox1_var1", 
                     DataPath = "@main.Input.DRYER_TYPE", 
                  }
               }, 
               Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // In continuous mode four dryer types are offered. Their option keys run from _1 to _4 in
         // list order, and each key stays tied to one keyword in both choices.
         Display = "Shortcut", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_1", 
         Value = "MMComboBox1_MultiMapOption_1", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Shortcut writes SHORTCUT to DRYER_TYPE. The batch list below has no option
               // carrying this keyword.
               Variable = "MMComboBox1_var1", 
               Value = "SHORTCUT", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Convective dryer", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_2", 
         Value = "MMComboBox1_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // CONVECTIVE is the only keyword present in both lists. Its option key, resource
               // key and keyword are repeated verbatim in the YES choice.
               Variable = "MMComboBox1_var1", 
               Value = "CONVECTIVE", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Spray dryer", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_3", 
         Value = "MMComboBox1_MultiMapOption_3", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // SPRAY is listed only in the continuous (NO) choice.
               Variable = "MMComboBox1_var1", 
               Value = "SPRAY", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Contact dryer", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_4", 
         Value = "MMComboBox1_MultiMapOption_4", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // CONTACT is likewise listed only under NO. Example: with BATCH_OP = YES and
               // DRYER_TYPE = CONTACT, the active list contains no option whose value is CONTACT.
               Variable = "MMComboBox1_var1", 
               Value = "CONTACT", 
            }
         }, 
      }
   }
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // Batch mode is recognised only by the exact literal YES, which matches what
                  // MMComboBox_Mode_MultiMap writes for its Batch option.
                  DataPath = "@main.Input.BATCH_OP",
                  Value = "YES",
                  Operator = CxvLogicalOperator.Equal, 
               },
            },
            Property = new CxvMultiMapProperty() 
            { 
               Variables = 
               { 
                  new CxvMultiMapVariable() 
                  { 
                     // The batch list declares the same variable name and path as the continuous
                     // list, so switching mode does not change which input the combo edits.
                     Name = "MMComboBox1_var1", 
                     DataPath = "@main.Input.DRYER_TYPE", 
                  }
               }, 
               Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // The single batch option reuses the key MMComboBox1_MultiMapOption_2, the one the
         // convective option has in the continuous list. A DRYER_TYPE of CONVECTIVE therefore
         // resolves to the same option key in either mode.
         Display = "Convective dryer", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_2", 
         Value = "MMComboBox1_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // The batch list holds just this one value. When BATCH_OP is YES, a stored
               // SHORTCUT, SPRAY or CONTACT has no matching option here.
               Variable = "MMComboBox1_var1", 
               Value = "CONVECTIVE", 
            }
         }, 
      }
   }
            }
         }
      }
   }
   );

            // A four-way choice of operating specification, written to @main.Input.OPT_OPERATE as
            // OPT-HEATDU, OPT-SUPERH, OPT-TEMP or OPT-DELT. The four text fields MMLBUText2 to
            // MMLBUText5 that follow bind HEATIN, DEWPTDT, TEMP and DELT in the same order. Each
            // of those fields has its own enable node rather than a test on this combo's value.
            ogrOperation_MultiMap_Property =
 CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The variable is named ogrOperation_var1, and all four option Values below quote that
            // name.
            Name = "ogrOperation_var1", 
            DataPath = "@main.Input.OPT_OPERATE", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // These Display texts end in a colon. Their resource keys follow a
         // __CxvSpecOption_Display_ pattern instead of the _MultiMapOption_ pattern the other
         // combos use, so a search by the combo's name will not find them.
         Display = "Heat Duty:", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", 
         Value = "ogrOperation_MultiMapOption_1", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Heat duty is stored as OPT-HEATDU. The option key ogrOperation_MultiMapOption_1
               // is never tested elsewhere in this constructor.
               Variable = "ogrOperation_var1", 
               Value = "OPT-HEATDU", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Superheat:", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Superheat", 
         Value = "ogrOperation_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Superheat is stored as OPT-SUPERH; it sits second, matching MMLBUText3_var1 on
               // DEWPTDT.
               Variable = "ogrOperation_var1", 
               Value = "OPT-SUPERH", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Temperature:", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", 
         Value = "ogrOperation_MultiMapOption_3", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Temperature is stored as OPT-TEMP, third in the list, alongside MMLBUText4_var1
               // on TEMP.
               Variable = "ogrOperation_var1", 
               Value = "OPT-TEMP", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Temperature change:", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_change", 
         Value = "ogrOperation_MultiMapOption_4", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Temperature change is stored as OPT-DELT, last, alongside MMLBUText5_var1 on
               // DELT.
               Variable = "ogrOperation_var1", 
               Value = "OPT-DELT", 
            }
         }, 
      }
   }
   }
   );

            // Heat input at @main.Input.HEATIN, with its enabled state tied to the HEATSEL entry
            // under @main.CC Nodes. The test gives only a DataPath, with no Value or Operator. How
            // that bare path is evaluated is left to CxvLogicalTest.
            MMLBUText2_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.HEATIN", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.HEATSEL",
            },
   }
   );

            // Binds DEWPTDT, with the enable test pointing at the SUPRSEL node rather than at
            // OPT_OPERATE directly.
            MMLBUText3_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.DEWPTDT", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.SUPRSEL",
            },
   }
   );

            // Binds TEMP, gated on the TEMPSEL node.
            MMLBUText4_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.TEMP", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.TEMPSEL",
            },
   }
   );

            // Binds DELT, gated on the DELTSEL node. Like its three siblings, the gate is a node
            // flag, so these fields do not depend on the ogrOperation option key strings.
            MMLBUText5_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.DELT", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.DELTSEL",
            },
   }
   );

            // A two-way pressure option on @main.Input.PRES_OPT, storing AIR-PRES or SPEC-PRES.
            // The entered pressure appears below as MMLBUText6_var1, whose enable node is
            // SPECPSEL, not this option's key.
            ogrPres_MultiMap_Property =
 CxvPropertyDeclaration.Register("ogrPres_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The single variable ogrPres_var1 is the target of both option Values.
            Name = "ogrPres_var1", 
            DataPath = "@main.Input.PRES_OPT", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // The first option uses the drying air inlet pressure and stores AIR-PRES.
         Display = "Use drying air inlet pressure", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_ogrPres_MultiMapOption_1", 
         Value = "ogrPres_MultiMapOption_1", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // AIR-PRES is the stored keyword; the option key ogrPres_MultiMapOption_1 is what a
               // .Value test would see.
               Variable = "ogrPres_var1", 
               Value = "AIR-PRES", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Specify pressure:", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_ogrPres_MultiMapOption_2", 
         Value = "ogrPres_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // SPEC-PRES marks that a pressure is to be entered.
               Variable = "ogrPres_var1", 
               Value = "SPEC-PRES", 
            }
         }, 
      }
   }
   }
   );

            // A second binding of @main.Input.PRES. Unlike MMLBUText1_var1, it carries an enable
            // test on SPECPSEL.
            MMLBUText6_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.PRES", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.SPECPSEL",
            },
   }
   );

            // Flow direction, written to @main.Input.FLOW_DIR as COUNTERCURRE, COCURRENT or
            // CROSSFLOW. These option keys matter beyond this combo. Both cboSpecOpt collection
            // selectors test MMComboBox2_MultiMap.Value against _1 and _2 (counter- or co-current,
            // handled together) and against _3 (cross-flow, handled with the solids flow model).
            MMComboBox2_MultiMap_Property =
 CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The variable MMComboBox2_var1 is the only write target; the selectors never read
            // FLOW_DIR itself.
            Name = "MMComboBox2_var1", 
            DataPath = "@main.Input.FLOW_DIR", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // Counter-current is option _1, and the selectors group it with co-current in their Or
         // tests.
         Display = "Counter-current", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_1", 
         Value = "MMComboBox2_MultiMapOption_1", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // The stored keyword is COUNTERCURRE, twelve characters long rather than the full
               // word. Any test that reads FLOW_DIR directly would have to use this spelling.
               Variable = "MMComboBox2_var1", 
               Value = "COUNTERCURRE", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Co-current", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_2", 
         Value = "MMComboBox2_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Co-current is option _2. Each Or test in the selectors lists _2 before _1, but
               // the order inside an Or does not change its result.
               Variable = "MMComboBox2_var1", 
               Value = "COCURRENT", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Cross-flow", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_3", 
         Value = "MMComboBox2_MultiMapOption_3", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Cross-flow is option _3. In every selector choice that tests _3, a test on
               // MMComboBox3_MultiMap.Value for the solids flow model goes with it.
               Variable = "MMComboBox2_var1", 
               Value = "CROSSFLOW", 
            }
         }, 
      }
   }
   }
   );

            // The solids flow model on @main.Input.SOLIDS_FLOW, storing MIXED or PLUG-FLOW,
            // enabled by the CROFLOSEL node. In the collection selectors it is consulted only
            // alongside cross-flow. Option _2 (plug flow) leads to choices keyed on the other spec
            // parameter. Option _1 (ideal mixed) leads, in AdvCollection1 only, to a fixed
            // two-item list.
            MMComboBox3_MultiMap_Property =
 CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The variable MMComboBox3_var1 writes SOLIDS_FLOW.
            Name = "MMComboBox3_var1", 
            DataPath = "@main.Input.SOLIDS_FLOW", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // These resource keys end in _Resource, unlike the keys of the sibling combos.
         Display = "Ideal mixed flow", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox3_MultiMapOption_1_Resource", 
         Value = "MMComboBox3_MultiMapOption_1", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Ideal mixed flow stores MIXED and is option key _1, the value the last
               // AdvCollection1 choice tests for.
               Variable = "MMComboBox3_var1", 
               Value = "MIXED", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Plug flow", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox3_MultiMapOption_2_Resource", 
         Value = "MMComboBox3_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Plug flow stores PLUG-FLOW and is option key _2, the value tested by the
               // cross-flow choices that also look at a spec parameter.
               Variable = "MMComboBox3_var1", 
               Value = "PLUG-FLOW", 
            }
         }, 
      }
   }, 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.CROFLOSEL",
            },
   }
   );

            // The first spec-option parameter, SpecOpt1. AdvCollection1 writes its selected item
            // into cboSpecOpt_var1.Value, and AdvCollection2 tests that value to choose its own
            // list.
            cboSpecOpt_var1_Property =
 CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvParameterProperty() 
   { 
      Parameter = "SpecOpt1", 
   }
   );

            // The second parameter, SpecOpt2, plays the mirrored role. AdvCollection1 tests it,
            // and AdvCollection2 writes its selection into it. Its value is compared with item
            // texts such as Volume or Length.
            cboSpecOpt_var2_Property =
 CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvParameterProperty() 
   { 
      Parameter = "SpecOpt2", 
   }
   );

            // Chooses the item list for the first spec-option combo from three inputs: the flow
            // direction, the solids flow model, and what the second combo already holds. The first
            // five choices cover counter- or co-current flow with var2 set to Volume, Length,
            // Cross sectional area, Solids residence time or Solids velocity. The next three cover
            // cross-flow with plug flow and var2 set to Length, Solids velocity or Solids
            // residence time. The last covers cross-flow with ideal mixed flow. The condition sets
            // differ pairwise, so at most one choice holds at a time.
            cboSpecOpt_AdvCollection1_Property =
 CxvPropertyDeclaration.Register("cboSpecOpt_AdvCollection1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvPropertySelector() 
   { 
      Choices = 
      { 
         new CxvPropertyChoice() 
         { 
            // Conditions is a list, and the choice's Operator = And, set after the list, joins its
            // entries. Both the flow-direction test and the var2 test must hold.
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // An Or test built from SubConditions: it holds when MMComboBox2_MultiMap.Value
                  // equals either option _2 or option _1.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The tests use PropertyPath to read another registered property's Value, not
                     // a DataPath into the data tree. Renaming MMComboBox2_MultiMap or its option
                     // keys would therefore stop every one of these tests from matching.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Volume",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // Example: with var2 = Volume under counter- or co-current flow, this list
                     // offers exactly Length and Cross sectional area. Volume is not in it, so the
                     // two combos cannot both hold Volume.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Cross sectional area", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // The same Or over flow options _1 and _2 is repeated in full in each of the
                  // first five choices; none of them shares an instance.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The flow tests here are identical to those of the first choice; only the
                     // var2 value below differs.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Length",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var2 = Length, the list is the longest in this selector, four items:
                     // Volume, Cross sectional area, Solids residence time and Solids velocity.
                     Display = "Volume", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Cross sectional area", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Solids residence time", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Solids velocity", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This choice applies when var2 holds Cross sectional area.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // Flow tests again accept options _2 or _1.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Cross sectional area",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var2 = Cross sectional area, only Volume and Length are offered.
                     Display = "Volume", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This choice applies when var2 holds Solids residence time.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The flow test is unchanged from the previous choices.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Solids residence time",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var2 = Solids residence time under counter- or co-current flow, Length
                     // is the only item, so the combo offers a single entry.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This choice applies when var2 holds Solids velocity, the last of the five
                  // counter- or co-current cases.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The flow test is unchanged.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Solids velocity",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var2 = Solids velocity, Length is again the sole item.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // For cross-flow, the conditions are three flat tests joined by And: MMComboBox2
                  // option _3, MMComboBox3 option _2 (plug flow), and the var2 value. None of
                  // these three cross-flow choices offers Volume or Cross sectional area.
                  PropertyPath = "MMComboBox2_MultiMap.Value",
                  Value = "MMComboBox2_MultiMapOption_3",
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "MMComboBox3_MultiMap.Value",
                  Value = "MMComboBox3_MultiMapOption_2",
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Length",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var2 = Length under cross-flow and plug flow, this list offers Solids
                     // velocity and then Solids residence time. The counterpart list in
                     // AdvCollection2 puts the same two items in the opposite order.
                     Display = "Solids velocity", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Solids residence time", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // Cross-flow with plug flow and var2 = Solids velocity.
                  PropertyPath = "MMComboBox2_MultiMap.Value",
                  Value = "MMComboBox2_MultiMapOption_3",
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "MMComboBox3_MultiMap.Value",
                  Value = "MMComboBox3_MultiMapOption_2",
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Solids velocity",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // This case leaves Length as the only item.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // Cross-flow with plug flow and var2 = Solids residence time.
                  PropertyPath = "MMComboBox2_MultiMap.Value",
                  Value = "MMComboBox2_MultiMapOption_3",
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "MMComboBox3_MultiMap.Value",
                  Value = "MMComboBox3_MultiMapOption_2",
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var2.Value",
                  Value = "Solids residence time",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // This case also leaves Length alone.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // Cross-flow with ideal mixed flow carries no test on var2, so this list applies
                  // whatever the second combo holds. Of the two collection selectors, only this
                  // list offers Solids holdup.
                  PropertyPath = "MMComboBox2_MultiMap.Value",
                  Value = "MMComboBox2_MultiMapOption_3",
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "MMComboBox3_MultiMap.Value",
                  Value = "MMComboBox3_MultiMapOption_1",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // The var tests throughout both selectors quote these same Display strings:
                     // Volume, Length, Cross sectional area, Solids residence time and Solids
                     // velocity. A Display text and the tests that quote it must change together.
                     Display = "Solids residence time", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Solids holdup", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SHUP_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SHUP_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var1.Value", 
            }
         }
      }
   }
   );

            // The mirror of AdvCollection1 for the second combo: its tests read
            // cboSpecOpt_var1.Value, and the chosen item goes to cboSpecOpt_var2.Value. It has
            // five choices for counter- or co-current flow and three for cross-flow with plug
            // flow. No choice here tests MMComboBox3 option _1.
            cboSpecOpt_AdvCollection2_Property =
 CxvPropertyDeclaration.Register("cboSpecOpt_AdvCollection2", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvPropertySelector() 
   { 
      Choices = 
      { 
         new CxvPropertyChoice() 
         { 
            // Each selector tests the parameter the other writes. A pick in one combo therefore
            // changes which choice of the other selector holds, and so which items that combo
            // lists.
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // The same Or over flow options _2 and _1 used in AdvCollection1.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // These are PropertyPath tests on MMComboBox2_MultiMap, as in the first
                     // selector.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Volume",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var1 = Volume, the second combo offers Length and Cross sectional
                     // area, the same pair AdvCollection1 offers for var2 = Volume.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Cross sectional area", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This choice applies when var1 holds Length.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The flow test is unchanged.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Length",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var1 = Length, four items are offered: Volume, Cross sectional area,
                     // Solids residence time and Solids velocity.
                     Display = "Volume", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Cross sectional area", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_CSA_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Solids residence time", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Solids velocity", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Operator = CxvLogicalOperator.And,
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This choice sets Operator = And before Conditions instead of after. Object
                  // initializers assign each named member once, in textual order, so the choice
                  // ends with the same Operator value as its siblings.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The flow test here accepts options _2 or _1, the same as the other choices.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Cross sectional area",
               },
            },
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var1 = Cross sectional area, the offered items are Volume and Length.
                     Display = "Volume", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Volume_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This choice applies when var1 holds Solids residence time.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The flow test is unchanged.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Solids residence time",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // This case offers Length only.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This choice applies when var1 holds Solids velocity.
                  Operator = CxvLogicalOperator.Or,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The flow test is unchanged.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_2",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_1",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Solids velocity",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // This case offers Length only.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // Here the cross-flow and plug-flow tests are nested as SubConditions of an
                  // inner And test, rather than listed flat as in AdvCollection1. Under the outer
                  // And, all three tests must still hold.
                  Operator = CxvLogicalOperator.And,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The inner tests check MMComboBox2 option _3 and MMComboBox3 option _2.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_3",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox3_MultiMap.Value",
                     Value = "MMComboBox3_MultiMapOption_2",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Length",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // With var1 = Length under cross-flow and plug flow, the list offers Solids
                     // residence time and then Solids velocity.
                     Display = "Solids residence time", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SRT_Prompt", 
                  }, 
                  new CxvAdvCollectionItem() 
                  { 
                     Display = "Solids velocity", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_SV_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // Cross-flow with plug flow and var1 = Solids residence time.
                  Operator = CxvLogicalOperator.And,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The nested And is the same as in the previous choice.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_3",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox3_MultiMap.Value",
                     Value = "MMComboBox3_MultiMapOption_2",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Solids residence time",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // This case offers Length only.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // Cross-flow with plug flow and var1 = Solids velocity, the last choice.
                  Operator = CxvLogicalOperator.And,
                  SubConditions = 
                  {
                  new CxvLogicalTest()
                  {
                     // The nested And is unchanged.
                     PropertyPath = "MMComboBox2_MultiMap.Value",
                     Value = "MMComboBox2_MultiMapOption_3",
                  },
                  new CxvLogicalTest()
                  {
                     PropertyPath = "MMComboBox3_MultiMap.Value",
                     Value = "MMComboBox3_MultiMapOption_2",
                  },
                  }
               },
               new CxvLogicalTest()
               {
                  PropertyPath = "cboSpecOpt_var1.Value",
                  Value = "Solids velocity",
               },
            },
            Operator = CxvLogicalOperator.And,
            Property = new CxvAdvCollectionProperty() 
            { 
               UseItemsCollection = true, 
               Items = 
               { 
                  new CxvAdvCollectionItem() 
                  { 
                     // This case offers Length only, as in its AdvCollection1 counterpart.
                     Display = "Length", 
                     DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Var", 
                     PromptResourceKey = "MMDryer_Input_Specif_ViewModel_Length_Prompt", 
                  }
               }, 
               SelectedItemBinding = "cboSpecOpt_var2.Value", 
            }
         }
      }
   }
   );

            // The combined specification option, written to @main.Input.SPEC_OPT as one short
            // keyword. For example, Volume & length stores VL and Length & solids velocity stores
            // LSV. There are seventeen options, keyed _2 through _18. Fifteen of them name a pair
            // of quantities, and the last two, ST and SH, name one quantity each.
            cboSpecOpt_MultiMap_Property =
 CxvPropertyDeclaration.Register("cboSpecOpt_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The variable reuses the text cboSpecOpt_var1, which is also the name of the
            // parameter property registered above. Within this multimap it serves only as the
            // target named by each option's Values entry.
            Name = "cboSpecOpt_var1", 
            DataPath = "@main.Input.SPEC_OPT", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // There is no _1 key in this list, so the option keys do not equal list positions.
         Display = "Volume & length", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_2", 
         Value = "cboSpecOpt_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // VL pairs volume and length.
               Variable = "cboSpecOpt_var1", 
               Value = "VL", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Volume & area", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_3", 
         Value = "cboSpecOpt_MultiMapOption_3", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // VA pairs volume and area.
               Variable = "cboSpecOpt_var1", 
               Value = "VA", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Volume & solids residence time", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_4", 
         Value = "cboSpecOpt_MultiMapOption_4", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // The three remaining volume pairs follow: VST, VSV and VSH.
               Variable = "cboSpecOpt_var1", 
               Value = "VST", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Volume & solids velocity", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_5", 
         Value = "cboSpecOpt_MultiMapOption_5", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "VSV", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Volume & solids holdup", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_6", 
         Value = "cboSpecOpt_MultiMapOption_6", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "VSH", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "length & area", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_7", 
         Value = "cboSpecOpt_MultiMapOption_7", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Length pairs start here, and this Display text begins in lower case.
               Variable = "cboSpecOpt_var1", 
               Value = "LA", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Length & solids residence time", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_8", 
         Value = "cboSpecOpt_MultiMapOption_8", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // LST, LSV and LSH pair length with residence time, velocity and holdup.
               Variable = "cboSpecOpt_var1", 
               Value = "LST", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Length & solids velocity", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_9", 
         Value = "cboSpecOpt_MultiMapOption_9", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "LSV", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Length & solids holdup", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_10", 
         Value = "cboSpecOpt_MultiMapOption_10", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "LSH", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Area & solids residence time", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_11", 
         Value = "cboSpecOpt_MultiMapOption_11", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Area pairs follow: AST, ASV and ASH.
               Variable = "cboSpecOpt_var1", 
               Value = "AST", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Area & solids velocity", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_12", 
         Value = "cboSpecOpt_MultiMapOption_12", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "ASV", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Area & solids holdup", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_13", 
         Value = "cboSpecOpt_MultiMapOption_13", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "ASH", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Solids residence time & solids velocity", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_14", 
         Value = "cboSpecOpt_MultiMapOption_14", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // The last three pairs join the solids quantities with each other: STSV, STSH and
               // SVSH.
               Variable = "cboSpecOpt_var1", 
               Value = "STSV", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Solids residence time & solids holdup", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_15", 
         Value = "cboSpecOpt_MultiMapOption_15", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "STSH", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Solids velocity & solids holdup", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_16", 
         Value = "cboSpecOpt_MultiMapOption_16", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "SVSH", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Solids residence time", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_17", 
         Value = "cboSpecOpt_MultiMapOption_17", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // The final two options store a single quantity each: ST for residence time and SH
               // for holdup.
               Variable = "cboSpecOpt_var1", 
               Value = "ST", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Solids holdup", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_18", 
         Value = "cboSpecOpt_MultiMapOption_18", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               Variable = "cboSpecOpt_var1", 
               Value = "SH", 
            }
         }, 
      }
   }
   }
   );

            // Six sizing inputs follow: VOLUME, LENGTH, AREA, SOL_RES_TIME, SOL_VELOCITY and
            // SOL_HOLDUP. Each one is gated on its own node, EXISTV, EXISTL, EXISTA, EXISTST,
            // EXISTSV or EXISTSH, rather than on the SPEC_OPT keyword.
            MMLBUText11_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.VOLUME", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.EXISTV",
            },
   }
   );

            // @main.Input.LENGTH is also bound by ContactLength_var1, which carries no enable
            // test.
            MMLBUText12_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.LENGTH", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.EXISTL",
            },
   }
   );

            // AREA is gated on EXISTA.
            MMLBUText13_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.AREA", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.EXISTA",
            },
   }
   );

            // SOL_RES_TIME is gated on EXISTST.
            MMLBUText14_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.SOL_RES_TIME", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.EXISTST",
            },
   }
   );

            // SOL_VELOCITY is gated on EXISTSV.
            MMLBUText15_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.SOL_VELOCITY", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.EXISTSV",
            },
   }
   );

            // SOL_HOLDUP is gated on EXISTSH.
            MMLBUText16_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.SOL_HOLDUP", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.EXISTSH",
            },
   }
   );

            // FILL_GRADE is enabled by the FILLGRASET node.
            MMLBUText17_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.FILL_GRADE", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.FILLGRASET",
            },
   }
   );

            // BED_POROSITY is enabled by the BEDPROSSET node.
            MMLBUText18_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.BED_POROSITY", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.BEDPROSSET",
            },
   }
   );

            // HEIGHT has no enable test.
            MMLBUText19_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText19_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.HEIGHT", 
   }
   );

            // DIAM has no enable test either.
            MMLBUText20_var1_Property =
 CxvPropertyDeclaration.Register("MMLBUText20_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.DIAM", 
   }
   );

            // The moisture basis on @main.Input.MOIST_BASIS stores WET or DRY.
            MMComboBox6_MultiMap_Property =
 CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The variable MMComboBox6_var1 is quoted by both options.
            Name = "MMComboBox6_var1", 
            DataPath = "@main.Input.MOIST_BASIS", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // Wet stores WET.
         Display = "Wet", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox6_MultiMapOption_1", 
         Value = "MMComboBox6_MultiMapOption_1", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Wet is option key _1.
               Variable = "MMComboBox6_var1", 
               Value = "WET", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Dry", 
         DisplayResourceKey = "MMDryer_Input_Specif_ViewModel_MMComboBox6_MultiMapOption_2", 
         Value = "MMComboBox6_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Dry stores DRY and is option key _2.
               Variable = "MMComboBox6_var1", 
               Value = "DRY", 
            }
         }, 
      }
   }
   }
   );

            // The group boxes carry only visibility tests on @main.CC Nodes flags. Frames that
            // share a flag show and hide together: MMFrame1 and MMFrXexit on SHOCUTSHO, MMFrame2,
            // MMFrHeat1 and MMFrGeo1 on SPRAYSHO, and MMFrHeat and MMFrGeo on CONVECSHO.
            MMFrame1_state_Property =
 CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.SHOCUTSHO",
            },
   }
   );

            // This frame shares SPRAYSHO with MMFrHeat1 and MMFrGeo1.
            MMFrame2_state_Property =
 CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.SPRAYSHO",
            },
   }
   );

            // This frame shares CONVECSHO with MMFrGeo.
            MMFrHeat_state_Property =
 CxvPropertyDeclaration.Register("MMFrHeat_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.CONVECSHO",
            },
   }
   );

            // Same SPRAYSHO flag.
            MMFrHeat1_state_Property =
 CxvPropertyDeclaration.Register("MMFrHeat1_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.SPRAYSHO",
            },
   }
   );

            // Same CONVECSHO flag.
            MMFrGeo_state_Property =
 CxvPropertyDeclaration.Register("MMFrGeo_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.CONVECSHO",
            },
   }
   );

            // Same SPRAYSHO flag.
            MMFrGeo1_state_Property =
 CxvPropertyDeclaration.Register("MMFrGeo1_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.SPRAYSHO",
            },
   }
   );

            // This frame shares SHOCUTSHO with MMFrame1.
            MMFrXexit_state_Property =
 CxvPropertyDeclaration.Register("MMFrXexit_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.SHOCUTSHO",
            },
   }
   );

            // Registered under the node's own name, CONHLENVCH, without the _state suffix the
            // other frames use; the property name and the node path carry the same text.
            CONHLENVCH_Property =
 CxvPropertyDeclaration.Register("CONHLENVCH", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.CONHLENVCH",
            },
   }
   );

            // The contact frame follows the ISCONTACT node.
            MMFrContact_state_Property =
 CxvPropertyDeclaration.Register("MMFrContact_state", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvGroupBoxProperty() 
   { 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.ISCONTACT",
            },
   }
   );

            // A second binding of @main.Input.LENGTH, with no enable test, unlike MMLBUText12_var1
            // on the same path.
            ContactLength_var1_Property =
 CxvPropertyDeclaration.Register("ContactLength_var1", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.LENGTH", 
   }
   );

            // Valid phases, written through two variables: @main.Input.NPHASE and
            // @main.Input.PHASE. The Display texts, prompts and resource keys use the
            // MMSep_Input_Outlet_ViewModel prefix, not this class's.
            cboValidPh_MultiMap_Property =
 CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // There are two variables, so a single option can write more than one input.
            Name = "cboValidPh_nphase", 
            DataPath = "@main.Input.NPHASE", 
         }, 
         new CxvMultiMapVariable() 
         { 
            Name = "cboValidPh_phase", 
            DataPath = "@main.Input.PHASE", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // The options appear in the order Vapor-Liquid, Vapor-Liquid-Liquid, Liquid-Only, while
         // their keys run _2, _3, _1, so list position and key number differ. Each option also
         // carries a Prompt text with its own resource key.
         Display = "Vapor-Liquid", 
         DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", 
         Value = "cboValidPh_MultiMapOption_2", 
         Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", 
         PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Vapor-Liquid writes NPHASE = 2 and gives no value for PHASE.
               Variable = "cboValidPh_nphase", 
               Value = "2", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Vapor-Liquid-Liquid", 
         DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", 
         Value = "cboValidPh_MultiMapOption_3", 
         Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", 
         PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Vapor-Liquid-Liquid writes NPHASE = 3 and gives no value for PHASE.
               Variable = "cboValidPh_nphase", 
               Value = "3", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Liquid-Only", 
         DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only", 
         Value = "cboValidPh_MultiMapOption_1", 
         Prompt = "Only a single liquid phase exists.", 
         PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Liquid-Only is the one option that writes both variables: NPHASE = 1 and PHASE =
               // L.
               Variable = "cboValidPh_nphase", 
               Value = "1", 
            }, 
            new CxvMultiMapValue() 
            { 
               Variable = "cboValidPh_phase", 
               Value = "L", 
            }
         }, 
      }
   }
   }
   );

            // The initial-charge method on @main.Input.INIT_METHOD stores BAT-CHARGE or BAT-FEED.
            // The whole multimap is shown or hidden by the BATCHMODE node. Its resource keys are
            // generic names with no class prefix.
            batch_MultiMap_Property =
 CxvPropertyDeclaration.Register("batch_MultiMap", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvMultiMapProperty() 
   { 
      Variables = 
      { 
         new CxvMultiMapVariable() 
         { 
            // The variable is named ogrInitialCharge, and both options quote that name.
            Name = "ogrInitialCharge", 
            DataPath = "@main.Input.INIT_METHOD", 
         }
      }, 
      Options = 
   { 
      new CxvMultiMapOption() 
      { 
         // Batch charge is option key _1.
         Display = "Batch charge", 
         DisplayResourceKey = "Option_MultiMapOption_1_DisplayKey", 
         Value = "batch_MultiMapOption_1", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Batch charge stores BAT-CHARGE.
               Variable = "ogrInitialCharge", 
               Value = "BAT-CHARGE", 
            }
         }, 
      }, 
      new CxvMultiMapOption() 
      { 
         Display = "Batch feed time", 
         DisplayResourceKey = "Option_MultiMapOption_2_DisplayKey", 
         Value = "batch_MultiMapOption_2", 
         Values = 
         { 
            new CxvMultiMapValue() 
            { 
               // Batch feed time stores BAT-FEED.
               Variable = "ogrInitialCharge", 
               Value = "BAT-FEED", 
            }
         }, 
      }
   }, 
         IsVisibleCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.BATCHMODE",
            },
   }
   );

            // The basis at @main.Input.OPT_BASIS is shown with DisplayedCase ProperNoun and
            // enabled by the BACHAR node. lbtuCharge_var below tests this same path for MOLE or
            // MASS.
            cmbBasis_var_Property =
 CxvPropertyDeclaration.Register("cmbBasis_var", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.OPT_BASIS", 
      DisplayedCase = CxsDisplayedCase.ProperNoun, 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.BACHAR",
            },
   }
   );

            // A selector keyed on the stored OPT_BASIS keyword. MOLE binds CHARGE_MOLE, enabled by
            // BATMOLE. MASS binds CHARGE_MASS, enabled by BATMASS. The two Equal tests use
            // different literals, so at most one holds, and any other OPT_BASIS value matches
            // neither.
            lbtuCharge_var_Property =
 CxvPropertyDeclaration.Register("lbtuCharge_var", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvPropertySelector() 
   { 
      Choices = 
      { 
         new CxvPropertyChoice() 
         { 
            // Each choice has a single condition, so no Operator is set on the choice.
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // This is a DataPath test against the keyword MOLE, not against an option key.
                  DataPath = "@main.Input.OPT_BASIS",
                  Value = "MOLE",
                  Operator = CxvLogicalOperator.Equal, 
               },
            },
            Property = new CxvVariableProperty() 
            { 
               DataPath = "@main.Input.CHARGE_MOLE", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.BATMOLE",
            },
            }
         }, 
         new CxvPropertyChoice() 
         { 
            Conditions = 
            { 
               new CxvLogicalTest()
               {
                  // The MASS case mirrors MOLE with its own input and its own enable node.
                  DataPath = "@main.Input.OPT_BASIS",
                  Value = "MASS",
                  Operator = CxvLogicalOperator.Equal, 
               },
            },
            Property = new CxvVariableProperty() 
            { 
               DataPath = "@main.Input.CHARGE_MASS", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.BATMASS",
            },
            }
         }
      }
   }
   );

            // FEED_TIME is enabled by the BATTIM node.
            lbtuFeedTime_var_Property =
 CxvPropertyDeclaration.Register("lbtuFeedTime_var", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.FEED_TIME", 
         IsEnabledCondition = new CxvLogicalTest() 
            {
               DataPath = "@main.CC Nodes.BATTIM",
            },
   }
   );

            // DISCHARGE_T has no enable test.
            llbtuDisTime_var_Property =
 CxvPropertyDeclaration.Register("llbtuDisTime_var", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.DISCHARGE_T", 
   }
   );

            // DOWN_TIME likewise has no enable test.
            lbtuDownTime_var_Property =
 CxvPropertyDeclaration.Register("lbtuDownTime_var", typeof(MMDryer_Input_Specif_ViewModel), 
   new CxvVariableProperty() 
   { 
      DataPath = "@main.Input.DOWN_TIME", 
   }
   );

      }
      #endregion

      #region  Property declaration          















































      #endregion
   }
}
