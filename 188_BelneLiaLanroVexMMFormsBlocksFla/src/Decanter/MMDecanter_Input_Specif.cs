/*
 * Binds the L2_CUTOFF, PRES, TEMP, DUTY, SPEC_OPT and L2_COMPS inputs of one tab page to paths
 * under @main.Input. The view model registers six static declarations, each read through a
 * getter-only property that calls the base GetValue. The temperature field, the duty field and the
 * TEMP/DUTY option group each have an enabled-condition test on their own CC Nodes path: SPECT,
 * SPECD and SPECHS. The tab page class records the view model type and then initialises its
 * component.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    using System.Windows;
    using System.Runtime.InteropServices;
    using MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    public class MMDecanter_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property  = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMDecanter_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.L2_CUTOFF"});
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        
        public static readonly CxvPropertyDeclaration lbtuPres_PRES_Property  = CxvPropertyDeclaration.Register("lbtuPres_PRES", typeof(MMDecanter_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.PRES"});
        public object lbtuPres_PRES
        {
            get { return GetValue(lbtuPres_PRES_Property); }
        }
        
        public static readonly CxvPropertyDeclaration lbtuTemp_TEMP_Property  = CxvPropertyDeclaration.Register("lbtuTemp_TEMP", typeof(MMDecanter_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.SPECT"}, DataPath = "@main.Input.TEMP"});
        public object lbtuTemp_TEMP
        {
            get { return GetValue(lbtuTemp_TEMP_Property); }
        }
        
        public static readonly CxvPropertyDeclaration lbtuDuty_DUTY_Property  = CxvPropertyDeclaration.Register("lbtuDuty_DUTY", typeof(MMDecanter_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.SPECD"}, DataPath = "@main.Input.DUTY"});
        public object lbtuDuty_DUTY
        {
            get { return GetValue(lbtuDuty_DUTY_Property); }
        }
        
        public static readonly CxvPropertyDeclaration MMOptionGroup_MultiMap_Property  = CxvPropertyDeclaration.Register("MMOptionGroup_MultiMap", typeof(MMDecanter_Input_Specif_ViewModel), new CxvMultiMapProperty()
        {
            IsEnabledCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.SPECHS"},
            Variables = 
            {
                new CxvMultiMapVariable(){Name = "MMOptionGroup_var1", DataPath = "@main.Input.SPEC_OPT"}
            },
            Options = 
            {
                new CxvMultiMapOption(){Display = "Temperature", DisplayResourceKey = "MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", Value = "MMOptionGroup_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "MMOptionGroup_var1", Value = "TEMP"}
                    }
                },
                new CxvMultiMapOption(){Display = "Duty", DisplayResourceKey = "MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", Value = "MMOptionGroup_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "MMOptionGroup_var1", Value = "DUTY"}
                    }
                }
            }
        });
        public object MMOptionGroup_MultiMap
        {
            get { return GetValue(MMOptionGroup_MultiMap_Property); }
        }
        
        public static readonly CxvPropertyDeclaration lstpCOMP_LIST_var1_Property  = CxvPropertyDeclaration.Register("lstpCOMP_LIST_var1", typeof(MMDecanter_Input_Specif_ViewModel), new CxvVariableProperty(){AllowSort = false, ExposeAs = CxvVariableTypeCode.PhysicalPropertySpecification, DataPath = "@main.Input.L2_COMPS"});
        public object lstpCOMP_LIST_var1
        {
            get { return GetValue(lstpCOMP_LIST_var1_Property); }
        }
    }


    // ProgID
    [ProgId("MMDecanter.MMDecanter_Input_Specif")]
    public partial class MMDecanter_Input_Specif : MMTabPage
    {
        /// <summary>
        /// Registered under the COM name MMDecanter.MMDecanter_Input_Specif. As on the FlashO page,
        /// the view model type is set before InitializeComponent runs.
        /// </summary>
        public MMDecanter_Input_Specif()
        {
            base.ViewModelType = typeof(MMDecanter_Input_Specif_ViewModel);
            InitializeComponent();
        }
    }
}

#pragma warning restore 1591
