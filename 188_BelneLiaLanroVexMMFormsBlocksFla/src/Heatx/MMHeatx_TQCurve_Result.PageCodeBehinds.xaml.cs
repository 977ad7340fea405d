/*
 * Defines two WPF tab pages for heat-exchanger T-Q curve results and specification, a view model
 * for the specification page, and two small dialogs. Each tab page assigns its view model type and
 * then loads its XAML. The view model registers each bound value as a CxvPropertyDeclaration tied
 * to an "@main..." data path, with getters that read it back through GetValue. SizeExchanger and
 * SpecifyGeometry act as their own data context, and their setters keep an enable flag for the
 * action button in step with the chosen mode and template file. Each action button sets
 * DialogResult to true and closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.ComponentModel;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using System.Runtime.InteropServices;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
  // Interaction logic for MMHeatx_TQCurve_Result.xaml
	/// <summary>
	/// Interaction logic for MMHeatx_TQCurve_Result.xaml
	/// </summary>
  [ProgId("MMHeatx.MMHeatx_TQCurve_Result")]
  public partial class MMHeatx_TQCurve_Result : MMTabPage
  {
    /// <summary>
    /// Assigns the view model type before InitializeComponent, so the type is already set when the
    /// XAML is loaded.
    /// </summary>
    public MMHeatx_TQCurve_Result()
    {
      this.ViewModelType = typeof(MMHeatx_TQCurve_Result_ViewModel);
      InitializeComponent();
    }
  }

  ///
  /// ViewModel for the MMHeatx_TQCurve_Spec.xaml page.
  ///
  public class MMHeatx_TQCurve_Spec_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Binds a bool to the CURVE input, where true is stored as "YES" and false as "NO", and an
    /// unset value reads as false.
    /// </summary>
    public static readonly CxvPropertyDeclaration ChkTQCalc_var_Property
       = CxvPropertyDeclaration.Register("ChkTQCalc_var",
                                          typeof(MMHeatx_TQCurve_Spec_ViewModel),
                                          new CxvBooleanProperty()
                                          {
                                            DataPath = "@main.Input.CURVE",
                                            // Enable bool <-> YES/NO
                                            TrueValue = "YES",
                                            FalseValue = "NO",
                                            DefaultValue = false
                                          }
        );

    /// <summary>
    /// Getter only: the value is read through the registered declaration, so a binding that writes
    /// goes through that declaration rather than a setter here.
    /// </summary>
    public object ChkTQCalc_var
    {
      get
      {
        return GetValue(ChkTQCalc_var_Property);
      }
    }

    /// <summary>
    /// Plain variable binding to the NPOINT input, with no conversion or enable condition of its
    /// own.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnNpoints_var_Property
       = CxvPropertyDeclaration.Register("spnNpoints_var",
                                          typeof(MMHeatx_TQCurve_Spec_ViewModel),
                                          new CxvVariableProperty()
                                          {
                                            DataPath = "@main.Input.NPOINT"
                                          }
        );

    public object spnNpoints_var
    {
      get
      {
        return GetValue(spnNpoints_var_Property);
      }
    }

    public static readonly CxvPropertyDeclaration PressueProfile_MultiMap_Property
     = CxvPropertyDeclaration.Register("PressueProfile_MultiMap",
                                        typeof(MMHeatx_TQCurve_Spec_ViewModel),
                                        new CxvMultiMapProperty()
                                        {
                                          Variables =
                                        {
                                          new CxvMultiMapVariable
                                          {
                                            // This name is the key each option's
                                            // CxvMultiMapValue.Variable refers back to, so it must
                                            // match "PressueProfile" in all four options.
                                            Name = "PressueProfile",
                                            DataPath = "@main.Input.PRES_PROF"
                                          }
                                         },

                                          Options =
                                        {
                                          new CxvMultiMapOption
                                          {
                                            // Display is the text shown for the option, and Value
                                            // is the option's own identifier, distinct from the
                                            // INLET/OUTLET/IN-OUT/USER value it carries.
                                            Display = "Constant at inlet prssures",
                                            Value = "PressueProfile_MultiMapOption_1",
                                            Values =
                                            {
                                              new CxvMultiMapValue
                                              {
                                                Variable = "PressueProfile",
                                                Value =  "INLET"
                                              }
                                            }
                                          },

                                          new CxvMultiMapOption
                                          {
                                            Display = "Constant at outlet prssures",
                                            Value = "PressueProfile_MultiMapOption_2",
                                            Values =
                                            {
                                              new CxvMultiMapValue
                                              {
                                                Variable = "PressueProfile",
                                                Value =  "OUTLET"
                                              }
                                            }
                                          },

                                          new CxvMultiMapOption
                                          {
                                            Display = "Inlet and outlet prssures",
                                            Value = "PressueProfile_MultiMapOption_3",
                                            Values =
                                            {
                                              new CxvMultiMapValue
                                              {
                                                Variable = "PressueProfile",
                                                Value =  "IN-OUT"
                                              }
                                            }
                                          },

                                          new CxvMultiMapOption
                                          {
                                            Display = "Specify pressures",
                                            Value = "PressueProfile_MultiMapOption_4",
                                            Values =
                                            {
                                              new CxvMultiMapValue
                                              {
                                                Variable = "PressueProfile",
                                                Value =  "USER"
                                              }
                                            }
                                          }
                                          },
                                          IsEnabledCondition = new CxvLogicalTest()
                                          {
                                            DataPath = "@main.CC Nodes.PPROF"
                                          }
                                        }
    );

    public object PressueProfile_MultiMap
    {
      get
      {
        return GetValue(PressueProfile_MultiMap_Property);
      }
    }

    public static readonly CxvPropertyDeclaration grdPress_Prof_GridData_Property
  	= CxvPropertyDeclaration.Register ("grdPress_Prof_GridData",
										                       typeof(MMHeatx_TQCurve_Spec_ViewModel),
										                       new CxvVectorProperty() {
										  	                     ItemType = typeof (grdPress_Prof_GridData_ItemTemplate),
										   	                       IndexBasis = new CxvChildCountIndexBasis(){DataPath = "@main.Input.TQ_PRES_HOT",
                                                                                                    UseChildId = true,
                                                                                                    Name = "y"},
                                                                                                    IsEnabledCondition =
                                                                new CxvLogicalTest(){
                                                                DataPath = "@main.CC Nodes.GETQUS"
                                                               },
                                                              });
    public object grdPress_Prof_GridData
    {
      get
      {
        return GetValue (grdPress_Prof_GridData_Property);
      }
    }

    public class grdPress_Prof_GridData_ItemTemplate : MMViewModel
    {

      /// <summary>
      /// Same node as the hot-stream column, but exposed as text, so this column shows the row's
      /// entry as a label.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtCurveID_var1_Property
         = CxvPropertyDeclaration.Register("txtCurveID_var1",
                                            typeof(grdPress_Prof_GridData_ItemTemplate),
                                            new CxvVariableProperty()
                                            {
                                              DataPath = "@main.Input.TQ_PRES_HOT.@y",
                                              ExposeAs = CxvVariableTypeCode.Text,
                                            }
          );

      public object txtCurveID_var1
      {
        get
        {
          return GetValue(txtCurveID_var1_Property);
        }
      }
      /// <summary>
      /// Hot-side value for this row, read from TQ_PRES_HOT at the row's id.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtHotStream_var1_Property
      = CxvPropertyDeclaration.Register("txtHotStream_var1",
                                         typeof(grdPress_Prof_GridData_ItemTemplate),
                                         new CxvVariableProperty()
                                         {
                                           DataPath = "@main.Input.TQ_PRES_HOT.@y",
                                         }
       );

      public object txtHotStream_var1
      {
        get
        {
          return GetValue(txtHotStream_var1_Property);
        }
      }

      /// <summary>
      /// Cold-side value for this row. It uses the hot-side id "y", so a cold entry appears only if
      /// TQ_PRES_CLD has a child with the same id as a hot one.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtColdStream_var1_Property
      = CxvPropertyDeclaration.Register("txtColdStream_var1",
                                         typeof(grdPress_Prof_GridData_ItemTemplate),
                                         new CxvVariableProperty()
                                         {
                                           DataPath = "@main.Input.TQ_PRES_CLD.@y",
                                         }
       );

      public object txtColdStream_var1
      {
        get
        {
          return GetValue(txtColdStream_var1_Property);
        }
      }

    }

    /// <summary>
    /// Bound to the whole TQ_PRES_HOT node rather than to one row.
    /// </summary>
    public static readonly CxvPropertyDeclaration unitHotStream_var1_Property
      = CxvPropertyDeclaration.Register("unitHotStream_var1",
                                         typeof(MMHeatx_TQCurve_Spec_ViewModel),
                                         new CxvVariableProperty()
                                         {
                                           DataPath = "@main.Input.TQ_PRES_HOT",
                                         }
       );

    public object unitHotStream_var1
    {
      get
      {
        return GetValue(unitHotStream_var1_Property);
      }
    }

    /// <summary>
    /// Bound to the whole TQ_PRES_CLD node, the cold counterpart of the property above.
    /// </summary>
    public static readonly CxvPropertyDeclaration unitColdStream_var1_Property
      = CxvPropertyDeclaration.Register("unitColdStream_var1",
                                         typeof(MMHeatx_TQCurve_Spec_ViewModel),
                                         new CxvVariableProperty()
                                         {
                                           DataPath = "@main.Input.TQ_PRES_CLD",
                                         }
       );

    public object unitColdStream_var1
    {
      get
      {
        return GetValue(unitColdStream_var1_Property);
      }
    }
  }

  /// Interaction logic for MMHeatx_TQCurve_Spec.xaml
	/// <summary>
	/// Interaction logic for MMHeatx_TQCurve_Spec.xaml
	/// </summary>
  [ProgId("MMHeatx.MMHeatx_TQCurve_Spec")]
  public partial class MMHeatx_TQCurve_Spec : MMTabPage
  {
    /// <summary>
    /// Same order as the result page: the view model type is set before the XAML is loaded.
    /// </summary>
    public MMHeatx_TQCurve_Spec()
    {
      this.ViewModelType = typeof(MMHeatx_TQCurve_Spec_ViewModel);
      InitializeComponent();
    }
  }

  /// <summary>
  /// Interaction logic for SizeExchanger.xaml
  /// </summary>
  public partial class SizeExchanger : Window, INotifyPropertyChanged
  {
    /// <summary>
    /// Mode flag. It starts false, so the constructor's assignment of TemplateFileName skips the
    /// file checks.
    /// </summary>
    private bool _isSizeInterativelyUsingTemplate;
    private String _templateFileName;


    /// <summary>
    /// fileName may be null or empty. The constructor only stores it and raises the notification,
    /// because the template mode is still off at this point.
    /// </summary>
    public SizeExchanger(String fileName)
    {
      InitializeComponent();

      this.Loaded += SizeExchanger_Loaded;

      this.TemplateFileName = fileName;
    }

    /// <summary>
    /// DataContext is set to the window itself only once it has loaded, so bindings to its
    /// properties resolve from then on.
    /// </summary>
    private void SizeExchanger_Loaded(object sender, RoutedEventArgs e)
    {
      this.DataContext = this;
    }

    /// <summary>
    /// Starts true, matching the starting value of _isSizeEnable.
    /// </summary>
    private bool _isSizeInteratively = true;
    public bool IsSizeInteratively
    {
      get
      {
        return _isSizeInteratively;
      }

      set
      {
        // Turning this mode on always re-enables sizing. Turning it off leaves IsSizeEnable
        // unchanged.
        this._isSizeInteratively = value;
        if (this._isSizeInteratively)
        {
          this.IsSizeEnable = true;
        }
        this.OnPropertyChanged("IsSizeInteratively");
      }

    }

    public bool IsSizeInterativelyUsingTemplate
    {
      get
      {
        return _isSizeInterativelyUsingTemplate;
      }

      set
      {
        _isSizeInterativelyUsingTemplate = value;
        // Turning template mode on with no file name disables sizing. If a name is already set,
        // the file checks in TemplateFileName are not re-run here, so IsSizeEnable keeps its
        // previous value.
        if (value && string.IsNullOrEmpty(this._templateFileName))
        {
          this.IsSizeEnable = false;
        }

        this.OnPropertyChanged("IsSizeInterativelyUsingTemplate");
      }

    }

    /// <summary>
    /// Drives whether sizing can be started. It is changed by the two mode setters, by
    /// TemplateFileName and by the browse handler.
    /// </summary>
    private bool _isSizeEnable = true;
    public bool IsSizeEnable
    {
      get
      {
        return _isSizeEnable;
      }

      set
      {
        _isSizeEnable = value;
        this.OnPropertyChanged("IsSizeEnable");
      }
    }


    /// <summary>
    /// Every path through the setter stores the value and raises one notification for
    /// TemplateFileName.
    /// </summary>
    public String TemplateFileName
    {
      get
      {
        return this._templateFileName;
      }
      set
      {
        this._templateFileName = value;
        // Outside template mode the name is stored without any check, and IsSizeEnable is left as
        // it was.
        if (!this._isSizeInterativelyUsingTemplate)
        {
          this.OnPropertyChanged("TemplateFileName");
          return;
        }

        // In template mode, sizing is disabled first and re-enabled only if every check below
        // passes.
        this.IsSizeEnable = false;
        if (String.IsNullOrEmpty(this._templateFileName))
        {
          this.OnPropertyChanged("TemplateFileName");
          return;
        }
        // A name that points to no existing file leaves sizing disabled.
        if (!System.IO.File.Exists(this._templateFileName))
        {
          this.OnPropertyChanged("TemplateFileName");
          return;
        }
        // The extension test ignores case anyway. For example, an existing "C:\\work\\case.edt" or
        // "case.EDR" enables sizing, while an existing "case.txt" leaves it disabled.
        String lowerFileName = this._templateFileName.ToUpper();
        if (lowerFileName.EndsWith(".EDR", StringComparison.OrdinalIgnoreCase) ||
            lowerFileName.EndsWith(".EDT", StringComparison.OrdinalIgnoreCase))
        {
          this.IsSizeEnable = true;
        }

        this.OnPropertyChanged("TemplateFileName");
      }

    }

    /// <summary>
    /// Opens a single-file picker. A confirmed choice goes through the TemplateFileName setter,
    /// then sizing is enabled.
    /// </summary>
    private void btnBrowser_Click(object sender, RoutedEventArgs e)
    {
      System.Windows.Forms.OpenFileDialog file_dialog = new System.Windows.Forms.OpenFileDialog { Multiselect = false, Title = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRTemplFile };
      // WinForms filter pairs of "description|pattern": .edt templates first, then .edr input
      // files. A file of any other extension can still be typed in.
      file_dialog.Filter = BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Template_Files + " (*.edt)|*.edt" + "| " + BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr";

      file_dialog.RestoreDirectory = true;

      if (file_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        this.TemplateFileName = file_dialog.FileName;
        // Runs after the setter, so sizing ends up enabled after any confirmed choice, whatever
        // the setter decided.
        this.IsSizeEnable = true;
      }

      // Disposal happens whether the dialog was confirmed or cancelled.
      file_dialog.Dispose();
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The handler is copied to a local first, so a listener that unsubscribes between the null
    /// check and the call cannot cause a null reference.
    /// </summary>
    public void OnPropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Setting DialogResult to true makes ShowDialog return true to whoever opened this window.
    /// </summary>
    private void btnSzie_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = true;
      this.Close();
    }
  }

  public partial class SpecifyGeometry : Window, INotifyPropertyChanged
  {
    /// <summary>
    /// Mode flag. It starts false, so the constructor's assignment of TemplateFileName skips the
    /// file checks.
    /// </summary>
    private bool _isImportEDRFile;
    private String _templateFileName;


    /// <summary>
    /// fileName may be null or empty. As in SizeExchanger, the constructor only stores it, because
    /// import mode is still off.
    /// </summary>
    public SpecifyGeometry(String fileName)
    {
      InitializeComponent();

      this.Loaded += SpecifyGeometry_Loaded;

      this.TemplateFileName = fileName;
    }

    /// <summary>
    /// The window becomes its own binding source once it has loaded.
    /// </summary>
    private void SpecifyGeometry_Loaded(object sender, RoutedEventArgs e)
    {
      this.DataContext = this;
    }

    private bool _isKeyGeometry = true;
    public bool IsKeyGeometry
    {
      get
      {
        return _isKeyGeometry;
      }

      set
      {
        // Choosing key geometry always re-enables conversion. Clearing it leaves IsConvertEnable
        // unchanged.
        this._isKeyGeometry = value;
        if (this._isKeyGeometry)
        {
          this.IsConvertEnable = true;
        }
        this.OnPropertyChanged("IsKeyGeometry");
      }

    }

    public bool IsImportEDRFile
    {
      get
      {
        return _isImportEDRFile;
      }

      set
      {
        _isImportEDRFile = value;
        // Turning import on with no file name disables conversion. An already-set name is not
        // re-checked here.
        if (value && string.IsNullOrEmpty(this._templateFileName))
        {
          this.IsConvertEnable = false;
        }

        this.OnPropertyChanged("IsImportEDRFile");
      }

    }

    /// <summary>
    /// Drives whether conversion can be started, and starts true.
    /// </summary>
    private bool _isConvertEnable = true;
    public bool IsConvertEnable
    {
      get
      {
        return _isConvertEnable;
      }

      set
      {
        _isConvertEnable = value;
        this.OnPropertyChanged("IsConvertEnable");
      }
    }


    public String TemplateFileName
    {
      get
      {
        return this._templateFileName;
      }
      set
      {
        this._templateFileName = value;
        // Outside import mode the name is stored without any check.
        if (!this._isImportEDRFile)
        {
          this.OnPropertyChanged("TemplateFileName");
          return;
        }

        // In import mode, conversion is disabled first and re-enabled only if the file exists and
        // has the right extension.
        this.IsConvertEnable = false;
        if (String.IsNullOrEmpty(this._templateFileName))
        {
          this.OnPropertyChanged("TemplateFileName");
          return;
        }
        if (!System.IO.File.Exists(this._templateFileName))
        {
          this.OnPropertyChanged("TemplateFileName");
          return;
        }
        String lowerFileName = this._templateFileName.ToUpper();
        // Only ".EDR", in any case, is accepted here. An existing "geom.edt" leaves conversion
        // disabled, unlike in SizeExchanger.
        if (lowerFileName.EndsWith(".EDR", StringComparison.OrdinalIgnoreCase))
        {
          this.IsConvertEnable = true;
        }

        this.OnPropertyChanged("TemplateFileName");
      }

    }

    /// <summary>
    /// Same flow as SizeExchanger's browse handler, but the picker offers only .edr files.
    /// </summary>
    private void btnBrowser_Click(object sender, RoutedEventArgs e)
    {
      System.Windows.Forms.OpenFileDialog file_dialog = new System.Windows.Forms.OpenFileDialog { Multiselect = false, Title = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRTemplFile };
      file_dialog.Filter = BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr";

      file_dialog.RestoreDirectory = true;

      if (file_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        // The setter runs first, then conversion is forced on for any confirmed choice.
        this.TemplateFileName = file_dialog.FileName;
        this.IsConvertEnable = true;
      }

      file_dialog.Dispose();
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Same pattern as SizeExchanger: a local copy of the handler guards against an unsubscribe
    /// between the check and the call.
    /// </summary>
    public void OnPropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Setting DialogResult to true makes ShowDialog return true to whoever opened this window.
    /// </summary>
    private void btnConvert_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = true;
      this.Close();
    }
  }
}
