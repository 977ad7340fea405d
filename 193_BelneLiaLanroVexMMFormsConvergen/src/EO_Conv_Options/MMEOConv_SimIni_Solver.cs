using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
     public class MMEOConv_SimIni_Solver_ViewModel : MMTabPageViewModel
     {
         public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property;
         public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

         public object MMCheckBox1_var1
         {
              get
              {
                 return GetValue(MMCheckBox1_var1_Property);
              }
         }
         
         public object MMComboBox1_MultiMap
         {
                 get
                 {
                     return GetValue(MMComboBox1_MultiMap_Property);
                 }
         }
     public MMEOConv_SimIni_Solver_ViewModel()
     {
     }
     static MMEOConv_SimIni_Solver_ViewModel()
     {
     
         //Register the properties
         MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(/*Name*/"MMCheckBox1_var1", /*OwnerType*/typeof(MMEOConv_SimIni_Solver_ViewModel), /*PropertyDeclaration*/new CxvBooleanProperty()
         {
             DataPath = "@main.Input.HOMOTOPY", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HOMENB" },
             TrueValue = "YES", FalseValue = "NO", DefaultValue = false
         }); 
         MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(/*Name*/"MMComboBox1_MultiMap", /*OwnerType*/typeof(MMEOConv_SimIni_Solver_ViewModel), /*PropertyDeclaration*/new CxvMultiMapProperty()
     	{
     	Variables = 
     	{
     	         new CxvMultiMapVariable()
     	         {
     	          Name = @"MMComboBox1_var1",
     	          DataPath = "@main.Input.SOLVER",
     	         },
     	    },
     	    Options = 
     	    {
     	         new CxvMultiMapOption()
     	         {
     		    Display = @"DMO", DisplayResourceKey = @"MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_DMO", 
     		    Value = @"MMComboBox1_MultiMapOption_1", 
     		    Values = 
     	        {
     	        	new CxvMultiMapValue()
     	        	{
     	        	Variable = "MMComboBox1_var1", 
     	        	Value = @"DMO",
     	        	},
     	        },
     	   },
     	   
     	         new CxvMultiMapOption()
     	         {
     		    Display = @"LSSQP", DisplayResourceKey = @"MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_LSSQP", 
     		    Value = @"MMComboBox1_MultiMapOption_2", 
     		    Values = 
     	        {
     	        	new CxvMultiMapValue()
     	        	{
     	        	Variable = "MMComboBox1_var1", 
     	        	Value = @"LSSQP",
     	        	},
     	        },
     	   },
     	   
     	         new CxvMultiMapOption()
     	         {
     		    Display = @"NSOLVE", DisplayResourceKey = @"MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_NSOLVE", 
     		    Value = @"MMComboBox1_MultiMapOption_3", 
     		    Values = 
     	        {
     	        	new CxvMultiMapValue()
     	        	{
     	        	Variable = "MMComboBox1_var1", 
     	        	Value = @"NSOLVE",
     	        	},
     	        },
     	   },
     	   
     	         new CxvMultiMapOption()
     	         {
     		    Display = @"XSLP", DisplayResourceKey = @"MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_XSLP", 
     		    Value = @"MMComboBox1_MultiMapOption_4", 
     		    Values = 
     	        {
     	        	new CxvMultiMapValue()
     	        	{
     	        	Variable = "MMComboBox1_var1", 
     	        	Value = @"XSLP",
     	        	},
     	        },
     	   },
     	   


     	    },
     	  });
     }
    }
    

/// <summary>
///  Interaction logic for MMEOConv_SimIni_Solver.xaml 
/// </summary>
[ProgId("MMEOConv.MMEOConv_SimIni_Solver")]
public class MMEOConv_SimIni_Solver : MMTabPage, System.Windows.Markup.IComponentConnector

{
    internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
    internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox1_label;
    internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
    internal BelneLia.LanroVex.MMControls.MMCheckBox MMCheckBox1;
    private bool _contentLoaded;

    public MMEOConv_SimIni_Solver()
    {
    ViewModelType = typeof(MMEOConv_SimIni_Solver_ViewModel);
    this.InitializeComponent();
    }

    /// <summary>
    /// InitializeComponent
    /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/eo%20conv%20options/mmeoconv_simini_solver.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 4:
            this.MMCheckBox1 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
