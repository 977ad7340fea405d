namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    
    [ProgId("MMMCompr.MMMCompr_Result_Profil")]
    public class MMMCompr_Result_Profil : MMTabPage, IComponentConnector
    {
        internal MMScrollArea grdSum;
        
        private bool _contentLoaded;
        
        public MMMCompr_Result_Profil()
        {
            this.ViewModelType = typeof(MMMCompr_Result_Profil_ViewModel);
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
                    "lt_profil.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            if ((connectionId == 1))
            {
                this.grdSum = ((MMScrollArea)(target));
            }
            else
            {
                this._contentLoaded = true;
            }
        }
    }
    public class MMMCompr_Result_Profil_ViewModel : MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_6_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_5_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_4_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_3_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_0_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_1_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuLMTD_2_var1_Property;
        
        public static readonly CxvPropertyDeclaration grdSum_GridData_Property;
        
        public object lbtuLMTD_6_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_6_var1_Property);
            }
        }
        
        public object lbtuLMTD_5_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_5_var1_Property);
            }
        }
        
        public object lbtuLMTD_4_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_4_var1_Property);
            }
        }
        
        public object lbtuLMTD_3_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_3_var1_Property);
            }
        }
        
        public object lbtuLMTD_0_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_0_var1_Property);
            }
        }
        
        public object lbtuLMTD_1_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_1_var1_Property);
            }
        }
        
        public object lbtuLMTD_2_var1
        {
            get
            {
                return this.GetValue(lbtuLMTD_2_var1_Property);
            }
        }
        
        public object grdSum_GridData
        {
            get
            {
                return this.GetValue(grdSum_GridData_Property);
            }
        }
        static MMMCompr_Result_Profil_ViewModel()
        {
            lbtuLMTD_6_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_6_var1", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.EFFICIENCY" });
            lbtuLMTD_5_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_5_var1", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VFLOW" });
            lbtuLMTD_4_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_4_var1", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HEAD_CAL" });
            lbtuLMTD_3_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_3_var1", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.BRAKE_POWER" });
            lbtuLMTD_0_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_0_var1", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.IND_POWER" });
            lbtuLMTD_1_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_1_var1", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP" });
            lbtuLMTD_2_var1_Property = CxvPropertyDeclaration.Register("lbtuLMTD_2_var1", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES" });
            grdSum_GridData_Property = CxvPropertyDeclaration.Register("grdSum_GridData", typeof(MMMCompr_Result_Profil_ViewModel), new CxvVectorProperty {
                ItemType = typeof(grdSum_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.B_TEMP", UseChildId = true, Name = "x" }
            });
        }
        
        public class grdSum_GridData_ItemTemplate : MMViewModel
        {
            
            public static readonly CxvPropertyDeclaration txtU_4_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtU_3_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtU_2_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtU_1_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtCtemp_0_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtU_0_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtLMTD_0_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtHtemp_var1_Property;
            
            public static readonly CxvPropertyDeclaration txtZone_2_var1_Property;
            
            public object txtU_4_var1
            {
                get
                {
                    return this.GetValue(txtU_4_var1_Property);
                }
            }
            
            public object txtU_3_var1
            {
                get
                {
                    return this.GetValue(txtU_3_var1_Property);
                }
            }
            
            public object txtU_2_var1
            {
                get
                {
                    return this.GetValue(txtU_2_var1_Property);
                }
            }
            
            public object txtU_1_var1
            {
                get
                {
                    return this.GetValue(txtU_1_var1_Property);
                }
            }
            
            public object txtCtemp_0_var1
            {
                get
                {
                    return this.GetValue(txtCtemp_0_var1_Property);
                }
            }
            
            public object txtU_0_var1
            {
                get
                {
                    return this.GetValue(txtU_0_var1_Property);
                }
            }
            
            public object txtLMTD_0_var1
            {
                get
                {
                    return this.GetValue(txtLMTD_0_var1_Property);
                }
            }
            
            public object txtHtemp_var1
            {
                get
                {
                    return this.GetValue(txtHtemp_var1_Property);
                }
            }
            
            public object txtZone_2_var1
            {
                get
                {
                    return this.GetValue(txtZone_2_var1_Property);
                }
            }
            static grdSum_GridData_ItemTemplate()
            {
                txtU_4_var1_Property = CxvPropertyDeclaration.Register("txtU_4_var1", typeof(grdSum_GridData_ItemTemplate), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.Output.EFF_POLY.@x", Value = "", Operator = default(CxvLogicalOperator) } }, Property = new CxvVariableProperty { DataPath = "@main.Output.EFFICIENCY.@x" } }, new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.Output.EFFICIENCY.@x", Value = "", Operator = default(CxvLogicalOperator) } }, Property = new CxvVariableProperty { DataPath = "@main.Output.EFF_POLY.@x" } } } });
                txtU_3_var1_Property = CxvPropertyDeclaration.Register("txtU_3_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VFLOW.@x" });
                txtU_2_var1_Property = CxvPropertyDeclaration.Register("txtU_2_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HEAD_CAL.@x" });
                txtU_1_var1_Property = CxvPropertyDeclaration.Register("txtU_1_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.BRAKE_POWER.@x" });
                txtCtemp_0_var1_Property = CxvPropertyDeclaration.Register("txtCtemp_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_PRES.@x" });
                txtU_0_var1_Property = CxvPropertyDeclaration.Register("txtU_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.IND_POWER.@x" });
                txtLMTD_0_var1_Property = CxvPropertyDeclaration.Register("txtLMTD_0_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.PRES_RATIO.@x" });
                txtHtemp_var1_Property = CxvPropertyDeclaration.Register("txtHtemp_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP.@x" });
                txtZone_2_var1_Property = CxvPropertyDeclaration.Register("txtZone_2_var1", typeof(grdSum_GridData_ItemTemplate), new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.Enumeration, DataPath = "@main.Output.B_TEMP.@x"
                });
            }
        }
    }
}
