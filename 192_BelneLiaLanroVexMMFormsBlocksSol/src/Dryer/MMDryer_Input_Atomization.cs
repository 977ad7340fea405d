#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMDryer_Input_Atomization
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMDryer.MMDryer_Input_Atomization")]
    public class MMDryer_Input_Atomization : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox1_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox2_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText1_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMLBTUText1;

        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText_GeoInt_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMLBTUText_GeoInt;
    
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText2_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText3_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText3;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox3_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText4_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText5_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText5;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText6_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText6;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText7_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMLBTUText7;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText8_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText8;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText9_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText9;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame_Userspec;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText10_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText10;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox4_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText12_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText12;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText13_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText13;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText14_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBTUText14;
        
        internal BelneLia.LanroVex.MMControls.MMOptionGroup MMFrame_Option;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText_NumofInterval2;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMLBTUText11;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrDrovel_opt0;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrDrovel_opt1;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdFreqNodes;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBTUText15_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMLBTUText15;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame6;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuUnits_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuUnits;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdSubAttr;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMDryer_Input_Atomization Constructor
        /// </summary>
        public MMDryer_Input_Atomization()
        {
            this.ViewModelType = typeof(MMDryer_Input_Atomization_ViewModel);
            // Required to initialize variables
            this.InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/dryer/mmdryer_input_atomi" +
                    "zation.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\dryer\MMDryer_Input_Atomization.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            #line default
            #line hidden
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 3:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.MMComboBox2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.MMComboBox2 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 6:
            this.MMLBTUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.MMLBTUText1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 8:
            this.MMLBTUText_GeoInt_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.MMLBTUText_GeoInt = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 10:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 11:
            this.MMLBTUText2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 12:
            this.MMLBTUText2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 13:
            this.MMLBTUText3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 14:
            this.MMLBTUText3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 15:
            this.MMFrame3 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 16:
            this.MMComboBox3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 17:
            this.MMComboBox3 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 18:
            this.MMLBTUText4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 19:
            this.MMLBTUText4 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 20:
            this.MMLBTUText5_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 21:
            this.MMLBTUText5 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 22:
            this.MMFrame4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 23:
            this.MMLBTUText6_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 24:
            this.MMLBTUText6 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 25:
            this.MMLBTUText7_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 26:
            this.MMLBTUText7 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 27:
            this.MMLBTUText8_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 28:
            this.MMLBTUText8 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 29:
            this.MMLBTUText9_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 30:
            this.MMLBTUText9 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 31:
            this.MMFrame_Userspec = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 32:
            this.MMLBTUText10_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 33:
            this.MMLBTUText10 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 34:
            this.MMComboBox4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 35:
            this.MMComboBox4 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 36:
            this.MMLBTUText12_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 37:
            this.MMLBTUText12 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 38:
            this.MMLBTUText13_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 39:
            this.MMLBTUText13 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 40:
            this.MMLBTUText14_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 41:
            this.MMLBTUText14 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 42:
            this.MMFrame_Option = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 43:
            this.MMLBTUText_NumofInterval2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 44:
            this.MMLBTUText11 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 45:
            this.ogrDrovel_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 46:
            this.ogrDrovel_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 47:
            this.grdFreqNodes = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 48:
            this.MMLBTUText15_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 49:
            this.MMLBTUText15 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 50:
            this.MMFrame6 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 51:
            this.lbtuUnits_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 52:
            this.lbtuUnits = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 53:
            this.grdSubAttr = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}


#pragma warning restore 1591
