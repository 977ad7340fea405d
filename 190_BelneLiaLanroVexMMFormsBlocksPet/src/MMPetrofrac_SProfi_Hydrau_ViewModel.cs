/*
 * Exposes a tab page's values as read-only object properties, each backed by a static
 * CxvPropertyDeclaration handed to the inherited GetValue. The class is partial and derives from
 * MMTabPageViewModel, and adds no instance state or logic of its own. Every getter passes the
 * declaration named after it plus "_Property", so the static fields are the only link between a
 * property and its stored value. The properties form families: frame states, visibility flags, a
 * combo box's value and collection, three grids, and two parallel sets of 26 values
 * (ViscosityVaporToUnit through TL, and the same names ending in 2).
 */
using System.Windows;
using System.Linq.Expressions;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class  MMPetrofrac_SProfi_Hydrau_ViewModel : MMTabPageViewModel
    {
        #region ctor

        /// <summary>
        /// Does no setup of its own, so a new instance starts with whatever state the parameterless
        /// MMTabPageViewModel constructor, which runs first, gives it.
        /// </summary>
        public MMPetrofrac_SProfi_Hydrau_ViewModel()
        {
        }

        #endregion

        #region static

        /// <summary>
        /// Being static, each declaration is one object shared by every instance; the instances
        /// differ only in what GetValue returns for it. A static readonly field can be assigned
        /// only during this type's static initialization, so its declaration stays fixed after the
        /// type is initialized.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraExthyd_state_Property;
        /// <summary>
        /// Second of the four frame-state declarations, alongside fraExthyd_state_Property,
        /// fraExthyd3_state_Property and fraHydraulics_state_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProp_Prof_state_Property;
        /// <summary>
        /// Unlike most of its neighbours this field is not readonly, and being public any code can
        /// replace it at any time. EXTHYD1 reads the field on every call, so a replacement changes
        /// what every instance's getter returns from then on.
        /// </summary>
        public static CxvPropertyDeclaration EXTHYD1_Property;
        public static CxvPropertyDeclaration EXTHYD2_Property;
        /// <summary>
        /// The three GroupBoxVisible declarations are also writable static fields, so the same rule
        /// applies: replacing one retargets that getter for all instances at once.
        /// </summary>
        public static CxvPropertyDeclaration GroupBoxVisible1_Property;
        public static CxvPropertyDeclaration GroupBoxVisible2_Property;
        public static CxvPropertyDeclaration GroupBoxVisible3_Property;
        /// <summary>
        /// The advcbo2 pair holds two separate declarations, one behind the combo box's current
        /// value and one behind its collection. Nothing in this class ties the two together.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property;
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property;
        /// <summary>
        /// Start of the first 26-member set, ViscosityVaporToUnit through TL. The fields from
        /// ViscosityVaporToUnit2 to TL2 repeat these names one for one with a trailing 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscosityVaporToUnit_Property;
        public static readonly CxvPropertyDeclaration ReducedVaporUnit_Property;
        /// <summary>
        /// TVTO has its own entry here and a separate TVTOoutp declaration further down, so the two
        /// are read through different declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration TVTO_Property;
        public static readonly CxvPropertyDeclaration LMF_Property;
        public static readonly CxvPropertyDeclaration LMFTO_Property;
        public static readonly CxvPropertyDeclaration VMFFR_Property;
        public static readonly CxvPropertyDeclaration VMF_Property;
        public static readonly CxvPropertyDeclaration LVF_Property;
        public static readonly CxvPropertyDeclaration LVFTO_Property;
        public static readonly CxvPropertyDeclaration VVFFR_Property;
        public static readonly CxvPropertyDeclaration VVF_Property;
        public static readonly CxvPropertyDeclaration MWL_Property;
        public static readonly CxvPropertyDeclaration MWLTO_Property;
        public static readonly CxvPropertyDeclaration MWVFR_Property;
        public static readonly CxvPropertyDeclaration MWV_Property;
        public static readonly CxvPropertyDeclaration RHOL_Property;
        public static readonly CxvPropertyDeclaration RHOLTO_Property;
        public static readonly CxvPropertyDeclaration RHOVFR_Property;
        public static readonly CxvPropertyDeclaration RHOV_Property;
        public static readonly CxvPropertyDeclaration MUL_Property;
        public static readonly CxvPropertyDeclaration MULTO_Property;
        public static readonly CxvPropertyDeclaration MUVFR_Property;
        public static readonly CxvPropertyDeclaration STEN_Property;
        public static readonly CxvPropertyDeclaration STENTO_Property;
        public static readonly CxvPropertyDeclaration QR_Property;
        public static readonly CxvPropertyDeclaration TL_Property;
        /// <summary>
        /// EXTIDX sits outside both 26-member sets and has no counterpart ending in 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXTIDX_Property;
        /// <summary>
        /// First of three grid declarations, with grdHydraulics_GridData_Property and
        /// grdExthyd3_GridData_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExthyd_GridData_Property;
        /// <summary>
        /// The outp declarations are separate from LMF, VMF and the other input-side names they
        /// resemble. Reading LMFoutp never goes through LMF_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMFoutp_Property;
        public static readonly CxvPropertyDeclaration VMFoutp_Property;
        public static readonly CxvPropertyDeclaration LVFoutp_Property;
        public static readonly CxvPropertyDeclaration VVFoutp_Property;
        public static readonly CxvPropertyDeclaration RHOLoutp_Property;
        public static readonly CxvPropertyDeclaration RHOVoutp_Property;
        public static readonly CxvPropertyDeclaration MULoutp_Property;
        public static readonly CxvPropertyDeclaration MUVoutp_Property;
        public static readonly CxvPropertyDeclaration STENoutp_Property;
        /// <summary>
        /// STENoutp2 and QRoutp2 to QRoutp4 are further outp entries in this group. Their digits do
        /// not pair them with the second 26-member set, which has no outp fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration STENoutp2_Property;
        public static readonly CxvPropertyDeclaration QRoutp_Property;
        public static readonly CxvPropertyDeclaration QRoutp2_Property;
        public static readonly CxvPropertyDeclaration QRoutp3_Property;
        public static readonly CxvPropertyDeclaration QRoutp4_Property;
        public static readonly CxvPropertyDeclaration TLoutp_Property;
        public static readonly CxvPropertyDeclaration TVTOoutp_Property;
        /// <summary>
        /// StageUnit has a single declaration shared by all instances and no numbered counterpart.
        /// </summary>
        public static readonly CxvPropertyDeclaration StageUnit_Property;
        public static readonly CxvPropertyDeclaration grdHydraulics_GridData_Property;
        /// <summary>
        /// MMComboBox1_Visible_Property is the last writable static field. Like EXTHYD1/2 and the
        /// GroupBoxVisible ones, replacing it retargets the matching getter for all instances.
        /// </summary>
        public static CxvPropertyDeclaration MMComboBox1_Visible_Property;
        public static readonly CxvPropertyDeclaration grdExthyd3_GridData_Property;
        /// <summary>
        /// Second 26-member set, in the same order as the first. Code that handles one set by name
        /// must handle the "2" names separately, since no indexer or mapping links the two.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscosityVaporToUnit2_Property;
        public static readonly CxvPropertyDeclaration ReducedVaporUnit2_Property;
        public static readonly CxvPropertyDeclaration TVTO2_Property;
        public static readonly CxvPropertyDeclaration LMF2_Property;
        public static readonly CxvPropertyDeclaration LMFTO2_Property;
        public static readonly CxvPropertyDeclaration VMFFR2_Property;
        public static readonly CxvPropertyDeclaration VMF2_Property;
        public static readonly CxvPropertyDeclaration LVF2_Property;
        public static readonly CxvPropertyDeclaration LVFTO2_Property;
        public static readonly CxvPropertyDeclaration VVFFR2_Property;
        public static readonly CxvPropertyDeclaration VVF2_Property;
        public static readonly CxvPropertyDeclaration MWL2_Property;
        public static readonly CxvPropertyDeclaration MWLTO2_Property;
        public static readonly CxvPropertyDeclaration MWVFR2_Property;
        public static readonly CxvPropertyDeclaration MWV2_Property;
        public static readonly CxvPropertyDeclaration RHOL2_Property;
        public static readonly CxvPropertyDeclaration RHOLTO2_Property;
        public static readonly CxvPropertyDeclaration RHOVFR2_Property;
        public static readonly CxvPropertyDeclaration RHOV2_Property;
        public static readonly CxvPropertyDeclaration MUL2_Property;
        public static readonly CxvPropertyDeclaration MULTO2_Property;
        public static readonly CxvPropertyDeclaration MUVFR2_Property;
        public static readonly CxvPropertyDeclaration STEN2_Property;
        public static readonly CxvPropertyDeclaration STENTO2_Property;
        public static readonly CxvPropertyDeclaration QR2_Property;
        public static readonly CxvPropertyDeclaration TL2_Property;
        /// <summary>
        /// The frame-state declarations grouped here, with fraHydraulics_state_Property below,
        /// complete the four fra..._state entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraExthyd3_state_Property;
        public static readonly CxvPropertyDeclaration fraHydraulics_state_Property;

        #endregion

        #region Property

        /// <summary>
        /// Every property in this region has this shape: a getter with no setter that returns
        /// GetValue for the matching declaration, typed as object. Callers must cast the result,
        /// and an explicit cast to the wrong type throws InvalidCastException at run time. The
        /// class gives no way to write any of these values itself.
        /// </summary>
        public object fraExthyd_state
        {
            get
            {
                return  GetValue(fraExthyd_state_Property);
            }
        }

        /// <summary>
        /// Reads fraProp_Prof_state_Property at call time. Since that field is readonly, this
        /// getter always targets the same declaration once the type is initialized.
        /// </summary>
        public object fraProp_Prof_state
        {
            get
            {
                return  GetValue(fraProp_Prof_state_Property);
            }
        }

        /// <summary>
        /// Reads the writable EXTHYD1_Property field on each call rather than caching it, so a
        /// replaced declaration takes effect on the next read.
        /// </summary>
        public object EXTHYD1
        {
            get
            {
                return  GetValue(EXTHYD1_Property);
            }
        }

        /// <summary>
        /// Same as EXTHYD1, but through its own writable field EXTHYD2_Property. The two can be
        /// retargeted independently.
        /// </summary>
        public object EXTHYD2
        {
            get
            {
                return  GetValue(EXTHYD2_Property);
            }
        }

        /// <summary>
        /// The GroupBoxVisible getters also return object, not bool, so a binding or caller that
        /// needs a Boolean must convert the value itself.
        /// </summary>
        public object GroupBoxVisible1
        {
            get
            {
                return  GetValue(GroupBoxVisible1_Property);
            }
        }

        public object GroupBoxVisible2
        {
            get
            {
                return  GetValue(GroupBoxVisible2_Property);
            }
        }

        public object GroupBoxVisible3
        {
            get
            {
                return  GetValue(GroupBoxVisible3_Property);
            }
        }

        /// <summary>
        /// Returns the combo box value; its item list comes from advcbo2_AdvCollection below
        /// through a separate declaration.
        /// </summary>
        public object advcbo2_var1
        {
            get
            {
                return  GetValue(advcbo2_var1_Property);
            }
        }

        public object advcbo2_AdvCollection
        {
            get
            {
                return  GetValue(advcbo2_AdvCollection_Property);
            }
        }

        /// <summary>
        /// First getter of the first 26-member set. Its partner ViscosityVaporToUnit2 reads a
        /// different declaration, so the two can hold different values on the same instance.
        /// </summary>
        public object ViscosityVaporToUnit
        {
            get
            {
                return  GetValue(ViscosityVaporToUnit_Property);
            }
        }

        public object ReducedVaporUnit
        {
            get
            {
                return  GetValue(ReducedVaporUnit_Property);
            }
        }

        /// <summary>
        /// Not linked to TVTOoutp: each reads its own declaration, so changing one leaves the other
        /// as it was.
        /// </summary>
        public object TVTO
        {
            get
            {
                return  GetValue(TVTO_Property);
            }
        }

        /// <summary>
        /// LMF, LMFTO and LMFoutp read three distinct declarations, and LMF2 and LMFTO2 two more.
        /// No getter derives its value from another.
        /// </summary>
        public object LMF
        {
            get
            {
                return  GetValue(LMF_Property);
            }
        }

        public object LMFTO
        {
            get
            {
                return  GetValue(LMFTO_Property);
            }
        }

        public object VMFFR
        {
            get
            {
                return  GetValue(VMFFR_Property);
            }
        }

        public object VMF
        {
            get
            {
                return  GetValue(VMF_Property);
            }
        }

        public object LVF
        {
            get
            {
                return  GetValue(LVF_Property);
            }
        }

        public object LVFTO
        {
            get
            {
                return  GetValue(LVFTO_Property);
            }
        }

        public object VVFFR
        {
            get
            {
                return  GetValue(VVFFR_Property);
            }
        }

        public object VVF
        {
            get
            {
                return  GetValue(VVF_Property);
            }
        }

        public object MWL
        {
            get
            {
                return  GetValue(MWL_Property);
            }
        }

        public object MWLTO
        {
            get
            {
                return  GetValue(MWLTO_Property);
            }
        }

        public object MWVFR
        {
            get
            {
                return  GetValue(MWVFR_Property);
            }
        }

        public object MWV
        {
            get
            {
                return  GetValue(MWV_Property);
            }
        }

        public object RHOL
        {
            get
            {
                return  GetValue(RHOL_Property);
            }
        }

        public object RHOLTO
        {
            get
            {
                return  GetValue(RHOLTO_Property);
            }
        }

        public object RHOVFR
        {
            get
            {
                return  GetValue(RHOVFR_Property);
            }
        }

        public object RHOV
        {
            get
            {
                return  GetValue(RHOV_Property);
            }
        }

        public object MUL
        {
            get
            {
                return  GetValue(MUL_Property);
            }
        }

        public object MULTO
        {
            get
            {
                return  GetValue(MULTO_Property);
            }
        }

        public object MUVFR
        {
            get
            {
                return  GetValue(MUVFR_Property);
            }
        }

        public object STEN
        {
            get
            {
                return  GetValue(STEN_Property);
            }
        }

        public object STENTO
        {
            get
            {
                return  GetValue(STENTO_Property);
            }
        }

        /// <summary>
        /// QR here is separate from QR2 and from the four QRoutp getters; each of the six reads its
        /// own declaration.
        /// </summary>
        public object QR
        {
            get
            {
                return  GetValue(QR_Property);
            }
        }

        public object TL
        {
            get
            {
                return  GetValue(TL_Property);
            }
        }

        /// <summary>
        /// Returns EXTIDX as object. Any code that uses it as a number must convert it first,
        /// because the getter does no conversion.
        /// </summary>
        public object EXTIDX
        {
            get
            {
                return  GetValue(EXTIDX_Property);
            }
        }

        /// <summary>
        /// Grid data is returned as object like every other property here. Its shape is whatever
        /// GetValue yields for grdExthyd_GridData_Property.
        /// </summary>
        public object grdExthyd_GridData
        {
            get
            {
                return  GetValue(grdExthyd_GridData_Property);
            }
        }

        /// <summary>
        /// First of the outp getters. These read only the outp declarations, never the input-side
        /// fields with similar names.
        /// </summary>
        public object LMFoutp
        {
            get
            {
                return  GetValue(LMFoutp_Property);
            }
        }

        public object VMFoutp
        {
            get
            {
                return  GetValue(VMFoutp_Property);
            }
        }

        public object LVFoutp
        {
            get
            {
                return  GetValue(LVFoutp_Property);
            }
        }

        public object VVFoutp
        {
            get
            {
                return  GetValue(VVFoutp_Property);
            }
        }

        public object RHOLoutp
        {
            get
            {
                return  GetValue(RHOLoutp_Property);
            }
        }

        public object RHOVoutp
        {
            get
            {
                return  GetValue(RHOVoutp_Property);
            }
        }

        public object MULoutp
        {
            get
            {
                return  GetValue(MULoutp_Property);
            }
        }

        public object MUVoutp
        {
            get
            {
                return  GetValue(MUVoutp_Property);
            }
        }

        public object STENoutp
        {
            get
            {
                return  GetValue(STENoutp_Property);
            }
        }

        /// <summary>
        /// A separate value from STENoutp, held under STENoutp2_Property.
        /// </summary>
        public object STENoutp2
        {
            get
            {
                return  GetValue(STENoutp2_Property);
            }
        }

        public object QRoutp
        {
            get
            {
                return  GetValue(QRoutp_Property);
            }
        }

        /// <summary>
        /// QRoutp2 to QRoutp4 are three more distinct reads alongside QRoutp. The digits pick
        /// different declarations, not positions in a collection.
        /// </summary>
        public object QRoutp2
        {
            get
            {
                return  GetValue(QRoutp2_Property);
            }
        }

        public object QRoutp3
        {
            get
            {
                return  GetValue(QRoutp3_Property);
            }
        }

        public object QRoutp4
        {
            get
            {
                return  GetValue(QRoutp4_Property);
            }
        }

        public object TLoutp
        {
            get
            {
                return  GetValue(TLoutp_Property);
            }
        }

        public object TVTOoutp
        {
            get
            {
                return  GetValue(TVTOoutp_Property);
            }
        }

        /// <summary>
        /// A single value shared by name only. Nothing in this class links it to the first or
        /// second 26-member set.
        /// </summary>
        public object StageUnit
        {
            get
            {
                return  GetValue(StageUnit_Property);
            }
        }

        /// <summary>
        /// Second grid getter, separate from grdExthyd_GridData and grdExthyd3_GridData.
        /// </summary>
        public object grdHydraulics_GridData
        {
            get
            {
                return  GetValue(grdHydraulics_GridData_Property);
            }
        }

        /// <summary>
        /// Reads the writable MMComboBox1_Visible_Property on each call, so replacing that static
        /// field changes this getter's target for every instance.
        /// </summary>
        public object MMComboBox1_Visible
        {
            get
            {
                return  GetValue(MMComboBox1_Visible_Property);
            }
        }

        /// <summary>
        /// Third grid getter; its declaration sits just before the second 26-member set.
        /// </summary>
        public object grdExthyd3_GridData
        {
            get
            {
                return  GetValue(grdExthyd3_GridData_Property);
            }
        }

        /// <summary>
        /// First getter of the second set, reading ViscosityVaporToUnit2_Property. It mirrors
        /// ViscosityVaporToUnit but shares no storage with it.
        /// </summary>
        public object ViscosityVaporToUnit2
        {
            get
            {
                return  GetValue(ViscosityVaporToUnit2_Property);
            }
        }

        public object ReducedVaporUnit2
        {
            get
            {
                return  GetValue(ReducedVaporUnit2_Property);
            }
        }

        /// <summary>
        /// Pairs by name with TVTO. There is no TVTO2outp, so the second set has no output-side
        /// counterpart to TVTOoutp.
        /// </summary>
        public object TVTO2
        {
            get
            {
                return  GetValue(TVTO2_Property);
            }
        }

        public object LMF2
        {
            get
            {
                return  GetValue(LMF2_Property);
            }
        }

        public object LMFTO2
        {
            get
            {
                return  GetValue(LMFTO2_Property);
            }
        }

        public object VMFFR2
        {
            get
            {
                return  GetValue(VMFFR2_Property);
            }
        }

        public object VMF2
        {
            get
            {
                return  GetValue(VMF2_Property);
            }
        }

        public object LVF2
        {
            get
            {
                return  GetValue(LVF2_Property);
            }
        }

        public object LVFTO2
        {
            get
            {
                return  GetValue(LVFTO2_Property);
            }
        }

        public object VVFFR2
        {
            get
            {
                return  GetValue(VVFFR2_Property);
            }
        }

        public object VVF2
        {
            get
            {
                return  GetValue(VVF2_Property);
            }
        }

        public object MWL2
        {
            get
            {
                return  GetValue(MWL2_Property);
            }
        }

        public object MWLTO2
        {
            get
            {
                return  GetValue(MWLTO2_Property);
            }
        }

        public object MWVFR2
        {
            get
            {
                return  GetValue(MWVFR2_Property);
            }
        }

        public object MWV2
        {
            get
            {
                return  GetValue(MWV2_Property);
            }
        }

        public object RHOL2
        {
            get
            {
                return  GetValue(RHOL2_Property);
            }
        }

        public object RHOLTO2
        {
            get
            {
                return  GetValue(RHOLTO2_Property);
            }
        }

        public object RHOVFR2
        {
            get
            {
                return  GetValue(RHOVFR2_Property);
            }
        }

        public object RHOV2
        {
            get
            {
                return  GetValue(RHOV2_Property);
            }
        }

        public object MUL2
        {
            get
            {
                return  GetValue(MUL2_Property);
            }
        }

        public object MULTO2
        {
            get
            {
                return  GetValue(MULTO2_Property);
            }
        }

        public object MUVFR2
        {
            get
            {
                return  GetValue(MUVFR2_Property);
            }
        }

        public object STEN2
        {
            get
            {
                return  GetValue(STEN2_Property);
            }
        }

        public object STENTO2
        {
            get
            {
                return  GetValue(STENTO2_Property);
            }
        }

        /// <summary>
        /// QR2 is the second set's only QR entry. The QRoutp getters all belong with the first
        /// set's names.
        /// </summary>
        public object QR2
        {
            get
            {
                return  GetValue(QR2_Property);
            }
        }

        /// <summary>
        /// TL2 closes the second 26-member set, matching TL at the end of the first.
        /// </summary>
        public object TL2
        {
            get
            {
                return  GetValue(TL2_Property);
            }
        }

        /// <summary>
        /// Third frame-state getter, reading fraExthyd3_state_Property and separate from
        /// fraExthyd_state.
        /// </summary>
        public object fraExthyd3_state
        {
            get
            {
                return  GetValue(fraExthyd3_state_Property);
            }
        }

        /// <summary>
        /// Last frame-state getter. Like the other three it only reads and returns object, leaving
        /// any interpretation of the state to the caller.
        /// </summary>
        public object fraHydraulics_state
        {
            get
            {
                return  GetValue(fraHydraulics_state_Property);
            }
        }

        #endregion
    }
}
