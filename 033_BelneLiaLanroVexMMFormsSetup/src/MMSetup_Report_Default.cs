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
/// Interaction logic for MMSetup_Report_Default.xaml
/// </summary>
[ProgId("MMSetup.MMSetup_Report_Default")]
public class MMSetup_Report_Default : MMTabPage, IComponentConnector
{
	    internal MMGroupBox MMFrame2;
	    internal MMCheckBox chkReport;
	    internal MMGroupBox MMFrame1;
	    internal MMCheckBox chkInput;
	    internal MMCheckBox chkProp;
	    internal MMCheckBox chkFlowsheet;
	    internal MMCheckBox chkSens;
	    internal MMCheckBox chkBlocks;
	    internal MMCheckBox chkAda;
	    internal MMCheckBox chkSensit;
	    internal MMCheckBox chkInsert;
	    internal MMGroupBox MMFrame3;
	    internal MMLabel lbtuLines_label;
	    internal MMSpinBox spnLine;

	    private bool _contentLoaded;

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
 	        System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_report_default.xaml", System.UriKind.Relative);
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
			    	this.MMFrame2 = ((MMGroupBox)(target));
					break;
				case 2:
					this.chkReport = ((MMCheckBox)(target));
					break;
				case 3:
					this.MMFrame1 = ((MMGroupBox)(target));
					break;
				case 4:
					this.chkInput = ((MMCheckBox)(target));
					break;
				case 5:
					this.chkProp = ((MMCheckBox)(target));
					break;
				case 6:
					this.chkFlowsheet = ((MMCheckBox)(target));
					break;
				case 7:
					this.chkSens = ((MMCheckBox)(target));
					break;
				case 8:
					this.chkBlocks = ((MMCheckBox)(target));
					break;
				case 9:
					this.chkAda = ((MMCheckBox)(target));
					break;
				case 10:
					this.chkSensit = ((MMCheckBox)(target));
					break;
				case 11:
					this.chkInsert = ((MMCheckBox)(target));
					break;
				case 12:
					this.MMFrame3 = ((MMGroupBox)(target));
					break;
				case 13:
					this.lbtuLines_label = ((MMLabel)(target));
					break;
				case 14:
					this.spnLine = ((MMSpinBox)(target));
					break;
				default:
					_contentLoaded = true;
					break;
		    }
		}

        public MMSetup_Report_Default()
        {
			this.ViewModelType = typeof( MMSetup_Report_Default_ViewModel );
            this.InitializeComponent();
        }
	}
}
