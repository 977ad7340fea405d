using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{

/// <summary>
/// Interaction logic for MMSetup_Report_FlowSh.xaml
/// </summary>
[ProgId("MMSetup.MMSetup_Report_FlowSh")]
public partial class MMSetup_Report_FlowSh : MMTabPage
{
	    /// <summary>
	    /// DebuggerNonUserCodeAttribute and GeneratedCodeAttribute are used since this class represents
	    /// a XAML page and it is never expected to be called explicitly by user code. The code is
	    /// also "transparent" from a functional coverage perspective since all of its functions
	    /// are trivial, i.e. method call wrappers.
	    /// </summary>
	    [DebuggerNonUserCodeAttribute]
	    [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
	    public void InitializeComponent()
	    {
	        if (_contentLoaded)
			{
	            return;
	        }
			_contentLoaded = true;
			    
			// Load the XAML resources defined in the .xaml file, using Avalon.
 	        System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_report_flowsh.xaml", System.UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocater);
	    }

	    /// <summary>
	    /// DebuggerNonUserCodeAttribute and GeneratedCodeAttribute are used since this class represents
	    /// a XAML page and it is never expected to be called explicitly by user code. The code is
	    /// also "transparent" from a functional coverage perspective since all of its functions
	    /// are trivial, i.e. method call wrappers.
	    /// </summary>
	    [DebuggerNonUserCode]
	    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	    [EditorBrowsable(EditorBrowsableState.Never)]
	    void IComponentConnector.Connect(int connectionId, object target) 
	    {
	        switch (connectionId)
		    {
			    case 1:
			    	this.MMFrame1 = ((MMGroupBox)(target));
					break;
				case 2:
					this.chkConstraint = ((MMCheckBox)(target));
					break;
				case 3:
					this.chkTransfer = ((MMCheckBox)(target));
					break;
				case 4:
					this.chkDesign = ((MMCheckBox)(target));
					break;
				case 5:
					this.chkOptimi = ((MMCheckBox)(target));
					break;
				case 6:
					this.chkFortran = ((MMCheckBox)(target));
					break;
				case 7:
					this.chkDescrip = ((MMCheckBox)(target));
					break;
				case 8:
					this.chkCompbal = ((MMCheckBox)(target));
					break;
				case 9:
					this.chkTotbal = ((MMCheckBox)(target));
					break;
				case 10:
					this.chkSeq = ((MMCheckBox)(target));
					break;
				case 11:
					this.chkConverge = ((MMCheckBox)(target));
					break;
				default:
					_contentLoaded = true;
					break;
		    }
		}

        public MMSetup_Report_FlowSh()
        {
			this.ViewModelType = typeof( MMSetup_Report_FlowSh_ViewModel );
            this.InitializeComponent();
        }
	}
}
