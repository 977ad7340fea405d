using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    public class MMEOConv_XSLAdv_ViewModel : MMTabPageViewModel
    {
        public object mode
        {
            get { return GetValue(mode_Property); }
        }
        public object ENTXSLP2
        {
            get { return GetValue(ENTXSLP2_Property); }
        }
        public object ENTXSLP3
        {
            get { return GetValue(ENTXSLP3_Property); }
        }
        public object ENTXSLP4
        {
            get { return GetValue(ENTXSLP4_Property); }
        }
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public MMEOConv_XSLAdv_ViewModel()
        {
        }

                public static readonly CxvPropertyDeclaration mode_Property = CxvPropertyDeclaration.Register("mode", typeof(MMEOConv_XSLAdv_ViewModel), new CxvParameterProperty
        {
        Parameter = "mode",
		});
                public static readonly CxvPropertyDeclaration ENTXSLP2_Property = CxvPropertyDeclaration.Register("ENTXSLP2", typeof(MMEOConv_XSLAdv_ViewModel), new CxvVariableProperty
        {
	        DataPath = "@main.CC Nodes.ENTXSLP2",
		});
                public static readonly CxvPropertyDeclaration ENTXSLP3_Property = CxvPropertyDeclaration.Register("ENTXSLP3", typeof(MMEOConv_XSLAdv_ViewModel), new CxvVariableProperty
        {
	        DataPath = "@main.CC Nodes.ENTXSLP3",
		});
                public static readonly CxvPropertyDeclaration ENTXSLP4_Property = CxvPropertyDeclaration.Register("ENTXSLP4", typeof(MMEOConv_XSLAdv_ViewModel), new CxvVariableProperty
        {
	        DataPath = "@main.CC Nodes.ENTXSLP4",
		});
                public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOConv_XSLAdv_ViewModel), new CxvTabItemProperty
        {
		        EnteredDataPaths = 
		{
		"@ENTXSLP2",
		},
       });
                public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEOConv_XSLAdv_ViewModel), new CxvTabItemProperty
        {
		        EnteredDataPaths = 
		{
		"@ENTXSLP3",
		},
       });
                public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMEOConv_XSLAdv_ViewModel), new CxvTabItemProperty
        {
		        EnteredDataPaths = 
		{
		"@ENTXSLP4",
		},
       });
    }
    

/// <summary>
/// Interaction logic for MMEOConv_XSLAdv.xaml
/// </summary>
[ProgId("MMEOConv.MMEOConv_XSLAdv")]
public class MMEOConv_XSLAdv : MMTabTemplate, System.Windows.Markup.IComponentConnector
{
    internal BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
    internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
    internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
    internal BelneLia.LanroVex.MMControls.MMTabItem tab2;
    private bool _contentLoaded;

    public MMEOConv_XSLAdv()
    {
        ViewModelType = typeof(MMEOConv_XSLAdv_ViewModel);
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
         System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/eo%20conv%20options/mmeoconv_xsladv.x" +
         	"aml", System.UriKind.Relative);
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
                 this.MMSSTab1 = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
                 return;
             case 2:
                 this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                 return;
             case 3:
                 this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                 return;
             case 4:
                 this.tab2 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                 return;
         }
         this._contentLoaded = true;
     }
    }
}
