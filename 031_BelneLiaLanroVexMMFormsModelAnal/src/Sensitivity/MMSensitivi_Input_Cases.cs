using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
  /// <summary>
  /// Interaction logic for MMSensitivi_Input_Cases.xaml
  /// </summary>
  [ProgId("MMSensitivity.MMSensitivi_Input_Cases")]
  public partial class MMSensitivi_Input_Cases : MMTabPage
  {
    public MMSensitivi_Input_Cases()
    {
      this.ViewModelType = typeof(MMSensitivi_Input_Cases_ViewModel);

      InitializeComponent();
    }
  }

  /// <summary>
  /// This is the root view model for the MMSensitivi_Input_Cases view.
  /// </summary>
  /// <remarks>
  /// The CXV compiler provides a strongly-typed accessor (a C# property definition) for any
  /// data that was identified with an Exposed As or Data Source Name attribute in the .cxv source file.  
  /// 
  /// Limitations: the CXV compiler only creates data access properties for Input or Output properties.
  /// It does not provide accessors for local or global variables.
  /// 
  /// Example:
  ///   /// <summary>
  ///   /// This is an example accessor for VariableProp, declared in the .cxv source file.
  ///   /// </summary>
  ///   public object VariableProp
  ///   {
  ///   }  
  /// </remarks>
  /// 
  public class MMSensitivi_Input_Cases_ViewModel : MMTabPageViewModel
  {
    #region Command Definitions
    #region cmdViewVy_Command
    /// <summary>
    /// This declares a public ICommand, which is a WPF method of specifying that some activity
    /// should be performed.  Examples of activities include button clicks, menu picks, and
    /// many other activities.
    /// 
    /// Once fully implemented, Expose As causes the
    /// Action&lt;object&gt; referenced in Expose As to be invoked whenever the command is executed.
    /// </summary>
    public System.Windows.Input.ICommand cmdViewVy_Command { get { if (_cmdViewVy_Command == null) _cmdViewVy_Command = new CxvDelegateCommand<object>(cmdViewVy_CommandExecute);return _cmdViewVy_Command; } }private System.Windows.Input.ICommand _cmdViewVy_Command;

    /// <summary>
    /// This is the method declared in the Expose As function for cmdViewVy_Command.it will
    /// be executed whenever the command is executed.
    /// </summary>
    /// <param name="parameter">This is the parameter supplied by the WPF engine when your Expose As delegate 
    /// is invoked.  When you InvokeCommand a command, you can supply a first parameter which will be
    /// provided to your routine here.
    /// </param>
    private void cmdViewVy_CommandExecute(object parameter)
    {
      // Opens the varied-variable view as a separate resizable form, by its ProgId, labelled with
      // the localized short name.
      DisplayForm(new DisplayFormEventArgs()
      {
        FormProgId =  @"MMSensitivity.MMSensitivi_Input_ViewVy",
        LegacyFlags = (short)(ForceInPlaceFlags.UiActiveOnly | ForceInPlaceFlags.DesignOnly),
        HelpId = 0,
        HelpFile = @"hlpflwop.hlp",
        ShowPrompts = true,
        ShortName = Resources.ShortName_View_Varied_Variables,
        ResizeMode = System.Windows.ResizeMode.CanResize,
      });

    }
    #endregion

    #endregion

    #region Data Property Definitions

    #region Scalar Data Properties
    #endregion Scalar Data Properties

    #region Vector Data Properties
    #region MMScrollArea1_GridData
    /// <summary>
    /// Vector Data Property Declaration.
    /// 
    /// In the CXV code behind, where you define your view model with base type MMTabPageViewModel, you can access
    /// MMScrollArea1_GridData as a property of type object.
    /// 
    /// Use the regular C# syntax to read and modify your data
    /// </summary>
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(@"MMScrollArea1_GridData", typeof(MMSensitivi_Input_Cases_ViewModel), 
      new CxvVectorProperty()
      {
        ItemType = typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate),
        IndexBasis = new CxvChildCountIndexBasis()
        {
          Name = "y",
          UseChildId = true,
          DataPath = "@main.Input.ACTIVE",
        },
      });
    /// <summary>
    /// One row per child of the ACTIVE node, each row named by its child id under the parameter
    /// "y".
    /// </summary>
    public object MMScrollArea1_GridData { get { return this.GetValue(MMScrollArea1_GridData_Property); } }

    /// <summary>
    /// This is a view model class for each element in the MMScrollArea1_GridData array.
    /// 
    /// The properties for this class define the data bound to controls inside the Data Template for MMScrollArea1_GridData
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      #region Scalar Data Properties
      /// <summary>
      /// The value of case "y" within the VALUES node, exposed with the help-when-parenthesized
      /// variable type.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.VALUES.@y",
          ExposeAs = CxvVariableTypeCode.HelpWhenParenthesized,
        }
      );
      public object MMSpinBox1_var1 { get { return this.GetValue(MMSpinBox1_var1_Property); } }

      /// <summary>
      /// The description text of case "y".
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.DESCRIP.@y",
        }
      );
      public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }

      #endregion Scalar Data Properties

      #region Inner Vector Data Properties
      /// <summary>
      /// Vector Data Property Declaration.
      /// 
      /// In the CXV code behind, where you define your view model with base type MMTabPageViewModel, you can access
      /// inner as a property of type object.
      /// 
      /// Use the regular C# syntax to read and modify your data
      /// </summary>
      public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(@"inner", typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
        new CxvVectorProperty()
        {
          ItemType = typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis()
          {
            Name = "x",
            UseChildId = true,
            MinimumRows = 1,
            DataPath = "@main.Input.VALUES.#0",
          },
        });
      /// <summary>
      /// One column per child of the first VALUES entry ("#0"), so every case shows the same count
      /// of varied values as the first case. At least one column is always shown, even when that
      /// entry has no children.
      /// </summary>
      public object inner { get { return this.GetValue(inner_Property); } }

      #endregion Inner Data Properties

      #region Widget Data Properties
      /// <summary>
      /// Maps the case's ACTIVE flag to the check box: "YES" is checked, "NO" unchecked, and a
      /// missing value reads as checked. The box is read-only when the data is a proxy.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
        new CxvBooleanProperty()
        {
          DataPath = "@main.Input.ACTIVE.@y",
          TrueValue = "YES",
          FalseValue = "NO",
          DefaultValue = true,
          ReadOnlyIfProxy = true,
        }
      );
      public object MMCheckBox1_var1 { get { return this.GetValue(MMCheckBox1_var1_Property); } }

      #endregion Widget Data Properties
    }
    #endregion MMScrollArea1_GridData

    #endregion Vector Data Properties

    #region Inner Data Property Definitions

    #region MMScrollArea1_GridData_Item_MMSensitivi.Input.Cases_ItemTemplate_inner_ItemTemplate
    /// <summary>
    /// This is a view model class for each element in the MMScrollArea1_GridData_Item_MMSensitivi.Input.Cases_ItemTemplate_inner array.
    /// 
    /// The properties for this class define the data bound to controls inside the Data Template for MMScrollArea1_GridData_Item_MMSensitivi.Input.Cases_ItemTemplate_inner
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      #region Scalar Data Properties
      /// <summary>
      /// Shows the child id bound to the parameter "x", which the label converter turns into "Vary
      /// n".
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox3_varylab_Property = CxvPropertyDeclaration.Register("MMTextBox3_varylab", typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), 
        new CxvParameterProperty()
        {
          Parameter = "x",
        }
      );
      public object MMTextBox3_varylab { get { return this.GetValue(MMTextBox3_varylab_Property); } }

      /// <summary>
      /// The value of varied variable "x" for case "y". It is editable only while the matching
      /// VARY6 node for "x" passes the logical test.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(MMSensitivi_Input_Cases_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.VALUES.@y.@x",
          IsEnabledCondition = new CxvLogicalTest()
          {
            DataPath = "@main.CC Nodes.VARY6.@x",
          }
        }
      );
      public object txtValue_var1 { get { return this.GetValue(txtValue_var1_Property); } }

      #endregion Scalar Data Properties
    }
    #endregion MMScrollArea1_GridData_Item_MMSensitivi.Input.Cases_ItemTemplate_inner_ItemTemplate

    #endregion Inner Data Property Definitions

    #endregion Data Property Definitions

    #region Converter
    /// <summary>
    /// This is the single instance of the converter used for data binding to display the vary numbers
    /// </summary>
    public VaryNumberConverter LabelConverter { get { return VaryNumberConverter.Converter; } }

    /// <summary>
    /// Implements a converter that converts a data path to a vary number for the variation. For the label
    /// on the varied variable we always increment the index by 1.
    /// </summary>
    public class VaryNumberConverter : System.Windows.Data.IValueConverter
    {
      /// <summary>
      /// Shared single instance, returned by LabelConverter so every binding reuses it.
      /// </summary>
      public static VaryNumberConverter Converter = new VaryNumberConverter();

      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
        // A missing id gives no label, not an empty string.
        if (value == null) return null;

        // Strips every "#" so an id like "#2" parses as 2.
        string strValue = value.ToString().Replace("#", "");
        int numValue;
        if (!string.IsNullOrEmpty(strValue) && int.TryParse(strValue, out numValue))
        {
          // Ids are zero-based but labels are one-based: "#0" shows as the localized Vary text
          // followed by " 1", and "#2" as that text followed by " 3".
          return BelneLia.LanroVex.Localization.Properties.Resources.MMSensitivi_Input_Cases_ViewModel_Vary + " " + (numValue+1).ToString();
        }
        // Any id that is not an integer after the "#" is removed gives no label.
        return null;
      }

      public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
        // The label is display-only, so converting back is refused.
        throw new NotSupportedException();
      }

      #endregion IValueConverter Members
    }
    #endregion Converter
  }
}
