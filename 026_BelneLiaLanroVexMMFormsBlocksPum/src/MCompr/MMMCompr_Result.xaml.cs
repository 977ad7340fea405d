namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    
    [ProgId("MMMCompr.MMMCompr_Result")]
    public class MMMCompr_Result : MMTabTemplate, IComponentConnector
    {
        internal MMTabStrip MMSSTab1;
        
        internal MMTabItem tab0;
        
        internal MMTabItem tab1;
        
        internal MMTabItem tab2;
        
        internal MMTabItem tab3;
        
        internal MMTabItem tab4;
        
        internal MMTabItem tab5;
        
        internal MMTabItem tab6;
        
        internal MMTabItem tabStatus;
        private bool _contentLoaded;
        
        public MMMCompr_Result()
        {
            this.ViewModelType = typeof(MMMCompr_Result_ViewModel);
            this.InitializeComponent();
        }
        
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;component/mcompr/mmmcompr_resu" +
                    "lt.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.MMSSTab1 = ((MMTabStrip)(target));
                    return;
                case 2:
                    this.tab0 = ((MMTabItem)(target));
                    return;
                case 3:
                    this.tab1 = ((MMTabItem)(target));
                    return;
                case 4:
                    this.tab2 = ((MMTabItem)(target));
                    return;
                case 5:
                    this.tab3 = ((MMTabItem)(target));
                    return;
                case 6:
                    this.tab4 = ((MMTabItem)(target));
                    return;
                case 7:
                    this.tab5 = ((MMTabItem)(target));
                    return;
                case 8:
                    this.tab6 = ((MMTabItem)(target));
                    return;
                case 9:
                    this.tabStatus = ((MMTabItem)(target));
                    return;
            }
            this._contentLoaded = true;
        }
    }
    public class MMMCompr_Result_Cooler_ViewModel : MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_2_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_1_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_0_var1_Property;
        
        public static readonly CxvPropertyDeclaration grdSum_GridData_Property;
        
        public object lbtuLMTD_2_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_2_var1_Property);
            }
        }
        
        public object lbtuLMTD_1_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_1_var1_Property);
            }
        }
        
        public object lbtuLMTD_0_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_0_var1_Property);
            }
        }
        
        public object grdSum_GridData
        {
            get
            {
                return this.GetValue(grdSum_GridData_Property);
            }
        }
        static MMMCompr_Result_Cooler_ViewModel()
        {
            lbtuLMTD_2_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_2_var1", typeof(MMMCompr_Result_Cooler_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COOL_PRES" });
            lbtuLMTD_1_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_1_var1", typeof(MMMCompr_Result_Cooler_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COOL_TEMP" });
            lbtuLMTD_0_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_0_var1", typeof(MMMCompr_Result_Cooler_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QCALC" });
            grdSum_GridData_Property = CxvPropertyDeclaration.Register("grdSum_GridData", typeof(MMMCompr_Result_Cooler_ViewModel), new CxvVectorProperty {
                ItemType = typeof(grdSum_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.COOL_TEMP", UseChildId = true, Name = "x" }
            });
        }
        
        public MMMCompr_Result_Cooler_ViewModel()
        {
        }
        
        public class grdSum_GridData_ItemTemplate : MMViewModel
        {
            
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.COOL_PRES.@x" });
            
            public static readonly CxvPropertyDeclaration txtZone_2_var1_Property = CxvPropertyDeclaration.Register("txtZone_2_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Enumeration, DataPath = "@main.Output.COOL_TEMP.@x" });
            
            public static readonly CxvPropertyDeclaration txtHtemp_var1_Property = CxvPropertyDeclaration.Register("txtHtemp_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.COOL_TEMP.@x" });
            
            public static readonly CxvPropertyDeclaration txtLMTD_0_var1_Property = CxvPropertyDeclaration.Register("txtLMTD_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.QCALC.@x" });
            
            public static readonly CxvPropertyDeclaration txtU_0_var1_Property = CxvPropertyDeclaration.Register("txtU_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_VFRAC.@x" });
            
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            
            public object txtZone_2_var1
            {
                get
                {
                    return this.GetValue(txtZone_2_var1_Property);
                }
            }
            
            public object txtHtemp_var1
            {
                get
                {
                    return this.GetValue(txtHtemp_var1_Property);
                }
            }
            
            public object txtLMTD_0_var1
            {
                get
                {
                    return this.GetValue(txtLMTD_0_var1_Property);
                }
            }
            
            public object txtU_0_var1
            {
                get
                {
                    return this.GetValue(txtU_0_var1_Property);
                }
            }
        }
    }
}
