using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

[module: SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.")]
[module: SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant")]

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{	
	public partial class MMRadfrac_Report_Prope2 : MMTabPage, System.Windows.Markup.IComponentConnector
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_report_prope2.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
		}
        
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
            if (connectionId == 1)			
            {			
            this.lstpTR_PROPS = ((BelneLia.LanroVex.MMControls.MMListPicker)(target));           
            return;
            }
            this._contentLoaded = true;
		}
		
		internal BelneLia.LanroVex.MMControls.MMListPicker lstpTR_PROPS;
        
        private bool _contentLoaded;
	}
}
