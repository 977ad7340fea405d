using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Interaction logic for MMSetup_Report_FlowSh.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Report_FlowSh")]
    public partial class MMSetup_Report_FlowSh : MMTabPage
    {
        /// <summary>
        /// This is the flowsheet report page, with ten check boxes in one group box.
        /// </summary>
        public MMSetup_Report_FlowSh()
        {
            // The view model type is assigned first, before InitializeComponent builds the XAML
            // content. This way it is already set when the controls are created. Keep this order
            // if more setup is added.
            this.ViewModelType = typeof(MMSetup_Report_FlowSh_ViewModel);
            InitializeComponent();
        }
    }
    
    /// <summary>
    /// Interaction logic for MMSetup_Report_InclSt.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Report_InclSt")]
    public partial class MMSetup_Report_InclSt : MMTabPage
    {
        public MMSetup_Report_InclSt()
        {
            // The view model type is set before InitializeComponent, as on the other three pages.
            this.ViewModelType = typeof(MMSetup_Report_InclSt_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for MMSetup_Report_Proper.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Report_Proper")]
    public partial class MMSetup_Report_Proper : MMTabPage
    {
        public MMSetup_Report_Proper()
        {
            // The view model type is set before InitializeComponent so it is in place when the two
            // frames and their check boxes load.
            this.ViewModelType = typeof(MMSetup_Report_Proper_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for MMSetup_Report_SAttri.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Report_SAttri")]
    public partial class MMSetup_Report_SAttri : MMTabPage
    {
        public MMSetup_Report_SAttri()
        {
            // The view model type is set before InitializeComponent, as on the other pages in this
            // file.
            this.ViewModelType = typeof(MMSetup_Report_SAttri_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// This is the view model for the included-streams page. Its one data property points at
    /// INCL_STREAMS under Stream-Report.Input and is exposed as E_REFB. The page also has a close
    /// command that shuts the whole form.
    /// </summary>
    public class MMSetup_Report_InclSt_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This is the MMListPicker1_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register("MMListPicker1_var1",
            typeof(MMSetup_Report_InclSt_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.E_REFB,
                DataPath = "@main.ReportOptions.Stream-Report.Input.INCL_STREAMS"
                
            });

        /// <summary>
        /// Provides getter access to the MMListPicker1_var1 p<number> variable property
        /// </summary>
        public object MMListPicker1_var1
        {
            // This property is read-only here. The value comes from the property system through
            // GetValue, with the declaration registered above as the key.
            get { return this.GetValue(MMListPicker1_var1_Property); }
        }

        /// <summary>
        /// CloseDialog Command
        /// </summary>
        private ICommand _cmdClose_Command;

        /// <summary>
        /// Gets the CloseDialog Command
        /// </summary>
        public ICommand cmdClose_Command
        {
            // The command is created on first access and then kept in the field. Every later read,
            // including any binding that reads it again, gets the same instance.
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        /// <summary>
        /// The parameter is ignored, so the command behaves the same whatever the button passes.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            // This closes the form, not just this tab.
            this.CloseForm();
        }

    }

    public class MMSetup_Report_Proper_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This is the MMFrame2_state p<number> state variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvGroupBoxProperty()
            {
                 IsEnabledCondition = new CxvLogicalTest()
                 {
                    DataPath = "@main.ReportOptions.Report.CC Nodes.PROP",
                 }
            });

        /// <summary>
        /// Provides getter access to the MMFrame2_state p<number> state variable property
        /// </summary>
        public object MMFrame2_state
        {
            // This getter returns the enable state of the second frame. Its condition is the same
            // PROP test used for MMFrame1_state.
            get { return this.GetValue(MMFrame2_state_Property); }
        }

        /// <summary>
        /// This is the chkNeu_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkNeu_var1_Property = CxvPropertyDeclaration.Register("chkNeu_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.NEUTRAL",
                TrueValue = "NEUTRAL",
                FalseValue = "NONEUTRAL",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkNeu_var1 p<number> variable property
        /// </summary>
        public object chkNeu_var1
        {
            // The default is false, so an unset value starts as NONEUTRAL.
            get { return this.GetValue(chkNeu_var1_Property); }
        }

        /// <summary>
        /// This is the chkDfms_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDfms_var1_Property = CxvPropertyDeclaration.Register("chkDfms_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.DFMS",
                TrueValue = "DFMS",
                FalseValue = "NODFMS",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkDfms_var1 p<number> variable property
        /// </summary>
        public object chkDfms_var1
        {
            get { return this.GetValue(chkDfms_var1_Property); }
        }

        /// <summary>
        /// This is the chkProject_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkProject_var1_Property = CxvPropertyDeclaration.Register("chkProject_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.PROJECT",
                TrueValue = "PROJECT",
                FalseValue = "NOPROJECT",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkProject_var1 p<number> variable property
        /// </summary>
        public object chkProject_var1
        {
            get { return this.GetValue(chkProject_var1_Property); }
        }

        /// <summary>
        /// This is the chkPropData_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkPropData_var1_Property = CxvPropertyDeclaration.Register("chkPropData_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.PROP_DATA",
                TrueValue = "PROP-DATA",
                FalseValue = "NOPROP-DATA",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkPropData_var1 p<number> variable property
        /// </summary>
        public object chkPropData_var1
        {
            // The keyword is hyphenated as PROP-DATA or NOPROP-DATA, even though the path names
            // the item PROP_DATA with an underscore.
            get { return this.GetValue(chkPropData_var1_Property); }
        }

        /// <summary>
        /// This is the MMFrame1_state p<number> state variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvGroupBoxProperty()
            {
                 IsEnabledCondition = new CxvLogicalTest()
                 {
                    DataPath = "@main.ReportOptions.Report.CC Nodes.PROP",
                 }
            });

        /// <summary>
        /// Provides getter access to the MMFrame1_state p<number> state variable property
        /// </summary>
        public object MMFrame1_state
        {
            // This getter returns the enable state of the first frame. It shares its condition
            // with MMFrame2_state, so changing the path here alone splits the two frames.
            get { return this.GetValue(MMFrame1_state_Property); }
        }

        /// <summary>
        /// This is the chkPces_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkPces_var1_Property = CxvPropertyDeclaration.Register("chkPces_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.PCES",
                TrueValue = "PCES",
                FalseValue = "NOPCES",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkPces_var1 p<number> variable property
        /// </summary>
        public object chkPces_var1
        {
            get { return this.GetValue(chkPces_var1_Property); }
        }

        /// <summary>
        /// This is the chkParplus_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkParplus_var1_Property = CxvPropertyDeclaration.Register("chkParplus_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.PARPLUS",
                TrueValue = "PARAM-PLUS",
                FalseValue = "NOPARAM-PLUS",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkParplus_var1 p<number> variable property
        /// </summary>
        public object chkParplus_var1
        {
            // The keyword written is PARAM-PLUS or NOPARAM-PLUS, not the path's item name PARPLUS.
            get { return this.GetValue(chkParplus_var1_Property); }
        }

        /// <summary>
        /// This is the chkParams_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkParams_var1_Property = CxvPropertyDeclaration.Register("chkParams_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.PARAMS",
                TrueValue = "PARAMS",
                FalseValue = "NOPARAMS",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkParams_var1 p<number> variable property
        /// </summary>
        public object chkParams_var1
        {
            get { return this.GetValue(chkParams_var1_Property); }
        }

        /// <summary>
        /// This is the chkComps_var1 p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkComps_var1_Property = CxvPropertyDeclaration.Register("chkComps_var1",
            typeof(MMSetup_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Property-Report.Input.COMPS",
                TrueValue = "COMPS",
                FalseValue = "NOCOMPS",
                DefaultValue = true,
            });

        /// <summary>
        /// Provides getter access to the chkComps_var1 p<number> variable property
        /// </summary>
        public object chkComps_var1
        {
            // COMPS is the only option on this page with DefaultValue = true. With no stored
            // value, this box starts checked and the default keyword is COMPS, not NOCOMPS. Every
            // other box here starts as its NO form.
            get { return this.GetValue(chkComps_var1_Property); }
        }

    }

    public class MMSetup_Report_SAttri_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This is the chkSSubsAttr_subsattr p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSSubsAttr_subsattr_Property = CxvPropertyDeclaration.Register("chkSSubsAttr_subsattr",
            typeof(MMSetup_Report_SAttri_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Stream-Report.Input.S_SUBS_ATTR.@sreportno",
                TrueValue = "SUBS-ATTR",
                FalseValue = "NOSUBS-ATTR",
                DefaultValue = true,
            });

        /// <summary>
        /// Provides getter access to the chkSSubsAttr_subsattr p<number> variable property
        /// </summary>
        public object chkSSubsAttr_subsattr
        {
            // The default is true, so an unset value starts as SUBS-ATTR.
            get { return this.GetValue(chkSSubsAttr_subsattr_Property); }
        }

        /// <summary>
        /// This is the chkSCompAttr_compattr p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSCompAttr_compattr_Property = CxvPropertyDeclaration.Register("chkSCompAttr_compattr",
            typeof(MMSetup_Report_SAttri_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Stream-Report.Input.S_COMP_ATTR.@sreportno",
                TrueValue = "COMP-ATTR",
                FalseValue = "NOCOMP-ATTR",
                DefaultValue = true,
            });

        /// <summary>
        /// Provides getter access to the chkSCompAttr_compattr p<number> variable property
        /// </summary>
        public object chkSCompAttr_compattr
        {
            get { return this.GetValue(chkSCompAttr_compattr_Property); }
        }

        /// <summary>
        /// This is the chkSAttrDesc_attrdesc p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSAttrDesc_attrdesc_Property = CxvPropertyDeclaration.Register("chkSAttrDesc_attrdesc",
            typeof(MMSetup_Report_SAttri_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Stream-Report.Input.S_ATTR_DESC.@sreportno",
                TrueValue = "ATTR-DESC",
                FalseValue = "NOATTR-DESC",
                DefaultValue = true,
            });

        /// <summary>
        /// Provides getter access to the chkSAttrDesc_attrdesc p<number> variable property
        /// </summary>
        public object chkSAttrDesc_attrdesc
        {
            get { return this.GetValue(chkSAttrDesc_attrdesc_Property); }
        }

        /// <summary>
        /// This is the chkSStruct_struct p<number> variable property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSStruct_struct_Property = CxvPropertyDeclaration.Register("chkSStruct_struct",
            typeof(MMSetup_Report_SAttri_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.ReportOptions.Stream-Report.Input.S_STRUCTURE.@sreportno",
                TrueValue = "STRUCTURE",
                FalseValue = "NOSTRUCTURE",
                DefaultValue = false,
            });

        /// <summary>
        /// Provides getter access to the chkSStruct_struct p<number> variable property
        /// </summary>
        public object chkSStruct_struct
        {
            // NOSTRUCTURE is written unless this box is checked, because the default here is
            // false. The other three boxes on this page default to their positive keyword.
            get { return this.GetValue(chkSStruct_struct_Property); }
        }

        /// <summary>
        /// CloseDialog Command
        /// </summary>
        private ICommand _cmdClose_Command;

        /// <summary>
        /// Gets the CloseDialog Command
        /// </summary>
        public ICommand cmdClose_Command
        {
            // The command is created once on first use and then reused, the same as on the
            // included-streams page.
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        /// <summary>
        /// The parameter is not used, and executing always calls CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

    }

}
