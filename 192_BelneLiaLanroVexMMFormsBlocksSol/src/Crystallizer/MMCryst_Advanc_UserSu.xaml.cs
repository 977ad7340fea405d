/*
 * Declares a crystallizer tab page that records MMCryst_Advanc_UserSu_ViewModel as its view-model
 * type and then builds its XAML content; RequireName is an alias for ProgIdAttribute, so the
 * string is the class's COM ProgID.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    [RequireName("MMCryst.MMCryst_Advanc_UserSu")]
    public partial class MMCryst_Advanc_UserSu : MMTabPage
    {
        public MMCryst_Advanc_UserSu()
        {
            ViewModelType = typeof(MMCryst_Advanc_UserSu_ViewModel);
            InitializeComponent();
        }
    }
}
