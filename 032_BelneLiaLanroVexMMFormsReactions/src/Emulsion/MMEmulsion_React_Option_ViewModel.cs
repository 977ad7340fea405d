/*
 * Exposes three read-only values for the emulsion reaction options tab. Each value is registered
 * once as a static declaration bound to a data path under @main.Input, and its property reads it
 * back through GetValue. The class keeps no instance fields of its own, so every value comes from
 * the base view model's lookup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    public class MMEmulsion_React_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Turns the text stored at OGELEF into a check state, with "YES" as true and "NO" as
        /// false. The declaration is static, so one registration serves every instance.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkGelEff_var1_Property = CxvPropertyDeclaration.Register(nameof(chkGelEff_var1), typeof(MMEmulsion_React_Option_ViewModel),
                                                                                                                 new CxvBooleanProperty()
                                                                                                                 {
                                                                                                                     DataPath = @"@main.Input.OGELEF",
                                                                                                                     TrueValue = "YES",
                                                                                                                     FalseValue = "NO"
                                                                                                                 });
        /// <summary>
        /// There is no setter, and the value is fetched through GetValue on each read rather than
        /// cached in this class.
        /// </summary>
        public object chkGelEff_var1
        {
            get { return GetValue(chkGelEff_var1_Property); }
        }
        /// <summary>
        /// Binds FLASH_MAXIT as a plain variable property, without the YES/NO text mapping used
        /// above.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register(nameof(spnMaxit_display), typeof(MMEmulsion_React_Option_ViewModel),
                                                                                          new CxvVariableProperty()
                                                                                          {
                                                                                              DataPath=@"@main.Input.FLASH_MAXIT"
                                                                                          });
        /// <summary>
        /// Typed as object, so the binding gets whatever GetValue returns with no conversion here.
        /// </summary>
        public object spnMaxit_display
        {
            get { return GetValue(spnMaxit_display_Property); }
        }
        /// <summary>
        /// Binds FLASH_TOL the same way. Because the name comes from nameof, renaming the property
        /// also renames its registration.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTol_display_Property = CxvPropertyDeclaration.Register(nameof(lbtuTol_display), typeof(MMEmulsion_React_Option_ViewModel),
                                                                                          new CxvVariableProperty()
                                                                                          {
                                                                                              DataPath=@"@main.Input.FLASH_TOL"
                                                                                          });
        /// <summary>
        /// Like the other getters, this is read-only and goes through the shared declaration on
        /// every access.
        /// </summary>
        public object lbtuTol_display
        {
            get { return GetValue(lbtuTol_display_Property); }
        }
    }
}
