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
        public static readonly CxvPropertyDeclaration fraExthyd_state_Property = AddOwner<object>(MMPetrofracMetaData.fraExthyd_state);
        /// <summary>
        /// There is no setter here, so a binding on this property can only read it. Any change has
        /// to go through the store behind GetValue, for example through SetValue in another part of
        /// this class.
        /// </summary>
        public object fraExthyd_state => GetValue(fraExthyd_state_Property);
        public static readonly CxvPropertyDeclaration MUV_Property = AddOwner<object>(MMPetrofracMetaData.MUV);
        public object MUV => GetValue(MUV_Property);
        public static readonly CxvPropertyDeclaration PARM_Property = AddOwner<object>(MMPetrofracMetaData.PARM);
        public object PARM => GetValue(PARM_Property);
        public static readonly CxvPropertyDeclaration fraProp_Prof_state_Property = AddOwner<object>(MMPetrofracMetaData.fraProp_Prof_state);
        public object fraProp_Prof_state => GetValue(fraProp_Prof_state_Property);
        /// <summary>
        /// Unlike most declarations in this file, this field is not readonly. The getter on the
        /// next line reads whatever declaration the field holds when it is called, not necessarily
        /// the one assigned at type initialization.
        /// </summary>
        public static CxvPropertyDeclaration EXTHYD1_Property = AddOwner<object>(MMPetrofracMetaData.EXTHYD1);
        public object EXTHYD1 => GetValue(EXTHYD1_Property);
        public static CxvPropertyDeclaration EXTHYD2_Property = AddOwner<object>(MMPetrofracMetaData.EXTHYD2);
        public object EXTHYD2 => GetValue(EXTHYD2_Property);
        /// <summary>
        /// The three GroupBoxVisible values are typed as object, like every other property here. A
        /// view that binds them to Visibility needs either a value of that type or a converter.
        /// Nothing in this file converts them.
        /// </summary>
        public static CxvPropertyDeclaration GroupBoxVisible1_Property = AddOwner<object>(MMPetrofracMetaData.GroupBoxVisible1);
        public object GroupBoxVisible1 => GetValue(GroupBoxVisible1_Property);
        public static CxvPropertyDeclaration GroupBoxVisible2_Property = AddOwner<object>(MMPetrofracMetaData.GroupBoxVisible2);
        public object GroupBoxVisible2 => GetValue(GroupBoxVisible2_Property);
        public static CxvPropertyDeclaration GroupBoxVisible3_Property = AddOwner<object>(MMPetrofracMetaData.GroupBoxVisible3);
        public object GroupBoxVisible3 => GetValue(GroupBoxVisible3_Property);
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = AddOwner<object>(MMPetrofracMetaData.advcbo2_var1);
        public object advcbo2_var1 => GetValue(advcbo2_var1_Property);
        /// <summary>
        /// This holds the item collection for the combo box whose selected value is advcbo2_var1.
        /// The two are separate store entries, so refreshing one does not refresh the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = AddOwner<object>(MMPetrofracMetaData.advcbo2_AdvCollection);
        public object advcbo2_AdvCollection => GetValue(advcbo2_AdvCollection_Property);
        /// <summary>
        /// Some entries appear in a second set that ends in 2, from ViscosityVaporToUnit2 onward.
        /// Each copy is declared against its own metadata entry, so a value written to one copy is
        /// not seen through the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscosityVaporToUnit_Property = AddOwner<object>(MMPetrofracMetaData.ViscosityVaporToUnit);
        public object ViscosityVaporToUnit => GetValue(ViscosityVaporToUnit_Property);
        public static readonly CxvPropertyDeclaration ReducedVaporUnit_Property = AddOwner<object>(MMPetrofracMetaData.ReducedVaporUnit);
        public object ReducedVaporUnit => GetValue(ReducedVaporUnit_Property);
        /// <summary>
        /// Static field initializers run in the order they appear in this file, when the type is
        /// first used. Initialization order across other parts of this partial class is not defined
        /// by the language. An initializer that depends on a declaration in another file cannot
        /// rely on it already being set.
        /// </summary>
        public static readonly CxvPropertyDeclaration TVTO_Property = AddOwner<object>(MMPetrofracMetaData.TVTO);
        public object TVTO => GetValue(TVTO_Property);
        public static readonly CxvPropertyDeclaration LMF_Property = AddOwner<object>(MMPetrofracMetaData.LMF);
        public object LMF => GetValue(LMF_Property);
        public static readonly CxvPropertyDeclaration LMFTO_Property = AddOwner<object>(MMPetrofracMetaData.LMFTO);
        public object LMFTO => GetValue(LMFTO_Property);
        public static readonly CxvPropertyDeclaration VMFFR_Property = AddOwner<object>(MMPetrofracMetaData.VMFFR);
        public object VMFFR => GetValue(VMFFR_Property);
        public static readonly CxvPropertyDeclaration VMF_Property = AddOwner<object>(MMPetrofracMetaData.VMF);
        public object VMF => GetValue(VMF_Property);
        public static readonly CxvPropertyDeclaration LVF_Property = AddOwner<object>(MMPetrofracMetaData.LVF);
        public object LVF => GetValue(LVF_Property);
        public static readonly CxvPropertyDeclaration LVFTO_Property = AddOwner<object>(MMPetrofracMetaData.LVFTO);
        public object LVFTO => GetValue(LVFTO_Property);
        public static readonly CxvPropertyDeclaration VVFFR_Property = AddOwner<object>(MMPetrofracMetaData.VVFFR);
        public object VVFFR => GetValue(VVFFR_Property);
        public static readonly CxvPropertyDeclaration VVF_Property = AddOwner<object>(MMPetrofracMetaData.VVF);
        public object VVF => GetValue(VVF_Property);
        public static readonly CxvPropertyDeclaration MWL_Property = AddOwner<object>(MMPetrofracMetaData.MWL);
        public object MWL => GetValue(MWL_Property);
        public static readonly CxvPropertyDeclaration MWLTO_Property = AddOwner<object>(MMPetrofracMetaData.MWLTO);
        public object MWLTO => GetValue(MWLTO_Property);
        public static readonly CxvPropertyDeclaration MWVFR_Property = AddOwner<object>(MMPetrofracMetaData.MWVFR);
        public object MWVFR => GetValue(MWVFR_Property);
        public static readonly CxvPropertyDeclaration MWV_Property = AddOwner<object>(MMPetrofracMetaData.MWV);
        public object MWV => GetValue(MWV_Property);
        public static readonly CxvPropertyDeclaration RHOL_Property = AddOwner<object>(MMPetrofracMetaData.RHOL);
        public object RHOL => GetValue(RHOL_Property);
        public static readonly CxvPropertyDeclaration RHOLTO_Property = AddOwner<object>(MMPetrofracMetaData.RHOLTO);
        public object RHOLTO => GetValue(RHOLTO_Property);
        public static readonly CxvPropertyDeclaration RHOVFR_Property = AddOwner<object>(MMPetrofracMetaData.RHOVFR);
        public object RHOVFR => GetValue(RHOVFR_Property);
        public static readonly CxvPropertyDeclaration RHOV_Property = AddOwner<object>(MMPetrofracMetaData.RHOV);
        public object RHOV => GetValue(RHOV_Property);
        public static readonly CxvPropertyDeclaration MUL_Property = AddOwner<object>(MMPetrofracMetaData.MUL);
        public object MUL => GetValue(MUL_Property);
        public static readonly CxvPropertyDeclaration MULTO_Property = AddOwner<object>(MMPetrofracMetaData.MULTO);
        public object MULTO => GetValue(MULTO_Property);
        public static readonly CxvPropertyDeclaration MUVFR_Property = AddOwner<object>(MMPetrofracMetaData.MUVFR);
        public object MUVFR => GetValue(MUVFR_Property);
        public static readonly CxvPropertyDeclaration STEN_Property = AddOwner<object>(MMPetrofracMetaData.STEN);
        public object STEN => GetValue(STEN_Property);
        public static readonly CxvPropertyDeclaration STENTO_Property = AddOwner<object>(MMPetrofracMetaData.STENTO);
        public object STENTO => GetValue(STENTO_Property);
        public static readonly CxvPropertyDeclaration QR_Property = AddOwner<object>(MMPetrofracMetaData.QR);
        public object QR => GetValue(QR_Property);
        public static readonly CxvPropertyDeclaration TL_Property = AddOwner<object>(MMPetrofracMetaData.TL);
        public object TL => GetValue(TL_Property);
        public static readonly CxvPropertyDeclaration EXTIDX_Property = AddOwner<object>(MMPetrofracMetaData.EXTIDX);
        public object EXTIDX => GetValue(EXTIDX_Property);
        /// <summary>
        /// This grid data is an independent entry. Updating the single per-stage values above does
        /// not update the grid unless the store is written for both.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExthyd_GridData_Property = AddOwner<object>(MMPetrofracMetaData.grdExthyd_GridData);
        public object grdExthyd_GridData => GetValue(grdExthyd_GridData_Property);
        /// <summary>
        /// The entries ending in outp are declared separately from the entries that share their
        /// base name, such as LMF and LMFoutp. Each one reads its own value.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMFoutp_Property = AddOwner<object>(MMPetrofracMetaData.LMFoutp);
        public object LMFoutp => GetValue(LMFoutp_Property);
        public static readonly CxvPropertyDeclaration VMFoutp_Property = AddOwner<object>(MMPetrofracMetaData.VMFoutp);
        public object VMFoutp => GetValue(VMFoutp_Property);
        public static readonly CxvPropertyDeclaration LVFoutp_Property = AddOwner<object>(MMPetrofracMetaData.LVFoutp);
        public object LVFoutp => GetValue(LVFoutp_Property);
        public static readonly CxvPropertyDeclaration VVFoutp_Property = AddOwner<object>(MMPetrofracMetaData.VVFoutp);
        public object VVFoutp => GetValue(VVFoutp_Property);
        public static readonly CxvPropertyDeclaration RHOLoutp_Property = AddOwner<object>(MMPetrofracMetaData.RHOLoutp);
        public object RHOLoutp => GetValue(RHOLoutp_Property);
        public static readonly CxvPropertyDeclaration RHOVoutp_Property = AddOwner<object>(MMPetrofracMetaData.RHOVoutp);
        public object RHOVoutp => GetValue(RHOVoutp_Property);
        public static readonly CxvPropertyDeclaration MULoutp_Property = AddOwner<object>(MMPetrofracMetaData.MULoutp);
        public object MULoutp => GetValue(MULoutp_Property);
        public static readonly CxvPropertyDeclaration MUVoutp_Property = AddOwner<object>(MMPetrofracMetaData.MUVoutp);
        public object MUVoutp => GetValue(MUVoutp_Property);
        public static readonly CxvPropertyDeclaration STENoutp_Property = AddOwner<object>(MMPetrofracMetaData.STENoutp);
        public object STENoutp => GetValue(STENoutp_Property);
        /// <summary>
        /// STENoutp2 and the numbered QRoutp entries each have their own metadata key. They are
        /// distinct properties, not indexed views of one value.
        /// </summary>
        public static readonly CxvPropertyDeclaration STENoutp2_Property = AddOwner<object>(MMPetrofracMetaData.STENoutp2);
        public object STENoutp2 => GetValue(STENoutp2_Property);
        public static readonly CxvPropertyDeclaration QRoutp_Property = AddOwner<object>(MMPetrofracMetaData.QRoutp);
        public object QRoutp => GetValue(QRoutp_Property);
        public static readonly CxvPropertyDeclaration QRoutp2_Property = AddOwner<object>(MMPetrofracMetaData.QRoutp2);
        public object QRoutp2 => GetValue(QRoutp2_Property);
        public static readonly CxvPropertyDeclaration QRoutp3_Property = AddOwner<object>(MMPetrofracMetaData.QRoutp3);
        public object QRoutp3 => GetValue(QRoutp3_Property);
        public static readonly CxvPropertyDeclaration QRoutp4_Property = AddOwner<object>(MMPetrofracMetaData.QRoutp4);
        public object QRoutp4 => GetValue(QRoutp4_Property);
        public static readonly CxvPropertyDeclaration TLoutp_Property = AddOwner<object>(MMPetrofracMetaData.TLoutp);
        public object TLoutp => GetValue(TLoutp_Property);
        public static readonly CxvPropertyDeclaration TVTOoutp_Property = AddOwner<object>(MMPetrofracMetaData.TVTOoutp);
        public object TVTOoutp => GetValue(TVTOoutp_Property);
        /// <summary>
        /// StageUnit is read through the same untyped getter as the result values. A view that
        /// formats stage numbers gets whatever object the store holds, including null before a
        /// value is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration StageUnit_Property = AddOwner<object>(MMPetrofracMetaData.StageUnit);
        public object StageUnit => GetValue(StageUnit_Property);
        public static readonly CxvPropertyDeclaration grdHydraulics_GridData_Property = AddOwner<object>(MMPetrofracMetaData.grdHydraulics_GridData);
        public object grdHydraulics_GridData => GetValue(grdHydraulics_GridData_Property);
        /// <summary>
        /// This field is not readonly either. If it is reassigned, the getter below follows the new
        /// declaration.
        /// </summary>
        public static CxvPropertyDeclaration MMComboBox1_Visible_Property = AddOwner<object>(MMPetrofracMetaData.MMComboBox1_Visible);
        public object MMComboBox1_Visible => GetValue(MMComboBox1_Visible_Property);
        /// <summary>
        /// grdExthyd3_GridData is read by its own key and is separate from grdExthyd_GridData
        /// above.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExthyd3_GridData_Property = AddOwner<object>(MMPetrofracMetaData.grdExthyd3_GridData);
        public object grdExthyd3_GridData => GetValue(grdExthyd3_GridData_Property);
        public static readonly CxvPropertyDeclaration ViscosityVaporToUnit2_Property = AddOwner<object>(MMPetrofracMetaData.ViscosityVaporToUnit2);
        public object ViscosityVaporToUnit2 => GetValue(ViscosityVaporToUnit2_Property);
        public static readonly CxvPropertyDeclaration ReducedVaporUnit2_Property = AddOwner<object>(MMPetrofracMetaData.ReducedVaporUnit2);
        public object ReducedVaporUnit2 => GetValue(ReducedVaporUnit2_Property);
        public static readonly CxvPropertyDeclaration TVTO2_Property = AddOwner<object>(MMPetrofracMetaData.TVTO2);
        public object TVTO2 => GetValue(TVTO2_Property);
        public static readonly CxvPropertyDeclaration LMF2_Property = AddOwner<object>(MMPetrofracMetaData.LMF2);
        public object LMF2 => GetValue(LMF2_Property);
        public static readonly CxvPropertyDeclaration LMFTO2_Property = AddOwner<object>(MMPetrofracMetaData.LMFTO2);
        public object LMFTO2 => GetValue(LMFTO2_Property);
        public static readonly CxvPropertyDeclaration VMFFR2_Property = AddOwner<object>(MMPetrofracMetaData.VMFFR2);
        public object VMFFR2 => GetValue(VMFFR2_Property);
        public static readonly CxvPropertyDeclaration VMF2_Property = AddOwner<object>(MMPetrofracMetaData.VMF2);
        public object VMF2 => GetValue(VMF2_Property);
        public static readonly CxvPropertyDeclaration LVF2_Property = AddOwner<object>(MMPetrofracMetaData.LVF2);
        public object LVF2 => GetValue(LVF2_Property);
        public static readonly CxvPropertyDeclaration LVFTO2_Property = AddOwner<object>(MMPetrofracMetaData.LVFTO2);
        public object LVFTO2 => GetValue(LVFTO2_Property);
        public static readonly CxvPropertyDeclaration VVFFR2_Property = AddOwner<object>(MMPetrofracMetaData.VVFFR2);
        public object VVFFR2 => GetValue(VVFFR2_Property);
        public static readonly CxvPropertyDeclaration VVF2_Property = AddOwner<object>(MMPetrofracMetaData.VVF2);
        public object VVF2 => GetValue(VVF2_Property);
        public static readonly CxvPropertyDeclaration MWL2_Property = AddOwner<object>(MMPetrofracMetaData.MWL2);
        public object MWL2 => GetValue(MWL2_Property);
        public static readonly CxvPropertyDeclaration MWLTO2_Property = AddOwner<object>(MMPetrofracMetaData.MWLTO2);
        public object MWLTO2 => GetValue(MWLTO2_Property);
        public static readonly CxvPropertyDeclaration MWVFR2_Property = AddOwner<object>(MMPetrofracMetaData.MWVFR2);
        public object MWVFR2 => GetValue(MWVFR2_Property);
        public static readonly CxvPropertyDeclaration MWV2_Property = AddOwner<object>(MMPetrofracMetaData.MWV2);
        public object MWV2 => GetValue(MWV2_Property);
        public static readonly CxvPropertyDeclaration RHOL2_Property = AddOwner<object>(MMPetrofracMetaData.RHOL2);
        public object RHOL2 => GetValue(RHOL2_Property);
        public static readonly CxvPropertyDeclaration RHOLTO2_Property = AddOwner<object>(MMPetrofracMetaData.RHOLTO2);
        public object RHOLTO2 => GetValue(RHOLTO2_Property);
        public static readonly CxvPropertyDeclaration RHOVFR2_Property = AddOwner<object>(MMPetrofracMetaData.RHOVFR2);
        public object RHOVFR2 => GetValue(RHOVFR2_Property);
        public static readonly CxvPropertyDeclaration RHOV2_Property = AddOwner<object>(MMPetrofracMetaData.RHOV2);
        public object RHOV2 => GetValue(RHOV2_Property);
        public static readonly CxvPropertyDeclaration MUL2_Property = AddOwner<object>(MMPetrofracMetaData.MUL2);
        public object MUL2 => GetValue(MUL2_Property);
        public static readonly CxvPropertyDeclaration MULTO2_Property = AddOwner<object>(MMPetrofracMetaData.MULTO2);
        public object MULTO2 => GetValue(MULTO2_Property);
        public static readonly CxvPropertyDeclaration MUVFR2_Property = AddOwner<object>(MMPetrofracMetaData.MUVFR2);
        public object MUVFR2 => GetValue(MUVFR2_Property);
        public static readonly CxvPropertyDeclaration STEN2_Property = AddOwner<object>(MMPetrofracMetaData.STEN2);
        public object STEN2 => GetValue(STEN2_Property);
        public static readonly CxvPropertyDeclaration STENTO2_Property = AddOwner<object>(MMPetrofracMetaData.STENTO2);
        public object STENTO2 => GetValue(STENTO2_Property);
        public static readonly CxvPropertyDeclaration QR2_Property = AddOwner<object>(MMPetrofracMetaData.QR2);
        public object QR2 => GetValue(QR2_Property);
        public static readonly CxvPropertyDeclaration TL2_Property = AddOwner<object>(MMPetrofracMetaData.TL2);
        public object TL2 => GetValue(TL2_Property);
        /// <summary>
        /// The frame state entries fraExthyd_state, fraExthyd3_state, fraProp_Prof_state and
        /// fraHydraulics_state are independent store values. Showing or hiding one frame through
        /// its state does not change the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraExthyd3_state_Property = AddOwner<object>(MMPetrofracMetaData.fraExthyd3_state);
        public object fraExthyd3_state => GetValue(fraExthyd3_state_Property);
        /// <summary>
        /// This is the last declaration in this file. Because static initializers run top to
        /// bottom, it is assigned after all the entries above it.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraHydraulics_state_Property = AddOwner<object>(MMPetrofracMetaData.fraHydraulics_state);
        public object fraHydraulics_state => GetValue(fraHydraulics_state_Property);
        #endregion
    }
}
