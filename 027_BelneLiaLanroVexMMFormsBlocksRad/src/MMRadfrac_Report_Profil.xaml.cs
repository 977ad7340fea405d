using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

[module: SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.")]
[module: SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant")]

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{	
	public partial class MMRadfrac_Report_Profil : MMTabPage, System.Windows.Markup.IComponentConnector
	{		
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_report_profil.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
		}
        
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
            switch (connectionId)			
            {
            case 1:			
            this.ogrTRAY_OPTION = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));           
            return;
            
			case 2:			
            this.ogrTRAY_OPTION_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));           
            return;
            
			case 3:			
            this.ogrTRAY_OPTION_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));           
            return;
            
			case 4:			
            this.ogrTRAY_OPTION_opt2 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));           
            return;
            
			case 5:			
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));           
            return;
            
			case 6:			
            this.grdPhase = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));           
            return;
            
			case 7:			
            this.fraFormat = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));           
            return;
            
			case 8:			
            this.cboFormat_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));           
            return;
            
			case 9:			
            this.cboFormat = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));           
            return;
            
			case 10:			
            this.cboOrder_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));           
            return;
            
			case 11:			
            this.cboOrder = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));           
            return;
            
			case 12:			
            this.cboTR_Wide_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));           
            return;
            
			case 13:			
            this.cboTR_Wide = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));           
            return;
            
			case 14:			
            this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));           
            return;
            
			case 15:			
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));           
            return;
            }
            this._contentLoaded = true;
		}
		
		internal BelneLia.LanroVex.MMControls.MMOptionGroup ogrTRAY_OPTION;    
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrTRAY_OPTION_opt0;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrTRAY_OPTION_opt1;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrTRAY_OPTION_opt2;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdPhase;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraFormat;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboFormat_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboFormat;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboOrder_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboOrder;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboTR_Wide_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboTR_Wide;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox1_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
        
        private bool _contentLoaded;
	}
}
