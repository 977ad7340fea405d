/*
 * Exposes a tab page's values to bindings as read-only object properties, each forwarding to
 * GetValue on the MMTabPageViewModel base with the key of the same name plus _Property. Nothing is
 * cached or computed here. Every read asks the base store again, so a binding sees whatever is
 * held under that key at that moment. The getters take no arguments, so they can be read in any
 * order.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_Profil_Hydrau_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>
        /// Each declaration below registers this view model as an owner of a property defined once
        /// in MMPetrofracMetaData. The getter next to it reads that property's current value from
        /// the base class store. Declarations and getters come in pairs, so add or remove them
        /// together. A getter left without its declaration reads a field that was never assigned.
        /// </summary>
        /// <summary>
        /// There is no setter here, so a binding on this property can only read it. Any change has
        /// to go through the store behind GetValue, for example through SetValue in another part of
        /// this class.
        /// </summary>
        public object fraExthyd_state => GetValue(fraExthyd_state_Property);
        /// <summary>
        /// Typed object, so the getter hands on whatever the store holds without conversion; a
        /// consumer that needs a number or text has to convert it itself.
        /// </summary>
        public object MUV => GetValue(MUV_Property);
        public object PARM => GetValue(PARM_Property);
        public object fraProp_Prof_state => GetValue(fraProp_Prof_state_Property);
        public object EXTHYD1 => GetValue(EXTHYD1_Property);
        public object EXTHYD2 => GetValue(EXTHYD2_Property);
        /// <summary>
        /// The GroupBoxVisible getters, like MMComboBox1_Visible below, return object rather than
        /// bool or Visibility, so a binding on a Visibility target depends on the type actually
        /// stored under each key.
        /// </summary>
        public object GroupBoxVisible1 => GetValue(GroupBoxVisible1_Property);
        public object GroupBoxVisible2 => GetValue(GroupBoxVisible2_Property);
        public object GroupBoxVisible3 => GetValue(GroupBoxVisible3_Property);
        /// <summary>
        /// advcbo2_var1 and advcbo2_AdvCollection read separate keys, and nothing in these getters
        /// relates one value to the other.
        /// </summary>
        public object advcbo2_var1 => GetValue(advcbo2_var1_Property);
        public object advcbo2_AdvCollection => GetValue(advcbo2_AdvCollection_Property);
        /// <summary>
        /// From here to TL the getters form one block; the block from ViscosityVaporToUnit2 to TL2
        /// repeats the same names with a 2 suffix. Nothing links a getter to its twin, so check
        /// both when renaming or removing one.
        /// </summary>
        public object ViscosityVaporToUnit => GetValue(ViscosityVaporToUnit_Property);
        public object ReducedVaporUnit => GetValue(ReducedVaporUnit_Property);
        public object TVTO => GetValue(TVTO_Property);
        public object LMF => GetValue(LMF_Property);
        public object LMFTO => GetValue(LMFTO_Property);
        public object VMFFR => GetValue(VMFFR_Property);
        public object VMF => GetValue(VMF_Property);
        public object LVF => GetValue(LVF_Property);
        public object LVFTO => GetValue(LVFTO_Property);
        public object VVFFR => GetValue(VVFFR_Property);
        public object VVF => GetValue(VVF_Property);
        public object MWL => GetValue(MWL_Property);
        public object MWLTO => GetValue(MWLTO_Property);
        public object MWVFR => GetValue(MWVFR_Property);
        public object MWV => GetValue(MWV_Property);
        public object RHOL => GetValue(RHOL_Property);
        public object RHOLTO => GetValue(RHOLTO_Property);
        public object RHOVFR => GetValue(RHOVFR_Property);
        public object RHOV => GetValue(RHOV_Property);
        public object MUL => GetValue(MUL_Property);
        public object MULTO => GetValue(MULTO_Property);
        public object MUVFR => GetValue(MUVFR_Property);
        public object STEN => GetValue(STEN_Property);
        public object STENTO => GetValue(STENTO_Property);
        public object QR => GetValue(QR_Property);
        public object TL => GetValue(TL_Property);
        public object EXTIDX => GetValue(EXTIDX_Property);
        /// <summary>
        /// grdExthyd_GridData, grdHydraulics_GridData and grdExthyd3_GridData read three distinct
        /// keys, so each grid gets its own stored object.
        /// </summary>
        public object grdExthyd_GridData => GetValue(grdExthyd_GridData_Property);
        /// <summary>
        /// Each name ending in outp reads a key apart from the one of the same stem, so LMFoutp and
        /// LMF can hold different values.
        /// </summary>
        public object LMFoutp => GetValue(LMFoutp_Property);
        public object VMFoutp => GetValue(VMFoutp_Property);
        public object LVFoutp => GetValue(LVFoutp_Property);
        public object VVFoutp => GetValue(VVFoutp_Property);
        public object RHOLoutp => GetValue(RHOLoutp_Property);
        public object RHOVoutp => GetValue(RHOVoutp_Property);
        public object MULoutp => GetValue(MULoutp_Property);
        public object MUVoutp => GetValue(MUVoutp_Property);
        public object STENoutp => GetValue(STENoutp_Property);
        /// <summary>
        /// STENoutp2 and QRoutp2 to QRoutp4 are extra keys beside STENoutp and QRoutp, not members
        /// of the suffixed block that starts at ViscosityVaporToUnit2.
        /// </summary>
        public object STENoutp2 => GetValue(STENoutp2_Property);
        public object QRoutp => GetValue(QRoutp_Property);
        public object QRoutp2 => GetValue(QRoutp2_Property);
        public object QRoutp3 => GetValue(QRoutp3_Property);
        public object QRoutp4 => GetValue(QRoutp4_Property);
        public object TLoutp => GetValue(TLoutp_Property);
        public object TVTOoutp => GetValue(TVTOoutp_Property);
        /// <summary>
        /// StageUnit has no 2 variant, unlike ViscosityVaporToUnit and ReducedVaporUnit, which do.
        /// </summary>
        public object StageUnit => GetValue(StageUnit_Property);
        public object grdHydraulics_GridData => GetValue(grdHydraulics_GridData_Property);
        public object MMComboBox1_Visible => GetValue(MMComboBox1_Visible_Property);
        public object grdExthyd3_GridData => GetValue(grdExthyd3_GridData_Property);
        public object ViscosityVaporToUnit2 => GetValue(ViscosityVaporToUnit2_Property);
        public object ReducedVaporUnit2 => GetValue(ReducedVaporUnit2_Property);
        public object TVTO2 => GetValue(TVTO2_Property);
        public object LMF2 => GetValue(LMF2_Property);
        public object LMFTO2 => GetValue(LMFTO2_Property);
        public object VMFFR2 => GetValue(VMFFR2_Property);
        public object VMF2 => GetValue(VMF2_Property);
        public object LVF2 => GetValue(LVF2_Property);
        public object LVFTO2 => GetValue(LVFTO2_Property);
        public object VVFFR2 => GetValue(VVFFR2_Property);
        public object VVF2 => GetValue(VVF2_Property);
        public object MWL2 => GetValue(MWL2_Property);
        public object MWLTO2 => GetValue(MWLTO2_Property);
        public object MWVFR2 => GetValue(MWVFR2_Property);
        public object MWV2 => GetValue(MWV2_Property);
        public object RHOL2 => GetValue(RHOL2_Property);
        public object RHOLTO2 => GetValue(RHOLTO2_Property);
        public object RHOVFR2 => GetValue(RHOVFR2_Property);
        public object RHOV2 => GetValue(RHOV2_Property);
        public object MUL2 => GetValue(MUL2_Property);
        public object MULTO2 => GetValue(MULTO2_Property);
        public object MUVFR2 => GetValue(MUVFR2_Property);
        public object STEN2 => GetValue(STEN2_Property);
        public object STENTO2 => GetValue(STENTO2_Property);
        public object QR2 => GetValue(QR2_Property);
        /// <summary>
        /// TL2 closes the suffixed block; it has no outp getters, unlike the first block.
        /// </summary>
        public object TL2 => GetValue(TL2_Property);
        /// <summary>
        /// Like fraExthyd_state and fraProp_Prof_state, these two getters check nothing, so null or
        /// a value of any type reaches the binding as GetValue returns it.
        /// </summary>
        public object fraExthyd3_state => GetValue(fraExthyd3_state_Property);
        public object fraHydraulics_state => GetValue(fraHydraulics_state_Property);
        #endregion
    }
}
