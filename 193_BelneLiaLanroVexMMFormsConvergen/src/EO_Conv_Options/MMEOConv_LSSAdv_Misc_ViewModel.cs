/*
 * Backs a tab page of option controls with a view model in which each control's value is a
 * property declared once as a static CxvPropertyDeclaration and read back through GetValue. Plain
 * fields bind to a path under @main.Input. Combo boxes use multi-map declarations that pair each
 * listed option with a stored value. One advanced combo ties its selected item to a parameter
 * property. A lazily created reset command asks the base class to re-resolve the Value path of the
 * listed properties.
 */
using BelneLia.LanroVex.MMControls;
using CxVM = BelneLia.CydaRa.CxsViewModel;
#region private implementation
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
   /// <summary>
   /// Every property below follows one pattern: a static declaration registered under the
   /// property's own name via nameof, plus a get-only wrapper that returns GetValue for that
   /// declaration, with no setters declared here.
   /// </summary>
   public class MMEOConv_LSSAdv_Misc_ViewModel : MMTabPageViewModel
   {
      #region Commands
      /// <summary>
      /// Backing field for the reset command, left null until the getter first runs.
      /// </summary>
      private System.Windows.Input.ICommand _CmdReset_Command;
      public System.Windows.Input.ICommand CmdReset_Command
      {
         get
         {
            // Built on first access and cached, so later reads return the same command instance,
            // which runs CmdReset_CommandExecute with the command parameter.
            if (_CmdReset_Command == null) _CmdReset_Command = new CxVM.CxvDelegateCommand<object>(CmdReset_CommandExecute);
            return _CmdReset_Command;
         }
      }

      #endregion

      #region Property Declarations

      #region MMAdvCombo1
      public static readonly CxVM.CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var2), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvParameterProperty { Parameter = "mode" });
      public object MMAdvCombo1_var2
      {
         get
         {
            return GetValue(MMAdvCombo1_var2_Property);
         }
      }
      /// <summary>
      /// Collection property over MAXITER_L whose selected item is bound by the string
      /// "MMAdvCombo1_var2.Value", so renaming MMAdvCombo1_var2 means editing this string by hand;
      /// ENTLSQ11 is its only entered path.
      /// </summary>
      public static readonly CxVM.CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvAdvCollectionProperty { DataPath = "@main.Input.MAXITER_L", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = {"ENTLSQ11" } });
      public object MMAdvCombo1_var1
      {
         get
         {
            return GetValue(MMAdvCombo1_var1_Property);
         }
      }
      #endregion

      #region MMLBUText7
      /// <summary>
      /// Plain variable property that binds straight to the LSIWORKF entry, with no option mapping
      /// or conversion declared here.
      /// </summary>
      public static readonly CxVM.CxvPropertyDeclaration MMLBUText7_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMLBUText7_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.LSIWORKF.@mode" });
      public object MMLBUText7_var1
      {
         get
         {
            return GetValue(MMLBUText7_var1_Property);
         }
      }
      #endregion

      #region MMLBUText6
      public static readonly CxVM.CxvPropertyDeclaration MMLBUText6_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMLBUText6_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.LSRWORKF.@mode" });
      public object MMLBUText6_var1
      {
         get
         {
            return GetValue(MMLBUText6_var1_Property);
         }
      }
      #endregion

      #region MMComboBox3
      /// <summary>
      /// Five options for NUMDER, one per integer from 0 to 4; for example, the option whose Value
      /// is MMComboBox3_MultiMapOption_3 displays "2" and pairs MMComboBox3_var1 with the stored
      /// text "2".
      /// </summary>
      public static readonly CxVM.CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMComboBox3_MultiMap), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvMultiMapProperty
      {
         Variables =
         {
            new CxVM.CxvMultiMapVariable {Name = "MMComboBox3_var1", DataPath = "@main.Input.NUMDER.@mode"},
         },
         Options =
         {
            new CxVM.CxvMultiMapOption
            {
               // Display text equals the stored value here, and these options carry no
               // DisplayResourceKey, unlike the Yes/No combos below.
               Display = "0",
               Value = "MMComboBox3_MultiMapOption_1" ,
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "0" },
               }
            },
            new CxVM.CxvMultiMapOption
            {
               Display = "1",
               Value = "MMComboBox3_MultiMapOption_2" ,
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "1" },
               }
            },
            new CxVM.CxvMultiMapOption
            {
               Display = "2",
               Value = "MMComboBox3_MultiMapOption_3" ,
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "2" },
               }
            },
            new CxVM.CxvMultiMapOption
            {
               Display = "3",
               Value = "MMComboBox3_MultiMapOption_4" ,
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "3" },
               }
            },
            new CxVM.CxvMultiMapOption
            {
               Display = "4",
               Value = "MMComboBox3_MultiMapOption_5" ,
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "4" },
               }
            },
         }
      });
      public object MMComboBox3_MultiMap
      {
         get
         {
            return GetValue(MMComboBox3_MultiMap_Property);
         }
      }
      #endregion

      #region MMLBUText2
      public static readonly CxVM.CxvPropertyDeclaration MMLBUText2_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.DPERTF.@mode" });
      public object MMLBUText2_var1
      {
         get
         {
            return GetValue(MMLBUText2_var1_Property);
         }
      }
      #endregion

      #region MMLBUText1
      public static readonly CxVM.CxvPropertyDeclaration MMLBUText1_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMLBUText1_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.XPMIN.@mode" });
      public object MMLBUText1_var1
      {
         get
         {
            return GetValue(MMLBUText1_var1_Property);
         }
      }
      #endregion

      #region MMLBUText3
      public static readonly CxVM.CxvPropertyDeclaration MMLBUText3_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMLBUText3_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.DERDIF.@mode" });
      public object MMLBUText3_var1
      {
         get
         {
            return GetValue(MMLBUText3_var1_Property);
         }
      }
      #endregion

      #region MMLBUText4
      public static readonly CxVM.CxvPropertyDeclaration MMLBUText4_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMLBUText4_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.DERMIN.@mode" });
      public object MMLBUText4_var1
      {
         get
         {
            return GetValue(MMLBUText4_var1_Property);
         }
      }
      #endregion

      #region MMLBUText5
      public static readonly CxVM.CxvPropertyDeclaration MMLBUText5_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMLBUText5_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.BIGBND.@mode" });
      public object MMLBUText5_var1
      {
         get
         {
            return GetValue(MMLBUText5_var1_Property);
         }
      }
      #endregion

      #region MMSpinBox6
      /// <summary>
      /// The spin box value is kept as a plain variable; no range or step is declared in this view
      /// model.
      /// </summary>
      public static readonly CxVM.CxvPropertyDeclaration MMSpinBox6_var1_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMSpinBox6_var1), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvVariableProperty { DataPath = "@main.Input.NNDCMP.@mode" });
      public object MMSpinBox6_var1
      {
         get
         {
            return GetValue(MMSpinBox6_var1_Property);
         }
      }
      #endregion

      #region MMComboBox1
      /// <summary>
      /// Two options for LUBNDS; the multi-map declares a single variable, so each option pairs
      /// only that variable with a value.
      /// </summary>
      public static readonly CxVM.CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvMultiMapProperty
      {
         Variables =
         {
            new CxVM.CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = "@main.Input.LUBNDS.@mode"},
         },
         Options =
         {
            new CxVM.CxvMultiMapOption
            {
               // Display text is mixed case while the stored value is upper case, so choosing Yes
               // pairs the LUBNDS variable with "YES"; DisplayResourceKey names the resource entry
               // for the shown text.
               Display = "Yes",
               Value = "MMComboBox1_MultiMapOption_1" ,
               DisplayResourceKey = "MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes",
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "YES" },
               }
            },
            new CxVM.CxvMultiMapOption
            {
               Display = "No",
               Value = "MMComboBox1_MultiMapOption_2" ,
               DisplayResourceKey = "MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_No",
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "NO" },
               }
            },
         }
      });
      public object MMComboBox1_MultiMap
      {
         get
         {
            return GetValue(MMComboBox1_MultiMap_Property);
         }
      }
      #endregion

      #region MMComboBox2
      public static readonly CxVM.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxVM.CxvPropertyDeclaration.Register(nameof(MMComboBox2_MultiMap), typeof(MMEOConv_LSSAdv_Misc_ViewModel), new CxVM.CxvMultiMapProperty
      {
         Variables =
         {
            new CxVM.CxvMultiMapVariable {Name = "MMComboBox2_var1", DataPath = "@main.Input.LINCST.@mode"},
         },
         Options =
         {
            new CxVM.CxvMultiMapOption
            {
               // Same Yes/No mapping as MMComboBox1 but for LINCST; its resource keys end in _1,
               // so each combo has its own entries even though the texts match.
               Display = "Yes",
               Value = "MMComboBox2_MultiMapOption_1" ,
               DisplayResourceKey = "MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes_1",
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "YES" },
               }
            },
            new CxVM.CxvMultiMapOption
            {
               Display = "No",
               Value = "MMComboBox2_MultiMapOption_2" ,
               DisplayResourceKey = "MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_No_1",
               Values =
               {
                  new CxVM.CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "NO" },
               }
            },
         }
      });
      public object MMComboBox2_MultiMap
      {
         get
         {
            return GetValue(MMComboBox2_MultiMap_Property);
         }
      }
      #endregion

      #endregion

      #region Commands
      /// <summary>
      /// Re-resolves the Value path of eleven properties, each built as "&lt;name&gt;.Value" (for
      /// example "MMLBUText2_var1.Value"), with nameof keeping these strings in step if a property
      /// is renamed; the MMAdvCombo1 pair is not among these paths.
      /// </summary>
      private void CmdReset_CommandExecute(object parameter)
      {
         ResolveUpdateViewPropertyPath($"{nameof(MMComboBox3_MultiMap)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMLBUText2_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMLBUText1_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMLBUText3_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMLBUText4_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMLBUText5_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMComboBox2_MultiMap)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMSpinBox6_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMLBUText7_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMLBUText6_var1)}.Value");
         ResolveUpdateViewPropertyPath($"{nameof(MMComboBox1_MultiMap)}.Value");
      }

      #endregion

   }

}

#endregion
