/*
 * Describes one row of a variable grid as a view model with eight read-only properties, each
 * backed by a static declaration that the static constructor registers once. Each declaration's
 * descriptor says where the value lives under "@main.Input", which options it offers, and when it
 * is enabled or visible. The getters only call GetValue with their declaration, so all behaviour
 * lives in the descriptors. Descriptors depend on each other through strings: varType and
 * varDelete test "varVariable.Value", and varPropertySet tests for the stored type code "PROPSET".
 * varPhase and varSubstream use selectors whose choices are picked by flags read from "@main.CC
 * Nodes" paths, and each choice carries its own descriptor and enabled test.
 */
using System;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
  /// <summary>
  /// Declares no instance state of its own. Every instance shares the static declarations assigned
  /// in the static constructor, and the instance constructor body is empty, so all configuration
  /// for a row comes from those shared descriptors and the base class.
  /// </summary>
  internal class defVar_GridData_ItemTemplate : global::BelneLia.LanroVex.MMControls.MMViewModel 
  { 
    /// <summary>
    /// Property varVariable
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varVariable_Property;
    /// <summary>
    /// Has only a getter. Like every property in this class, it forwards to GetValue with its
    /// static declaration, so its behaviour is set by the descriptor registered in the static
    /// constructor, not by this body.
    /// </summary>
    public object varVariable 
    { 
      get
      {
        // GetValue is keyed by the declaration object rather than by a name string, so this lookup
        // uses exactly the instance that the static constructor stored in varVariable_Property.
        return this.GetValue(defVar_GridData_ItemTemplate.varVariable_Property);
      }
    }

    /// <summary>
    /// Property varType
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varType_Property;
    /// <summary>
    /// Backed by a multi-map descriptor whose 26 options each pair a label with one raw code stored
    /// at VAR_TYPE.
    /// </summary>
    public object varType 
    { 
      get
      {
        return this.GetValue(defVar_GridData_ItemTemplate.varType_Property);
      }
    }

    /// <summary>
    /// Property varPhase
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varPhase_Property;
    /// <summary>
    /// Backed by a selector. Which option list applies depends on which "CC Nodes" flag test
    /// matches, as set up in the static constructor.
    /// </summary>
    public object varPhase 
    { 
      get
      {
        return this.GetValue(defVar_GridData_ItemTemplate.varPhase_Property);
      }
    }

    /// <summary>
    /// Property varComponent
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varComponent_Property;
    /// <summary>
    /// Backed by a plain variable descriptor on VAR_CID, enabled through a test on the CCID node
    /// path.
    /// </summary>
    public object varComponent 
    { 
      get
      {
        return this.GetValue(defVar_GridData_ItemTemplate.varComponent_Property);
      }
    }

    /// <summary>
    /// Property varPropertySet
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varPropertySet_Property;
    /// <summary>
    /// Enabled only while the stored VAR_TYPE code equals "PROPSET", which ties it to the last
    /// option of varType.
    /// </summary>
    public object varPropertySet 
    { 
      get
      {
        return this.GetValue(defVar_GridData_ItemTemplate.varPropertySet_Property);
      }
    }

    /// <summary>
    /// Property varSubstream
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varSubstream_Property;
    /// <summary>
    /// Backed by a four-choice selector that switches between the VAR_SUBS and VAR_SUBI input
    /// paths.
    /// </summary>
    public object varSubstream 
    { 
      get
      {
        return this.GetValue(defVar_GridData_ItemTemplate.varSubstream_Property);
      }
    }

    /// <summary>
    /// Property varUnit
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varUnit_Property;
    /// <summary>
    /// Exposed as a unit of measurement rather than as a number, unlike varVariable.
    /// </summary>
    public object varUnit 
    { 
      get
      {
        return this.GetValue(defVar_GridData_ItemTemplate.varUnit_Property);
      }
    }

    /// <summary>
    /// Property varDelete
    /// </summary>
    public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varDelete_Property;
    /// <summary>
    /// A command-button property rather than a data value. Its descriptor sets only a visibility
    /// rule and no data path.
    /// </summary>
    public object varDelete 
    { 
      get
      {
        return this.GetValue(defVar_GridData_ItemTemplate.varDelete_Property);
      }
    }

    /// <summary>
    /// Empty because all configuration is static. By C# rules, creating the first instance runs the
    /// static constructor before this body, so the declarations are already assigned when any
    /// getter is called.
    /// </summary>
    public defVar_GridData_ItemTemplate() 
    { 
    }

    /// <summary>
    /// Runs once, before the type is first used, and is the only place the static readonly
    /// declaration fields can be assigned. Each block builds a descriptor and registers it under a
    /// name string, this class's type and the descriptor. The name strings are kept identical to
    /// the C# property names, and other descriptors refer to them by that text in PropertyPath
    /// strings such as "varVariable.Value". Renaming one without the other would leave those
    /// references pointing at nothing.
    /// </summary>
    static defVar_GridData_ItemTemplate()
    {
      // This block builds its descriptor inline inside the Register call. Most later blocks first
      // put the name, type and descriptor in locals. Both forms pass the same three arguments in
      // the same order.
      string _varVariable_Name = @"varVariable";
      defVar_GridData_ItemTemplate.varVariable_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varVariable_Name, typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
              // Exposed as a Number. Both varType's enabled test and varDelete's visibility test
              // compare this property's Value with the empty string using NotEqual, so an empty
              // value here makes both of those tests fail.
              DataPath = @"@main.Input.VAR_TYPE.@VarNo",
              ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Number,
            }
      );

      // From here on each block follows the same shape: a name local, a type local and a
      // descriptor local, then a separate Register statement.
      string _varType_Name = @"varType";
      System.Type _varType_Type = typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate);
      // A multi-map links each displayed option to raw values for named variables. Here there is a
      // single variable, varType_Var1, bound to VAR_TYPE, and each option assigns it exactly one
      // code.
      global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty _varType_Prop = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
            {
              // The Name declared in this list is the key that every option's Variable field
              // refers to. Renaming it means changing the Variable field in all 26 options as
              // well.
              Variables = 
              {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                {
                  // Follows the same path pattern as the other input fields: a keyword under
                  // "@main.Input", followed by "@VarNo".
                  DataPath = @"@main.Input.VAR_TYPE.@VarNo",
                  Name = @"varType_Var1",
                },
              },

              Options = 
              {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  // First of 26 options. Each option carries the raw code written to the data (the
                  // Value inside Values), a literal label (Display), a resource key for that
                  // label, and an option Value that names the option itself and must stay distinct
                  // within this list.
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // This option pairs the label Molarity with the raw code "MOLARITY". Other
                      // tests in this file compare the code, not the label, as varPropertySet's
                      // check for "PROPSET" shows, so only the codes are load-bearing for logic
                      // here.
                      Value = @"MOLARITY",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Molarity",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MOLARITY",
                  Value = @"varType_MultiMapOption_1",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // Like every option in this list, it sets a single value on varType_Var1. No
                      // varType option writes more than one variable.
                      Value = @"MOLALITY",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Molality",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MOLALITY",
                  Value = @"varType_MultiMapOption_2",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // The raw code "MOLEFRAC" and the label "Mole Fraction" differ, so searches
                      // for a stored value must use the code column.
                      Value = @"MOLEFRAC",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Mole Fraction",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MOLEFRAC",
                  Value = @"varType_MultiMapOption_3",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // The option key numbering is sequential through _13. From that point on
                      // some options use named keys instead.
                      Value = @"MASSFRAC",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Mass Fraction",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MASSFRAC",
                  Value = @"varType_MultiMapOption_4",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // The code "PARTIALPRES" becomes the label "Partial Pressure", and its
                      // resource key reuses the code verbatim as its suffix.
                      Value = @"PARTIALPRES",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Partial Pressure",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_PARTIALPRES",
                  Value = @"varType_MultiMapOption_5",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      Value = @"MASSCONC",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Mass Concentration",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MASSCONC",
                  Value = @"varType_MultiMapOption_6",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // The code contains a hyphen, but the resource key suffix drops it
                      // (MOLEGAMMA). Resource keys cannot be derived mechanically from the codes.
                      Value = @"MOLE-GAMMA",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Mole-Gamma",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MOLEGAMMA",
                  Value = @"varType_MultiMapOption_7",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // Fugacity uses option key _8, continuing the numeric sequence that runs to
                      // _13.
                      Value = @"FUGACITY",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Fugacity",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_FUGACITY",
                  Value = @"varType_MultiMapOption_8",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // For Pressure and Temperature, the label is the title-cased form of the
                      // code and the resource key suffix equals the code.
                      Value = @"PRESSURE",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Pressure",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_PRESSURE",
                  Value = @"varType_MultiMapOption_9",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      Value = @"TEMPERATURE",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Temperature",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_TEMPERATURE",
                  Value = @"varType_MultiMapOption_10",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // The code "SATURATIONP" is shown as "Saturation Pressure", and its resource
                      // key keeps the short code.
                      Value = @"SATURATIONP",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"Saturation Pressure",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_SATURATIONP",
                  Value = @"varType_MultiMapOption_11",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // From this option on, many labels equal the raw code itself, so Display and
                      // Value read the same.
                      Value = @"CTRUE",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"CTRUE",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_CTRUE",
                  Value = @"varType_MultiMapOption_12",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // Option key _13 is the last numeric key before the named ones.
                      Value = @"PH",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"PH",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_PH",
                  Value = @"varType_MultiMapOption_13",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // Option keys switch to names here (DIAMN, DIAMV, VSSA, TVSSA), and the
                      // numeric keys resume at _18. Suffixes _14 to _17 are not used. The resource
                      // key turns the hyphen into an underscore (DIAM_N), unlike MOLE-GAMMA, where
                      // it was dropped.
                      Value = @"DIAM-N",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"DIAM-N",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_DIAM_N",
                  Value = @"varType_MultiMapOption_DIAMN",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // Same shape as DIAM-N: a named option key without the hyphen and a resource
                      // key with an underscore.
                      Value = @"DIAM-V",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"DIAM-V",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_DIAM_V",
                  Value = @"varType_MultiMapOption_DIAMV",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // VSSA and TVSSA use the code itself as the option key suffix.
                      Value = @"VSSA",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"VSSA",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_VSSA",
                  Value = @"varType_MultiMapOption_VSSA",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      Value = @"TVSSA",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"TVSSA",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_TVSSA",
                  Value = @"varType_MultiMapOption_TVSSA",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // The numeric option keys resume at _18 after the four named keys.
                      Value = @"MASSFLMX",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"MASSFLMX",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MASSFLMX",
                  Value = @"varType_MultiMapOption_18",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      Value = @"MOLEFLMX",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"MOLEFLMX",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_MOLEFLMX",
                  Value = @"varType_MultiMapOption_19",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      Value = @"VOLFLMX",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"VOLFLMX",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_VOLFLMX",
                  Value = @"varType_MultiMapOption_20",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // HOLDV keeps the numeric option key scheme (_21), and its label equals the
                      // code.
                      Value = @"HOLDV",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"HOLDV",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_HOLDV",
                  Value = @"varType_MultiMapOption_21",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // The resource key turns the hyphen in "AREA-CS" into an underscore, as with
                      // DIAM-N.
                      Value = @"AREA-CS",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"AREA-CS",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_AREA_CS",
                  Value = @"varType_MultiMapOption_22",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      Value = @"CATMASS",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"CATMASS",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_CATMASS",
                  Value = @"varType_MultiMapOption_23",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // RRATE and RTIME take keys _24 and _25, the last numeric keys in this list.
                      Value = @"RRATE",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"RRATE",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_RRATE",
                  Value = @"varType_MultiMapOption_24",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      Value = @"RTIME",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"RTIME",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_RTIME",
                  Value = @"varType_MultiMapOption_25",
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                {
                  Values = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                    {
                      // This is the only code tested elsewhere in this file: varPropertySet is
                      // enabled when VAR_TYPE equals "PROPSET". Its resource key is shortened to
                      // PSET, and its option key is named (PROPSET) rather than numbered.
                      Value = @"PROPSET",
                      Variable = @"varType_Var1",
                    },
                  },

                  Display = @"PROPSET",
                  DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_PSET",
                  Value = @"varType_MultiMapOption_PROPSET",
                },
              },

              IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
              {
                // Reads a sibling property through PropertyPath rather than a data path. For
                // example, when varVariable's Value is "" the NotEqual test is false, and when it
                // holds any other text the test is true.
                Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                PropertyPath = @"varVariable.Value",
                Value = string.Empty,
              },
            }
      ;
      // By C# rules the whole object initializer completes before this call, so the declaration is
      // registered with all 26 options and the enabled test already in place.
      defVar_GridData_ItemTemplate.varType_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varType_Name, _varType_Type, _varType_Prop);

      string _varPhase_Name = @"varPhase";
      System.Type _varPhase_Type = typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate);
      // A selector holds a list of choices, each pairing conditions with the descriptor that
      // applies when they hold. The first five choices each test one "CC Nodes" flag path
      // (DISPSOLD, LPHASE, VPHASE, FLUIDC, SOLIDC). The sixth tests DISPSOLD, LPHASE, VPHASE and
      // SOLIDC for NotEqual "true".
      global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector _varPhase_Prop = new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
            {
              Choices = 
              {
                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  // This test sets only a DataPath and leaves Operator and Value unset, so the
                  // outcome depends on the defaults that CxvLogicalTest has for those members.
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.DISPSOLD.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
                  {
                    // Each phase multi-map names its variable varPhase_Var1 and binds it to
                    // VAR_PHASE. The choices therefore all read and write the same stored code and
                    // differ only in which codes they offer.
                    Variables = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                      {
                        DataPath = @"@main.Input.VAR_PHASE.@VarNo",
                        Name = @"varPhase_Var1",
                      },
                    },

                    Options = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        // In this choice the option keys run _1, _2, _3, _5 and SOLID. Vapor keeps
                        // key _5 in every choice where it appears, so the key stays the same
                        // whichever branch is active.
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid",
                        Value = @"varPhase_MultiMapOption_1",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L1",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid1",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid1",
                        Value = @"varPhase_MultiMapOption_2",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L2",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid2",
                        Value = @"varPhase_MultiMapOption_3",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            // This is the same option as in the VPHASE and FLUIDC choices: code V,
                            // label Vapor, key _5.
                            Value = @"V",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Vapor",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Vapor",
                        Value = @"varPhase_MultiMapOption_5",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            // Here S-LOC is offered under the label SOLID. The SOLIDC choice
                            // offers the same code with a longer label and key _1, so one stored
                            // code maps to different option keys depending on the selected branch.
                            Value = @"S-LOC",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"SOLID",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_SOLID",
                        Value = @"varPhase_MultiMapOption_SOLID",
                      },
                    },

                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // Each of the five multi-map choices uses this same CPHASE test as its
                      // enabled condition, regardless of which flag selected the choice.
                      DataPath = @"@main.CC Nodes.CPHASE.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // LPHASE choice: it offers only the liquid codes L, L1 and L2, with the same
                      // keys _1 to _3 as in the DISPSOLD choice.
                      DataPath = @"@main.CC Nodes.LPHASE.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
                  {
                    Variables = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                      {
                        DataPath = @"@main.Input.VAR_PHASE.@VarNo",
                        Name = @"varPhase_Var1",
                      },
                    },

                    Options = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid",
                        Value = @"varPhase_MultiMapOption_1",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L1",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid1",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid1",
                        Value = @"varPhase_MultiMapOption_2",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L2",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid2",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid2",
                        Value = @"varPhase_MultiMapOption_3",
                      },
                    },

                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.CPHASE.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // VPHASE choice: its list has a single option, so V is the only code it can
                      // write.
                      DataPath = @"@main.CC Nodes.VPHASE.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
                  {
                    Variables = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                      {
                        DataPath = @"@main.Input.VAR_PHASE.@VarNo",
                        Name = @"varPhase_Var1",
                      },
                    },

                    Options = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"V",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Vapor",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Vapor",
                        Value = @"varPhase_MultiMapOption_5",
                      },
                    },

                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.CPHASE.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // FLUIDC choice: it offers the liquid codes plus LS and V. Its option keys
                      // _1 to _5 are contiguous, and LS takes _4.
                      DataPath = @"@main.CC Nodes.FLUIDC.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
                  {
                    Variables = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                      {
                        DataPath = @"@main.Input.VAR_PHASE.@VarNo",
                        Name = @"varPhase_Var1",
                      },
                    },

                    Options = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid",
                        Value = @"varPhase_MultiMapOption_1",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L1",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid1",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid1",
                        Value = @"varPhase_MultiMapOption_2",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"L2",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid2",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Liquid2",
                        Value = @"varPhase_MultiMapOption_3",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            // LS appears only in this choice. In the SOLIDC choice, the same label
                            // text belongs to the code LS-GLB.
                            Value = @"LS",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Liquid based on liquid & all solids",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_LS",
                        Value = @"varPhase_MultiMapOption_4",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"V",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Vapor",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_Vapor",
                        Value = @"varPhase_MultiMapOption_5",
                      },
                    },

                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.CPHASE.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // SOLIDC choice: it offers four solid-based codes. Their keys _1 to _4
                      // repeat keys that liquid options use in other choices, so tell phases apart
                      // by the stored code, not by the option key.
                      DataPath = @"@main.CC Nodes.SOLIDC.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
                  {
                    Variables = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                      {
                        DataPath = @"@main.Input.VAR_PHASE.@VarNo",
                        Name = @"varPhase_Var1",
                      },
                    },

                    Options = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            // The same S-LOC code as the DISPSOLD choice's SOLID option, but with
                            // label text and a resource key of its own.
                            Value = @"S-LOC",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Solid based on defined solid substream",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_SLOC",
                        Value = @"varPhase_MultiMapOption_1",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"S-GLB",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Solid based on all solids",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_SGLB",
                        Value = @"varPhase_MultiMapOption_2",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"LS-LOC",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Solid based on liquid & defined solid substream",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_LSLOC",
                        Value = @"varPhase_MultiMapOption_3",
                      },

                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"LS-GLB",
                            Variable = @"varPhase_Var1",
                          },
                        },

                        Display = @"Solid based on liquid & all solids",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_Phase_LSGLB",
                        Value = @"varPhase_MultiMapOption_4",
                      },
                    },

                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.CPHASE.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  // Sixth choice. Unlike the earlier choices, its tests give an explicit Operator
                  // and Value, each requiring its flag to be anything but the string "true".
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.DISPSOLD.@VarNo",
                      Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                      Value = @"true",
                    },

                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.LPHASE.@VarNo",
                      Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                      Value = @"true",
                    },

                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.VPHASE.@VarNo",
                      Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                      Value = @"true",
                    },

                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.SOLIDC.@VarNo",
                      Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                      Value = @"true",
                    },

                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.SOLIDC.@VarNo",
                      Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                      Value = @"true",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
                  {
                    // A plain variable descriptor with no option list. It is enabled only while
                    // VAR_PHASE holds a value other than the empty string.
                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.Input.VAR_PHASE.@VarNo",
                      Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                      Value = string.Empty,
                    },
                  },
                },
              },
            }
      ;
      // Registers the selector as a whole. Choice selection happens inside it, and the getter
      // still calls GetValue with the single varPhase_Property declaration.
      defVar_GridData_ItemTemplate.varPhase_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varPhase_Name, _varPhase_Type, _varPhase_Prop);

      string _varComponent_Name = @"varComponent";
      System.Type _varComponent_Type = typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate);
      // A plain variable on VAR_CID. Unlike varType, its enabled test reads a "CC Nodes" flag path
      // (CCID) rather than a sibling property.
      global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty _varComponent_Prop = new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
              DataPath = @"@main.Input.VAR_CID.@VarNo",
              IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
              {
                DataPath = @"@main.CC Nodes.CCID.@VarNo",
              },
            }
      ;
      defVar_GridData_ItemTemplate.varComponent_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varComponent_Name, _varComponent_Type, _varComponent_Prop);

      string _varPropertySet_Name = @"varPropertySet";
      System.Type _varPropertySet_Type = typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate);
      global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty _varPropertySet_Prop = new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
              DataPath = @"@main.Input.VAR_PSET.@VarNo",
              IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
              {
                // Compares the raw VAR_TYPE code with "PROPSET", so that string must stay spelled
                // exactly like the PROPSET code in varType's options. Changing that option's label
                // or option key does not affect this test.
                DataPath = @"@main.Input.VAR_TYPE.@VarNo",
                Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                Value = @"PROPSET",
              },
            }
      ;
      defVar_GridData_ItemTemplate.varPropertySet_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varPropertySet_Name, _varPropertySet_Type, _varPropertySet_Prop);

      string _varSubstream_Name = @"varSubstream";
      System.Type _varSubstream_Type = typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate);
      // Four choices in two pairs: CCIDMIX and CCID use VAR_SUBS, while NCSSMIX and NCSS use
      // VAR_SUBI. In each pair the flag ending in MIX yields a one-option multi-map offering
      // MIXED, and the other flag yields a plain variable on the same path.
      global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector _varSubstream_Prop = new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
            {
              Choices = 
              {
                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.CCIDMIX.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
                  {
                    Variables = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                      {
                        // The variable is named varSubStream_Var1, with a capital S, here and in
                        // the MIXED value below. It must match between Name and Variable, but it
                        // does not have to match the property name varSubstream.
                        DataPath = @"@main.Input.VAR_SUBS.@VarNo",
                        Name = @"varSubStream_Var1",
                      },
                    },

                    Options = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            // MIXED is the only code this branch can write to VAR_SUBS.
                            Value = @"MIXED",
                            Variable = @"varSubStream_Var1",
                          },
                        },

                        Display = @"MIXED",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_SubStream_MIXED",
                        Value = @"MIXED",
                      },
                    },

                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // This multi-map is enabled by the CCID path even though the choice itself
                      // was selected by CCIDMIX.
                      DataPath = @"@main.CC Nodes.CCID.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // When this choice applies, VAR_SUBS is edited through a plain variable
                      // descriptor with no list of options.
                      DataPath = @"@main.CC Nodes.CCID.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
                  {
                    DataPath = @"@main.Input.VAR_SUBS.@VarNo",
                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.CCID.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // The NCSS pair mirrors the CCID pair but binds to VAR_SUBI.
                      DataPath = @"@main.CC Nodes.NCSSMIX.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
                  {
                    Variables = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                      {
                        // Reuses the name varSubStream_Var1, now bound to VAR_SUBI. The name is
                        // local to each multi-map, so the two MIXED lists do not collide.
                        DataPath = @"@main.Input.VAR_SUBI.@VarNo",
                        Name = @"varSubStream_Var1",
                      },
                    },

                    Options = 
                    {
                      new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
                      {
                        Values = 
                        {
                          new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                          {
                            Value = @"MIXED",
                            Variable = @"varSubStream_Var1",
                          },
                        },

                        Display = @"MIXED",
                        DisplayResourceKey = @"defVar_GridData_ItemTemplate_CxvMultiMapOption_Display_SubStream_MIXED",
                        Value = @"MIXED",
                      },
                    },

                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      // Enabled by NCSS, just as the CCIDMIX branch is enabled by CCID.
                      DataPath = @"@main.CC Nodes.NCSS.@VarNo",
                    },
                  },
                },

                new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice
                {
                  Conditions = 
                  {
                    new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.NCSS.@VarNo",
                    },
                  },

                  Property = new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
                  {
                    // A plain variable on VAR_SUBI, enabled by the same NCSS path that selects
                    // this choice.
                    DataPath = @"@main.Input.VAR_SUBI.@VarNo",
                    IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                    {
                      DataPath = @"@main.CC Nodes.NCSS.@VarNo",
                    },
                  },
                },
              },
            }
      ;
      defVar_GridData_ItemTemplate.varSubstream_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varSubstream_Name, _varSubstream_Type, _varSubstream_Prop);

      string _varUnit_Name = @"varUnit";
      // Built inline like varVariable, with the descriptor passed directly to Register.
      defVar_GridData_ItemTemplate.varUnit_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varUnit_Name, typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
              // Exposed as UnitOfMeasurement. Its path follows the same "@main.Input" keyword and
              // "@VarNo" pattern as the other fields.
              DataPath = @"@main.Input.VAR_UNIT.@VarNo",
              ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.UnitOfMeasurement,
            }
      );

      string _varDelete_Name = @"varDelete";
      System.Type _varDelete_Type = typeof(global::BelneLia.LanroVex.MMForms.Reactions.Reactions.General.defVar_GridData_ItemTemplate);
      // A command-button descriptor. Only a visibility rule is set in this declaration.
      global::BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty _varDelete_Prop = new global::BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty
            {
              // Uses the same test as varType's enabled condition: the button is visible only
              // while varVariable.Value differs from the empty string.
              IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
              {
                Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual,
                PropertyPath = @"varVariable.Value",
                Value = string.Empty,
              },
            }
      ;
      // The last registration. After this line all eight static declarations are assigned, and
      // every getter can resolve its value.
      defVar_GridData_ItemTemplate.varDelete_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(_varDelete_Name, _varDelete_Type, _varDelete_Prop);
    }
  }
}
