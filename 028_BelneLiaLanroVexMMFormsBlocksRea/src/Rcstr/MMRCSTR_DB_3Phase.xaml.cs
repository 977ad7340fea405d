namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    using System.Windows.Markup;
    using BelneLia.CydaRa;
    using System.Data;
    using System.Runtime.InteropServices;
    
    
    public partial class MMRCSTR_DB_3Phase_ViewModel : MMTabPageViewModel
    {
        #region Properties
        private System.Windows.Input.ICommand _cmdClose_Command;

#region MMLBUText1_cutoff Mapping
public static readonly CxvPropertyDeclaration MMLBUText1_cutoff_Property = 
    CxvPropertyDeclaration.Register(
        "MMLBUText1_cutoff", 
        typeof(MMRCSTR_DB_3Phase_ViewModel), 
        new CxvVariableProperty 
        {
             DataPath = "@main.Input.L2_CUTOFF",
        }); 
#endregion 

#region lstpL2Comp_l2comp Mapping
public static readonly CxvPropertyDeclaration lstpL2Comp_l2comp_Property = 
    CxvPropertyDeclaration.Register(
        "lstpL2Comp_l2comp", 
        typeof(MMRCSTR_DB_3Phase_ViewModel), 
        new CxvVariableProperty 
        {
             ExposeAs = CxvVariableTypeCode.Assigned,
             DataPath = "@main.Input.COMP_LIST",
             AllowSort = false,
        }); 
#endregion 

        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

 
 
        public object MMLBUText1_cutoff 
        { 
            get { return this.GetValue(MMLBUText1_cutoff_Property);}
        }
 
        public object lstpL2Comp_l2comp 
        { 
            get { return this.GetValue(lstpL2Comp_l2comp_Property);}
        }
 
        #endregion //Properties


        #region Event Handlers
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion //Event Handlers
    }
	
   [ProgId("MMRcstr.MMRCSTR_DB_3Phase")]
    public partial class MMRCSTR_DB_3Phase : MMTabPage
    {
        #region Constructor
        public MMRCSTR_DB_3Phase()
        {
            //Set the ViewModel to our custom type
            ViewModelType = typeof(MMRCSTR_DB_3Phase_ViewModel);
            
            InitializeComponent();
        }
        #endregion //Constructor

    }
}
