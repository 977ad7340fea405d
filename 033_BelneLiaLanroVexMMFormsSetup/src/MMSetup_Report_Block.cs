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
/// Interaction logic for MMSetup_Report_Block.xaml
/// </summary>
[ProgId("MMSetup.MMSetup_Report_Block")]
public class MMSetup_Report_Block : MMTabPage, IComponentConnector
{
	    internal MMGroupBox MMFrame2;
	    internal MMCheckBox chkTotbal;
	    internal MMCheckBox chkCompbal;
	    internal MMCheckBox chkInput;
	    internal MMCheckBox chkResults;
	    internal MMCheckBox MMCheckBox2;
	    internal MMCheckBox chkSort;
	    internal MMCmdButton cmdIncludeBlock;
	    internal MMCmdButton cmdExcludeBlock;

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
 	        System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_report_block.xaml", System.UriKind.Relative);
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
					this.chkTotbal = ((MMCheckBox)(target));
					break;
				case 3:
					this.chkCompbal = ((MMCheckBox)(target));
					break;
				case 4:
					this.chkInput = ((MMCheckBox)(target));
					break;
				case 5:
					this.chkResults = ((MMCheckBox)(target));
					break;
				case 6:
					this.MMCheckBox2 = ((MMCheckBox)(target));
					break;
				case 7:
					this.chkSort = ((MMCheckBox)(target));
					break;
				case 8:
					this.cmdIncludeBlock = ((MMCmdButton)(target));
					break;
				case 9:
					this.cmdExcludeBlock = ((MMCmdButton)(target));
					break;
				default:
					_contentLoaded = true;
					break;
		    }
		}

        public MMSetup_Report_Block()
        {
			this.ViewModelType = typeof( MMSetup_Report_Block_ViewModel );
            this.InitializeComponent();
        }
	}
}
