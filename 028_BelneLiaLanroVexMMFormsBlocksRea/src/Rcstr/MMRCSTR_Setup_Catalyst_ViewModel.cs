/*
 * Declares the view model behind the catalyst setup tab. Each static field registers one property
 * against this type, most naming a data path in the @main tree, and each instance property reads
 * its current value through GetValue with the matching declaration. There are two check boxes, a
 * group box and a spec selector with three related fields. Two of these take their enabled state
 * from a CATPRESENT node.
 */
using System.Xml.Serialization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    public class MMRCSTR_Setup_Catalyst_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The check box value lives at Input.CAT_PRESENT, with the strings YES and NO given as
        /// TrueValue and FalseValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCatPresent_cat_present_Property = CxvPropertyDeclaration.Register("chkCatPresent_cat_present", typeof(MMRCSTR_Setup_Catalyst_ViewModel), new CxvBooleanProperty()
        {
            DataPath = @"@main.Input.CAT_PRESENT",
            TrueValue = "YES",
            FalseValue = "NO",
        });

        /// <summary>
        /// Enabled state is tested against CC Nodes.CATPRESENT, a path separate from the
        /// Input.CAT_PRESENT value that the first check box is bound to.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkIgnCatVol_IGN_CAT_VOL_Property = CxvPropertyDeclaration.Register("chkIgnCatVol_IGN_CAT_VOL", typeof(MMRCSTR_Setup_Catalyst_ViewModel), new CxvBooleanProperty()
        {
            DataPath = @"@main.Input.IGN_CAT_VOL",
            TrueValue = "YES",
            FalseValue = "NO",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.CATPRESENT",
            },
        });

        /// <summary>
        /// Declares no data path of its own, only an enabled condition, using the same CATPRESENT
        /// test as the check box above.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmCatSpecs_state_Property = CxvPropertyDeclaration.Register("frmCatSpecs_state", typeof(MMRCSTR_Setup_Catalyst_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.CATPRESENT",
            },
        });

        /// <summary>
        /// Lists three options, each pointing at the same Input path as one of the three variable
        /// properties that follow, while Count is set to 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcCat1_Property = CxvPropertyDeclaration.Register("spcCat1", typeof(MMRCSTR_Setup_Catalyst_ViewModel), new CxvSpecProperty()
        {
            Options =
            {
                new CxvSpecOption() { Display = "Catalyst loading", DisplayResourceKey = "MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Catalyst_loading", DataPath = @"@main.Input.CATWT" },
                new CxvSpecOption() { Display = "Bed voidage", DisplayResourceKey = "MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Bed_voidage", DataPath = @"@main.Input.BED_VOIDAGE" },
                new CxvSpecOption() { Display = "Particle density", DisplayResourceKey = "MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Particle_density", DataPath = @"@main.Input.CAT_RHO" },
            },

            Count = 2
        });


        /// <summary>
        /// These per-field properties share data paths with the spec options above, so the spec and
        /// the fields address the same input values.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcCat1_CATWT_Property = CxvPropertyDeclaration.Register("spcCat1_CATWT", typeof(MMRCSTR_Setup_Catalyst_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.CATWT",
        });
        public static readonly CxvPropertyDeclaration spcCat1_BED_VOIDAGE_Property = CxvPropertyDeclaration.Register("spcCat1_BED_VOIDAGE", typeof(MMRCSTR_Setup_Catalyst_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.BED_VOIDAGE",
        });
        public static readonly CxvPropertyDeclaration spcCat1_CAT_RHO_Property = CxvPropertyDeclaration.Register("spcCat1_CAT_RHO", typeof(MMRCSTR_Setup_Catalyst_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.CAT_RHO",
        });


        /// <summary>
        /// Each getter passes its own declaration to GetValue; none of these properties declares a
        /// setter.
        /// </summary>
        public object chkCatPresent_cat_present
        { get { return GetValue(chkCatPresent_cat_present_Property); } }

        public object chkIgnCatVol_IGN_CAT_VOL
        { get { return GetValue(chkIgnCatVol_IGN_CAT_VOL_Property); } }

        public object frmCatSpecs_state
        { get { return GetValue(frmCatSpecs_state_Property); } }

        public object spcCat1
        { get { return GetValue(spcCat1_Property); } }

        public object spcCat1_CATWT
        { get { return GetValue(spcCat1_CATWT_Property); } }

        public object spcCat1_BED_VOIDAGE
        { get { return GetValue(spcCat1_BED_VOIDAGE_Property); } }

        public object spcCat1_CAT_RHO
        { get { return GetValue(spcCat1_CAT_RHO_Property); } }


    }
}
