/*
 * Declares the view-model properties behind a tab of flash options. Each static readonly
 * declaration registers one named property against this class, with metadata that binds it to a
 * path under @main.Input. Each matching getter hands that value to the view through the base
 * class's GetValue. Because the declarations are static field initializers, they run once when the
 * type is initialized, before any getter can read them. There are four entries: a YES/NO check box
 * whose visibility is tied to a test on @main.CC Nodes.EXTHER, two plain variables (MAXIT and
 * TOL), and a two-choice option group mapped onto FLASH.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// ViewModel class for the MMRPlug_Conver_FlaOpt tab.
    /// </summary>
    public class MMRPlug_Conver_FlaOpt_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Property declaration for the chkMix_mix variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkMix_mix_Property =
            CxvPropertyDeclaration.Register (
                name: "chkMix_mix",
                propertyOwnerType: typeof (MMRPlug_Conver_FlaOpt_ViewModel),
                metadata: new CxvBooleanProperty () {
                    DataPath = @"@main.Input.MIX", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = true,
                    IsVisibleCondition = new CxvLogicalTest () { DataPath = @"@main.CC Nodes.EXTHER" } }
            );

        /// <summary>
        /// View access to the chkMix_mix variable.
        /// </summary>
        public object chkMix_mix {
            get {
                // Returns object rather than bool. Whatever GetValue yields for this declaration,
                // which stores YES for true and NO for false and defaults to true, reaches the
                // view without a cast here.
                return GetValue (chkMix_mix_Property);
            }
        }

        /// <summary>
        /// Property declaration for the spnMaxit_maxit variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property =
            CxvPropertyDeclaration.Register (
                name: "spnMaxit_maxit",
                propertyOwnerType: typeof (MMRPlug_Conver_FlaOpt_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.MAXIT" }
            );

        /// <summary>
        /// View access to the spnMaxit_maxit variable.
        /// </summary>
        public object spnMaxit_maxit {
            get {
                // Read-only access to MAXIT. No setter is declared, so callers of this property
                // can only read the value.
                return GetValue (spnMaxit_maxit_Property);
            }
        }

        /// <summary>
        /// Property declaration for the lbtuFlashTol_tol variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFlashTol_tol_Property =
            CxvPropertyDeclaration.Register (
                name: "lbtuFlashTol_tol",
                propertyOwnerType: typeof (MMRPlug_Conver_FlaOpt_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.TOL" }
            );

        /// <summary>
        /// View access to the lbtuFlashTol_tol variable.
        /// </summary>
        public object lbtuFlashTol_tol {
            get {
                // Same pattern for TOL. The lookup is keyed by the static declaration field, so
                // pointing this getter at another field would expose that field's path instead.
                return GetValue (lbtuFlashTol_tol_Property);
            }
        }

        /// <summary>
        /// Property declaration for the ogrFlash_MultiMap variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrFlash_MultiMap_Property =
            CxvPropertyDeclaration.Register (
                name: "ogrFlash_MultiMap",
                propertyOwnerType: typeof (MMRPlug_Conver_FlaOpt_ViewModel),
                metadata: new CxvMultiMapProperty () {
                    Variables = {
                        new CxvMultiMapVariable () { Name = "ogrFlash_flash", DataPath = @"@main.Input.FLASH" } },
                    Options = {
                        new CxvMultiMapOption () {
                            // An option's Value is only an identifier for the choice, and the data
                            // it maps to is in its Values list. Picking this option pairs
                            // ogrFlash_flash with NO. Since ogrFlash_flash is bound to
                            // @main.Input.FLASH, that means FLASH = NO. The second option gives
                            // FLASH = YES.
                            Display = "Perform only if necessary", DisplayResourceKey = "MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_Perform_only_if_necessary", Value = "ogrFlash_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue () { Variable = "ogrFlash_flash", Value = "NO" } } },
                        new CxvMultiMapOption () {
                            Display = "Perform at all points along reactor", DisplayResourceKey = "MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_Perform_at_all_points_along_reactor", Value = "ogrFlash_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue () { Variable = "ogrFlash_flash", Value = "YES" } } }
                    } }
            );

        /// <summary>
        /// View access to the ogrFlash_MultiMap variable.
        /// </summary>
        public object ogrFlash_MultiMap {
            get {
                // Returns the value of the whole option group, whose Variables list names the
                // single FLASH path that both options map onto.
                return GetValue (ogrFlash_MultiMap_Property);
            }
        }
    }
}
