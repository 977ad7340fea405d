/*
 * Code-behind for a tab form whose constructor sets MMStepgrow_Subro_ViewModel as its view model
 * type and then loads the layout defined in markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Diagnostics.CodeAnalysis;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth {
    [ProgId("MMStepgrow.MMStepgrow_Subro")]
    public partial class MMStepgrow_Subro : MMTabTemplate {
        public MMStepgrow_Subro() : base()
		{
			// The view model type is assigned before InitializeComponent runs, so it is already
			// set when the markup is loaded.
			ViewModelType = typeof(MMStepgrow_Subro_ViewModel);
			this.InitializeComponent();
		}
    }
}
