using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   using System.Linq;
   using BelneLia.LanroVex.MMControls;
   using System.Windows.Controls;
   using System.Windows;

   using BelneLia.LanroVex.MMControls;
   using BelneLia.CydaRa.CxsViewModel;
   using BelneLia.CydaRa;
   using System.Windows;

   // ViewModel. This class must match the name defined in XAML x:Class
   public partial class MMPetrofrac_Setup_StgWiz_ViewModel : MMTabPageViewModel
   {
        private System.Windows.Input.ICommand _CmdOK_Command;
        public System.Windows.Input.ICommand CmdOK_Command
        {
             get
             {
// default
if(_CmdOK_Command == null) {
   _CmdOK_Command = new CxsViewModel.CxvDelegateCommand<object>(this.CmdOK_CommandExecute);
}
                 return _CmdOK_Command;


                
           }
        }

        private System.Windows.Input.ICommand _cmdCancel_Command;
        public System.Windows.Input.ICommand cmdCancel_Command
        {
             get
             {
// default
if(_cmdCancel_Command == null) {
   _cmdCancel_Command = new CxsViewModel.CxvDelegateCommand<object>(this.cmdCancel_CommandExecute);
}
                 return _cmdCancel_Command;


                
           }
        }





        // Constructor.
        // No explicit constructor defined. Using default Constructor
static MMPetrofrac_Setup_StgWiz_ViewModel() {
    

    }

        // View accessor for CB_AddStages_MultiMap [ method='MultiMap' ]
        // Auto generated from CxvDataPath: @main.Input.STAGE_CONV
        public static readonly CxsViewModel.CxvPropertyDeclaration CB_AddStages_MultiMap_Property = CxsViewModel.CxvPropertyDeclaration.Register("CB_AddStages_MultiMap"
            , typeof(MMPetrofrac_Setup_StgWiz_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
            {
                Variables = { 
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="CB_AddStages_var1", DataPath= "@main.Input.STAGE_CONV"},
                    },
                Options =     { 
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() 
                        {Display="Above",  
                         DisplayResourceKey="MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above",
                         Value="CB_AddStages_MultiMapOption_1",
                         Values ={ 
                           new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable ="CB_AddStages_var1", Value= "ABOVE"},
                        },},
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() 
                        {Display="Below",  
                         DisplayResourceKey="MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below",
                         Value="CB_AddStages_MultiMapOption_2",
                         Values ={ 
                           new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable ="CB_AddStages_var1", Value= "BELOW"},
                        },},
                    },
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.ADDSTAGES" }
            });

        // View accessor for SpinNewStages_var1 [ method='DataPath' ]
        // Auto generated from CxvDataPath: @main.Input.NSTAGE_NEW
        public static readonly CxsViewModel.CxvPropertyDeclaration SpinNewStages_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("SpinNewStages_var1"
            , typeof(MMPetrofrac_Setup_StgWiz_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = @"@main.Input.NSTAGE_NEW"
            });

        // View accessor for SpinStageLoc_var1 [ method='DataPath' ]
        // Auto generated from CxvDataPath: @main.Input.STAGE_LOC
        public static readonly CxsViewModel.CxvPropertyDeclaration SpinStageLoc_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("SpinStageLoc_var1"
            , typeof(MMPetrofrac_Setup_StgWiz_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = @"@main.Input.STAGE_LOC"
            });

        // View accessor for CB_DelStages_MultiMap [ method='MultiMap' ]
        // Auto generated from CxvDataPath: @main.Input.STAGE_CONV
        public static readonly CxsViewModel.CxvPropertyDeclaration CB_DelStages_MultiMap_Property = CxsViewModel.CxvPropertyDeclaration.Register("CB_DelStages_MultiMap"
            , typeof(MMPetrofrac_Setup_StgWiz_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
            {
                Variables = { 
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="CB_DelStages_var1", DataPath= "@main.Input.STAGE_CONV"},
                    },
                Options =     { 
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() 
                        {Display="Above",  
                         DisplayResourceKey="MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above_1",
                         Value="CB_DelStages_MultiMapOption_1",
                         Values ={ 
                           new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable ="CB_DelStages_var1", Value= "ABOVE"},
                        },},
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() 
                        {Display="Below",  
                         DisplayResourceKey="MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below_1",
                         Value="CB_DelStages_MultiMapOption_2",
                         Values ={ 
                           new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable ="CB_DelStages_var1", Value= "BELOW"},
                        },},
                    },
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.DELSTAGES" }
            });

        // View accessor for LBUT_OldStages_var1 [ method='DataPath' ]
        // Auto generated from CxvDataPath: @main.Input.NSTAGE
        public static readonly CxsViewModel.CxvPropertyDeclaration LBUT_OldStages_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("LBUT_OldStages_var1"
            , typeof(MMPetrofrac_Setup_StgWiz_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = @"@main.Input.NSTAGE",
                IsReadOnly = true,
                IsCalculated = false
            });

        // View accessor for LBUT_OldStages_var1 [ method='DataPath' ]
        public object LBUT_OldStages_var1
        {
            get { return GetValue(LBUT_OldStages_var1_Property); }
        }
   }
}
