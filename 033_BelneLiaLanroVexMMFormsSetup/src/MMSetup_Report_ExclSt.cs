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
/// Interaction logic for MMSetup_Report_ExclSt.xaml
/// </summary>
[ProgId("MMSetup.MMSetup_Report_ExclSt")]
public class MMSetup_Report_ExclSt : MMTabPage, IComponentConnector
{
	    internal MMListPicker MMListPicker1;
	    internal MMCmdButton cmdClose;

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
 	        System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_report_exclst.xaml", System.UriKind.Relative);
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
			    	this.MMListPicker1 = ((MMListPicker)(target));
					break;
				case 2:
					this.cmdClose = ((MMCmdButton)(target));
					break;
				default:
					_contentLoaded = true;
					break;
		    }
		}

        public MMSetup_Report_ExclSt()
        {
			this.ViewModelType = typeof( MMSetup_Report_ExclSt_ViewModel );
            this.InitializeComponent();
        }
	}
}
