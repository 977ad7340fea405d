/*
 * A tab page whose constructor sets ViewModelType to MMStepgrow_Subro_Uratc_ViewModel before
 * InitializeComponent loads its markup; the ProgId attribute gives the class a COM name.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    /// <summary>
    /// Interaction Logic for MMStepgrow_Subro_Uratc
    /// </summary>
	[ProgId("MMStepgrow.MMStepgrow_Subro_Uratc")]
	public partial class MMStepgrow_Subro_Uratc : MMTabPage
    {
        public MMStepgrow_Subro_Uratc()
        {
            base.ViewModelType = typeof(MMStepgrow_Subro_Uratc_ViewModel);
            InitializeComponent();
        }
    }
}
