using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
   /// <summary>
   /// Represents an instance of MM form <see cref="MMRadfrac_IntPrf_Compos"/>.
   /// </summary>
   public class MMRadfrac_IntPrf_Compos_ViewModel : MMTabPageViewModel
   {
      #region CxvParameterProperty advcbo2_var1 Value Declaration
      /// <summary>
      /// Identifies the <see cref="advcbo2_var1"/> dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMRadfrac_IntPrf_Compos_ViewModel), new CxvParameterProperty
      {
         Parameter = "_2comp",
      });
      /// <summary>
      /// Gets the caption and identifier of the current value of 
      /// the <see cref="advcbo2_var1"/> dependency property.
      /// Bind a read-write <see cref="MMComboEdit"/> <see cref="MMComboEdit.SelectedItem"/>
      /// to this property to read and change its value.
      /// </summary>
      public object advcbo2_var1
      {
         // Read-only in C#; the combo changes the value through the collection's
         // SelectedItemBinding "advcbo2_var1.Value", which compoutp's Liquid and Vapor tests read.
         get { return GetValue(advcbo2_var1_Property); }
      }
      #endregion
      #region CxvVectorProperty grdX5_GridData Value Declaration
      /// <summary>
      /// Identifies the <see cref="grdX5_GridData"/> dependency property.
      /// Bind this read-only dependency property to the grid to supply
      /// the collection from which it gets its row templates.
      /// </summary>
      public static readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData", typeof(MMRadfrac_IntPrf_Compos_ViewModel), new CxvVectorProperty
      {
         ItemType = typeof(grdX5_GridData_ItemTemplate),
         IndexBasis = new CxvChildCountIndexBasis
         {
            Name = "y",
            DataPath = "@compoutp",
            UseChildId = true,
         },
      });
      /// <summary>
      /// Gets the collection that defines this dependency property's 
      /// grid row templates.
      /// Bind a read-only grid to this property to supply its row templates.
      /// </summary>
      public object grdX5_GridData
      {
         // Outer rows come from the children of whatever compoutp currently selects, keyed by
         // child id as "y", so the row set follows the chosen phase and basis.
         get { return GetValue(grdX5_GridData_Property); }
      }
      #endregion
      #region CxvParameterProperty advcboBasis_var1 Value Declaration
      /// <summary>
      /// Identifies the <see cref="advcboBasis_var1"/> dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration advcboBasis_var1_Property = CxvPropertyDeclaration.Register("advcboBasis_var1", typeof(MMRadfrac_IntPrf_Compos_ViewModel), new CxvParameterProperty
      {
         Parameter = "bcomp",
      });
      /// <summary>
      /// Gets the caption and identifier of the current value of 
      /// the <see cref="advcboBasis_var1"/> dependency property.
      /// Bind a read-write <see cref="MMComboEdit"/> <see cref="MMComboEdit.SelectedItem"/>
      /// to this property to read and change its value.
      /// </summary>
      public object advcboBasis_var1
      {
         // Changed only through advcboBasis_AdvCollection's SelectedItemBinding; compoutp matches
         // its value against "Mole" and "Mass".
         get { return GetValue(advcboBasis_var1_Property); }
      }
      #endregion
      #region CxvAdvCollectionProperty advcbo2_AdvCollection Value Declaration
      /// <summary>
      /// Identifies the <see cref="advcbo2_AdvCollection"/> dependency property.
      /// Bind this read-only dependency property to <see cref="MMComboEdit.ItemsSource"/> to supply
      /// its valid item list.
      /// </summary>
      public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMRadfrac_IntPrf_Compos_ViewModel), new CxvAdvCollectionProperty
      {
         UseItemsCollection = true,
         Items = 
         {
            new CxvAdvCollectionItem
            {
               // Display text must stay "Liquid" and "Vapor" exactly, because compoutp compares
               // advcbo2_var1.Value against these strings; renaming one here without changing
               // those tests leaves that phase with no data.
               Display = "Liquid",
               DisplayResourceKey = "MMRadfrac_IntPrf_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid",
            },
            new CxvAdvCollectionItem
            {
               Display = "Vapor",
               DisplayResourceKey = "MMRadfrac_IntPrf_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor",
            },
         },
         SelectedItemBinding = "advcbo2_var1.Value",
         CreateNewPrompt = "View:",
         CreateNewPromptResourceKey = "MMRadfrac_IntPrf_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
         IsCalculated = true,
      });
      /// <summary>
      /// Gets the collection of read-only items that defines the dependency 
      /// property <see cref="advcbo2_AdvCollection"/>'s <see cref="MMComboEdit.ItemsSource"/> and
      /// <see cref="MMComboEdit.Items"/>.
      /// Bind a read-only <see cref="MMComboEdit"/> <see cref="MMComboEdit.ItemsSource"/>
      /// to this property to supply its items.
      /// </summary>
      public object advcbo2_AdvCollection
      {
         get { return GetValue(advcbo2_AdvCollection_Property); }
      }
      #endregion
      #region CxvAdvCollectionProperty advcboBasis_AdvCollection Value Declaration
      /// <summary>
      /// Identifies the <see cref="advcboBasis_AdvCollection"/> dependency property.
      /// Bind this read-only dependency property to <see cref="MMComboEdit.ItemsSource"/> to supply
      /// its valid item list.
      /// </summary>
      public static readonly CxvPropertyDeclaration advcboBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis_AdvCollection", typeof(MMRadfrac_IntPrf_Compos_ViewModel), new CxvAdvCollectionProperty
      {
         UseItemsCollection = true,
         Items = 
         {
            new CxvAdvCollectionItem
            {
               // "Mole" and "Mass" are matched literally by compoutp's conditions, so any change
               // here must be made there too.
               Display = "Mole",
               DisplayResourceKey = "MMRadfrac_IntPrf_Compos_ViewModel__CxvAdvCollectionItem_Display_Mole",
            },
            new CxvAdvCollectionItem
            {
               Display = "Mass",
               DisplayResourceKey = "MMRadfrac_IntPrf_Compos_ViewModel__CxvAdvCollectionItem_Display_Mass",
            },
         },
         SelectedItemBinding = "advcboBasis_var1.Value",
         CreateNewPrompt = "Basis:",
         CreateNewPromptResourceKey = "MMRadfrac_IntPrf_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
         IsCalculated = true,
      });
      /// <summary>
      /// Gets the collection of read-only items that defines the dependency 
      /// property <see cref="advcboBasis_AdvCollection"/>'s <see cref="MMComboEdit.ItemsSource"/> and
      /// <see cref="MMComboEdit.Items"/>.
      /// Bind a read-only <see cref="MMComboEdit"/> <see cref="MMComboEdit.ItemsSource"/>
      /// to this property to supply its items.
      /// </summary>
      public object advcboBasis_AdvCollection
      {
         // Items are fixed, so the basis can only be one of the two values compoutp knows.
         get { return GetValue(advcboBasis_AdvCollection_Property); }
      }
      #endregion
      #region CxvPropertySelector compoutp Value Declaration
      /// <summary>
      /// Identifies the <see cref="compoutp"/> dependency property.
      /// Selects the property, if any, exposed by the current view model.
      /// Bind to a read-only MM property for display.
      /// </summary>
      public static readonly CxvPropertyDeclaration compoutp_Property = CxvPropertyDeclaration.Register("compoutp", typeof(MMRadfrac_IntPrf_Compos_ViewModel), new CxvPropertySelector
      {
         Choices = 
         {
            new CxvPropertyChoice
            {
               // Each choice needs both tests true (And), and the four choices cover every phase
               // and basis pair once. For example, Liquid plus Mass selects XINTF_MS.
               Conditions = 
               {
                  new CxvLogicalTest
                  {
                     // Vapor maps to the Y outputs and Liquid to the X outputs; the _MS suffix
                     // marks the mass basis.
                     PropertyPath = "advcbo2_var1.Value",
                     Value = "Vapor",
                  },
                  new CxvLogicalTest
                  {
                     PropertyPath = "advcboBasis_var1.Value",
                     Value = "Mole",
                  },
               },
               Operator = CxvLogicalOperator.And,
               Property = new CxvVariableProperty
               {
                  DataPath = "@main.Output.YINTF",
               },
            },
            new CxvPropertyChoice
            {
               Conditions = 
               {
                  new CxvLogicalTest
                  {
                     // Same phase test as the first choice; only the basis test differs, so
                     // exactly one of the two Vapor choices can match.
                     PropertyPath = "advcbo2_var1.Value",
                     Value = "Vapor",
                  },
                  new CxvLogicalTest
                  {
                     PropertyPath = "advcboBasis_var1.Value",
                     Value = "Mass",
                  },
               },
               Operator = CxvLogicalOperator.And,
               Property = new CxvVariableProperty
               {
                  DataPath = "@main.Output.YINTF_MS",
               },
            },
            new CxvPropertyChoice
            {
               Conditions = 
               {
                  new CxvLogicalTest
                  {
                     // Liquid with Mole selects XINTF, the counterpart of YINTF for the other
                     // phase.
                     PropertyPath = "advcbo2_var1.Value",
                     Value = "Liquid",
                  },
                  new CxvLogicalTest
                  {
                     PropertyPath = "advcboBasis_var1.Value",
                     Value = "Mole",
                  },
               },
               Operator = CxvLogicalOperator.And,
               Property = new CxvVariableProperty
               {
                  DataPath = "@main.Output.XINTF",
               },
            },
            new CxvPropertyChoice
            {
               Conditions = 
               {
                  new CxvLogicalTest
                  {
                     // The last pair. A value outside the four pairs matches no choice, so no data
                     // path is selected.
                     PropertyPath = "advcbo2_var1.Value",
                     Value = "Liquid",
                  },
                  new CxvLogicalTest
                  {
                     PropertyPath = "advcboBasis_var1.Value",
                     Value = "Mass",
                  },
               },
               Operator = CxvLogicalOperator.And,
               Property = new CxvVariableProperty
               {
                  DataPath = "@main.Output.XINTF_MS",
               },
            },
         },
      });
      /// <summary>
      /// Gets the property currently selected by the <see cref="compoutp"/> selector.
      /// </summary>
      public object compoutp
      {
         // Every path in the grid starts with "@compoutp", so a change here rebuilds the whole
         // table.
         get { return GetValue(compoutp_Property); }
      }
      #endregion



      #region ItemTemplate: grdX5_GridData_ItemTemplate
      /// <summary>
      /// Template for one outer row, bound to a single child "y" of the selected output.
      /// </summary>
      public class grdX5_GridData_ItemTemplate : MMViewModel
      {
         #region CxvVariableProperty txtX5_2_var1 Value Declaration
         /// <summary>
         /// Identifies the <see cref="txtX5_2_var1"/> dependency property.
         /// Bind this read-only dependency property to <see cref="TextBox.Text"/> to supply
         /// display feedback to the user.
         /// </summary>
         public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof(MMRadfrac_IntPrf_Compos_ViewModel.grdX5_GridData_ItemTemplate), new CxvVariableProperty
         {
            ExposeAs = CxvVariableTypeCode.Output,
            DataPath = "@compoutp.@y",
            DisplayedCase = CxsDisplayedCase.Adjusted,
         });
         /// <summary>
         /// Gets the identifier of the current value of 
         /// the <see cref="txtX5_2_var1"/> dependency property.
         /// Bind a <see cref="TextBox"/> <see cref="TextBox.Text"/>
         /// to this property to display its current identifier.
         /// </summary>
         public object txtX5_2_var1
         {
            // Shows the identifier of the outer child, with its case adjusted for display, as the
            // row heading.
            get { return GetValue(txtX5_2_var1_Property); }
         }
         #endregion
         #region CxvVectorProperty inner Value Declaration
         /// <summary>
         /// Identifies the <see cref="inner"/> dependency property.
         /// Bind this read-only dependency property to the grid to supply
         /// the collection from which it gets its row templates.
         /// </summary>
         public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMRadfrac_IntPrf_Compos_ViewModel.grdX5_GridData_ItemTemplate), new CxvVectorProperty
         {
            ItemType = typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
               Name = "x",
               DataPath = "@compoutp.@y",
               UseChildId = true,
            },
         });
         /// <summary>
         /// Gets the collection that defines this dependency property's 
         /// grid row templates.
         /// Bind a read-only grid to this property to supply its row templates.
         /// </summary>
         public object inner
         {
            // The inner rows are the children of the same "y" entry, named "x", so this makes a
            // two-level table of y by x under the chosen output.
            get { return GetValue(inner_Property); }
         }
         #endregion



      }
      #endregion



      #region ItemTemplate: grdX5_GridData_ItemTemplate_inner_ItemTemplate
      /// <summary>
      /// Template for one inner cell, resolved against both the outer "y" and this "x".
      /// </summary>
      public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
      {
         #region CxvParameterProperty txtX5_0_var1 Value Declaration
         /// <summary>
         /// Identifies the <see cref="txtX5_0_var1"/> dependency property.
         /// Bind this read-only dependency property to <see cref="TextBox.Text"/> to supply
         /// display feedback to the user.
         /// </summary>
         public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(MMRadfrac_IntPrf_Compos_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
         {
            Parameter = "x",
         });
         /// <summary>
         /// Gets the caption and identifier of the current value of 
         /// the <see cref="txtX5_0_var1"/> dependency property.
         /// Bind a <see cref="TextBox"/> <see cref="TextBox.Text"/>
         /// to this property to display its current identifier.
         /// </summary>
         public object txtX5_0_var1
         {
            // Shows the child id "x" itself, not a value.
            get { return GetValue(txtX5_0_var1_Property); }
         }
         #endregion
         #region CxvVariableProperty txtX5_1_var1 Value Declaration
         /// <summary>
         /// Identifies the <see cref="txtX5_1_var1"/> dependency property.
         /// Bind this read-only dependency property to <see cref="TextBox.Text"/> to supply
         /// display feedback to the user.
         /// </summary>
         public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(MMRadfrac_IntPrf_Compos_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
         {
            DataPath = "@compoutp.@y.@x",
         });
         /// <summary>
         /// Gets the numeric value (and units in which it is expressed) of 
         /// the current value of the <see cref="txtX5_1_var1"/> dependency property.
         /// Bind a <see cref="TextBox"/> <see cref="TextBox.Text"/>
         /// to this property to display its current identifier.
         /// </summary>
         public object txtX5_1_var1
         {
            // The value sits at @compoutp.@y.@x, so it needs both indices. For example, y=2 and
            // x=3 reads the entry with child id 3 under child id 2 of the selected output.
            get { return GetValue(txtX5_1_var1_Property); }
         }
         #endregion



      }
      #endregion



   }
}
