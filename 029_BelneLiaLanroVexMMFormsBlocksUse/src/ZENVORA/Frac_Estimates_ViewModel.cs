/*
 * Declares the view-model behind the Frac_Estimates tab page and binds eight values to entries of
 * @main.Input.User Table. A static constructor registers each binding once per type through
 * CxvPropertyDeclaration.Register and stores the returned declaration in a static readonly field.
 * Instance properties then read the current value by passing that declaration to GetValue. Six
 * bindings are plain variables for the T1–T3 and RATE1–RATE3 estimate entries. The other two are
 * multi-map bindings, whose fixed option lists pair a shown label with the text stored in a unit
 * entry. No property has a setter, so nothing in this class writes values itself.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
   {


   //------------------------------------------------------------------------------------------
   // <summary>
   //   Frac_Estimates view-model class.
   // </summary>
   //------------------------------------------------------------------------------------------
   public class Frac_Estimates_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
      {

      /// <summary>
      /// Runs once, before the first instance is built or any static member is read, so every
      /// *_Property field is assigned before a getter can use it. Each Register call takes a
      /// property name, the owning type and metadata that describes where the value lives. Each
      /// name string matches a CLR property further down, which pairs every declaration with its
      /// getter.
      /// </summary>
      static Frac_Estimates_ViewModel()
         {
         // Multi-map binding for the first combo box. One variable, MMComboBox4_var1, points at
         // RATE_EST_UNITS, and six options each give the text stored there. For example, the
         // option whose Value is MMComboBox4_MultiMapOption_2 shows lbmol/hr and pairs the
         // variable with LBMOL/HR.
         MMComboBox4_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMComboBox4_MultiMap",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
               {
               Variables =
                  {
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                        {
                  // This Name is the key that every option's CxvMultiMapValue uses in its Variable
                  // field, so renaming it means renaming those six references as well.
                  Name = "MMComboBox4_var1",
                        DataPath = @"@main.Input.User Table.RATE_EST_UNITS"
                        }
                  }
            ,
               Options =
                  {
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                  // Display is the literal label and DisplayResourceKey names its resource entry.
                  // Value is an option identifier unique within this combo box. The nested Values
                  // hold the text tied to the data path, here the upper-case KMOL/SEC rather than
                  // the label.
                  Display = "kmol/sec",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_kmol_sec",
                        Value = "MMComboBox4_MultiMapOption_1",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           // Must match the Name declared in Variables; each option carries
                           // exactly one value because only one variable is declared.
                           Variable = "MMComboBox4_var1",
                                 Value = "KMOL/SEC"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "lbmol/hr",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_lbmol_hr",
                        Value = "MMComboBox4_MultiMapOption_2",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           // The stored text is the label in capitals, and the same pattern holds
                           // for all six options of this combo box.
                           Variable = "MMComboBox4_var1",
                                 Value = "LBMOL/HR"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "kmol/hr",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_kmol_hr",
                        Value = "MMComboBox4_MultiMapOption_3",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           Variable = "MMComboBox4_var1",
                                 Value = "KMOL/HR"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "mol/sec",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_mol_sec",
                        Value = "MMComboBox4_MultiMapOption_4",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           Variable = "MMComboBox4_var1",
                                 Value = "MOL/SEC"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "lbmol/sec",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_lbmol_sec",
                        Value = "MMComboBox4_MultiMapOption_5",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           Variable = "MMComboBox4_var1",
                                 Value = "LBMOL/SEC"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "mol/hr",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_mol_hr",
                        Value = "MMComboBox4_MultiMapOption_6",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           // Sixth and last option. The options are declared in this order, mixing
                           // per-second and per-hour units rather than grouping them.
                           Variable = "MMComboBox4_var1",
                                 Value = "MOL/HR"
                                 }
                           }
                     }
                     }
               }
            );

         // Plain variable binding with no option list attached: the declaration only names the
         // RATE3_EST entry as its data path.
         MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText6_var1",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
               {
               DataPath = @"@main.Input.User Table.RATE3_EST"
               }
            );

         // Registration runs RATE3, RATE2, then RATE1. Each declaration is a separate object tied
         // only to its own name and DataPath.
         MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText5_var1",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
               {
               DataPath = @"@main.Input.User Table.RATE2_EST"
               }
            );

         MMLBUText4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText4_var1",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
               {
               DataPath = @"@main.Input.User Table.RATE1_EST"
               }
            );

         // T3_EST and T2_EST are registered here, while T1_EST is registered last, after the
         // F/C/K/R combo box.
         MMLBUText3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText3_var1",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
               {
               DataPath = @"@main.Input.User Table.T3_EST"
               }
            );

         MMLBUText2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText2_var1",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
               {
               DataPath = @"@main.Input.User Table.T2_EST"
               }
            );

         // Second multi-map binding, with four options: F, C, K and R. Unlike the first combo box,
         // each stored text is identical to its label. For example, MMComboBox1_MultiMapOption_3
         // pairs MMComboBox1_var1 with K.
         MMComboBox1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
               {
               Variables =
                  {
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                        {
                  // The target entry is T_EST_UNITS, and the option Values below refer to this
                  // variable by the MMComboBox1_var1 name.
                  Name = "MMComboBox1_var1",
                        DataPath = @"@main.Input.User Table.T_EST_UNITS"
                        }
                  }
            ,
               Options =
                  {
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                  Display = "F",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_F",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           // Option identifiers use the MMComboBox1_ prefix, so they stay distinct
                           // from the MMComboBox4 options even though both lists start counting at
                           // 1.
                           Variable = "MMComboBox1_var1",
                                 Value = "F"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "C",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_C",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           // As with every option here, Variable repeats the single declared name
                           // and Value equals the label, C.
                           Variable = "MMComboBox1_var1",
                                 Value = "C"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "K",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_K",
                        Value = "MMComboBox1_MultiMapOption_3",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           Variable = "MMComboBox1_var1",
                                 Value = "K"
                                 }
                           }
                     }
                     ,
                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                        {
                     Display = "R",
                        DisplayResourceKey = "Frac_Estimates_ViewModel__CxvMultiMapOption_Display_R",
                        Value = "MMComboBox1_MultiMapOption_4",
                        Values =
                           {
                              new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                                 {
                           Variable = "MMComboBox1_var1",
                                 Value = "R"
                                 }
                           }
                     }
                     }
               }
            );

         // Last registration; once this call returns, every static declaration field holds the
         // object that Register returned.
         MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText1_var1",
            typeof(Frac_Estimates_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
               {
               DataPath = @"@main.Input.User Table.T1_EST"
               }
            );


         }

      /// <summary>
      /// Each of these eight fields is assigned once in the static constructor and, being readonly,
      /// cannot be replaced afterwards. All instances share the same declarations.
      /// </summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox4_MultiMap_Property;
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property;
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property;
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_var1_Property;
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property;
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var1_Property;
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property;

      #region Properties


      /// <summary>
      /// Read-only wrapper that returns, typed as object, whatever GetValue gives for the first
      /// combo box's multi-map declaration.
      /// </summary>
      public object MMComboBox4_MultiMap
         {
         // The argument is the static declaration registered above, so every instance asks with
         // the same object.
         get { return GetValue(MMComboBox4_MultiMap_Property); }
         }

      /// <summary>
      /// The six MMLBUText getters follow one pattern, each passing its own variable declaration,
      /// from RATE3_EST down to T1_EST.
      /// </summary>
      public object MMLBUText6_var1
         {
         get { return GetValue(MMLBUText6_var1_Property); }
         }

      public object MMLBUText5_var1
         {
         get { return GetValue(MMLBUText5_var1_Property); }
         }

      public object MMLBUText4_var1
         {
         get { return GetValue(MMLBUText4_var1_Property); }
         }

      public object MMLBUText3_var1
         {
         get { return GetValue(MMLBUText3_var1_Property); }
         }

      public object MMLBUText2_var1
         {
         get { return GetValue(MMLBUText2_var1_Property); }
         }

      /// <summary>
      /// Reads the F/C/K/R combo box binding through the declaration registered with the
      /// T_EST_UNITS variable.
      /// </summary>
      public object MMComboBox1_MultiMap
         {
         get { return GetValue(MMComboBox1_MultiMap_Property); }
         }

      /// <summary>
      /// Reads the T1_EST binding, the last declaration registered in the static constructor.
      /// </summary>
      public object MMLBUText1_var1
         {
         get { return GetValue(MMLBUText1_var1_Property); }
         }


      #endregion Properties



      }  //  end of class Frac_Estimates_ViewModel



   }  //  end of namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
