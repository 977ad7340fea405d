/*
 * Builds a tab page whose layout comes from a XAML resource, then attaches eight named controls
 * from that markup to fields that code can use. The constructor sets ViewModelType first and then
 * calls InitializeComponent, which loads the markup with Application.LoadComponent. During that
 * load, WPF calls Connect once for each named element with its connection id, and each id stores
 * the element in its matching field. The fields stay null until the load has run.
 */
using BelneLia.LanroVex.MMControls;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Resources;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
	/// <summary>
	/// MMPseudo_Input_Spec interaction logic.
	/// </summary>
	[global::System.Runtime.InteropServices.ProgId("MMPseudo.MMPseudo_Input_Spec")]
	public class MMPseudo_Input_Spec : global::BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// MMPseudo_Input_Spec constructor.
		/// </summary>
		public MMPseudo_Input_Spec()
		{
			// ViewModelType is assigned before InitializeComponent, so it is already set while the
			// markup loads and Connect runs.
			ViewModelType = typeof(global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Spec_ViewModel);
			InitializeComponent();
		}
		
		/// <summary>
		/// InitializeComponent.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.Components;component/pseudocomponents/mmpseudo_input_spec" +
                    ".xaml", System.UriKind.Relative);

            global::System.Windows.Application.LoadComponent(this, resourceLocater);
		}
		
		/// <summary>
		/// The XAML loader calls this during LoadComponent, and ids 1 to 8 follow the named
		/// elements in the markup. Renaming, adding or reordering elements there changes which id
		/// fills which field.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch(connectionId)
			{
            // Each case casts the target to the declared control type, so an element of another
            // type in the markup throws InvalidCastException here.
            case 1:
            this.lblView = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;

            case 2:
            this.cboViewLayout = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;

            case 3:
            this.fraAdvanced = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;

            case 4:
            this.grdAdvanced = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;

            case 5:
            this.fraBasic = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;

            case 6:
            this.lblOpSetName = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;

            case 7:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;

            case 8:
            this.grdBasic = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;

            default:
            this._contentLoaded = true;
            return;

			}
		}
		
		/// <summary>
		/// These fields are filled only by Connect and are null before InitializeComponent has
		/// loaded the markup.
		/// </summary>
		internal BelneLia.LanroVex.MMControls.MMLabel lblView;
		
		internal BelneLia.LanroVex.MMControls.MMComboEdit cboViewLayout;
		
		internal BelneLia.LanroVex.MMControls.MMGroupBox fraAdvanced;
		
		internal BelneLia.LanroVex.MMControls.MMScrollArea grdAdvanced;
		
		internal BelneLia.LanroVex.MMControls.MMGroupBox fraBasic;
		
		internal BelneLia.LanroVex.MMControls.MMLabel lblOpSetName;
		
		internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
		
		internal BelneLia.LanroVex.MMControls.MMScrollArea grdBasic;
		
		/// <summary>
		/// Set on the first InitializeComponent call, so any later call returns without loading the
		/// markup a second time.
		/// </summary>
		private bool _contentLoaded;
	}
}
