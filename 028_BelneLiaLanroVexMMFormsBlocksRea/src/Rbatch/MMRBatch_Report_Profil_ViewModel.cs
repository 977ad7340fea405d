/*
 * Binds three check boxes of a tab page to the input nodes USERVECS, PROFILE and ADD_POINTS. Each
 * static declaration names the data path, the strings for its two states and the default, and the
 * matching instance property reads through GetValue and has no setter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary> MMRBatch_Report_Profil_ViewModel </summary>
    public class MMRBatch_Report_Profil_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Property (chkUservecs_user)
        /// </summary>
        public static readonly CxvPropertyDeclaration chkUservecs_user_Property = CxvPropertyDeclaration.Register("chkUservecs_user", typeof(MMRBatch_Report_Profil_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.USERVECS", TrueValue = "USERVECS", FalseValue = "NOUSERVECS", DefaultValue = false });

        /// <summary>
        /// Defaults to false, unlike the two flags below, and its states are the strings USERVECS
        /// and NOUSERVECS.
        /// </summary>
        public object chkUservecs_user
        {
            get { return GetValue(chkUservecs_user_Property); }
        }


        /// <summary>
        /// Property (chkProfile_prof)
        /// </summary>
        public static readonly CxvPropertyDeclaration chkProfile_prof_Property = CxvPropertyDeclaration.Register("chkProfile_prof", typeof(MMRBatch_Report_Profil_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.PROFILE", TrueValue = "PROFILE", FalseValue = "NOPROFILE", DefaultValue = true });

        /// <summary>
        /// Defaults to true, with states PROFILE and NOPROFILE.
        /// </summary>
        public object chkProfile_prof
        {
            get { return GetValue(chkProfile_prof_Property); }
        }


        /// <summary>
        /// Property (chkAddpoints_addpoints)
        /// </summary>
        public static readonly CxvPropertyDeclaration chkAddpoints_addpoints_Property = CxvPropertyDeclaration.Register("chkAddpoints_addpoints", typeof(MMRBatch_Report_Profil_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.ADD_POINTS", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });

        /// <summary>
        /// Uses YES and NO as its state strings rather than the node name, and defaults to true.
        /// </summary>
        public object chkAddpoints_addpoints
        {
            get { return GetValue(chkAddpoints_addpoints_Property); }
        }


    }
}
