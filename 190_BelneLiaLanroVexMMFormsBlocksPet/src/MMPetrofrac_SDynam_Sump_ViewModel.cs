/*
 * Declares the view model for the Sump tab page. Four values bind straight to .@id data paths, and
 * one of them is gated by an IsEnabledCondition. A multi-map property ties a combo box to a single
 * named variable, and each of its three options pairs a display text with the string that variable
 * takes. Each registered declaration is read back by a getter-only property through GetValue.
 */
using System.Resources;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Unity;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Register names match their property names and pass typeof of this class; keep both aligned
    /// when editing.
    /// </summary>
    public class MMPetrofrac_SDynam_Sump_ViewModel :MMTabPageViewModel
    {
        #region Fields Declaration
        /// <summary>
        /// This IsEnabledCondition path omits the .@id suffix that the other condition paths in
        /// these files carry.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_sump_l1vfrac_Property = CxvPropertyDeclaration.Register("MMLBUText2_sump_l1vfrac", typeof( MMPetrofrac_SDynam_Sump_ViewModel), new CxvVariableProperty
        {
            DataPath= "@main.Input.SSUMP_L1VFR.@id",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath="@main.CC Nodes.SHT2F2"
            }
        });
        /// <summary>
        /// MMLBUText1, the diameter and the height entries carry no IsEnabledCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_ssump_vfrac_Property = CxvPropertyDeclaration.Register("MMLBUText1_ssump_vfrac", typeof( MMPetrofrac_SDynam_Sump_ViewModel), new CxvVariableProperty
        {
            DataPath= "@main.Input.SSUMP_VFRAC.@id"
        });
        public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_ssump_diam_Property = CxvPropertyDeclaration.Register("lbtuDynVesselDiam_ssump_diam", typeof( MMPetrofrac_SDynam_Sump_ViewModel), new CxvVariableProperty
        {
            DataPath= "@main.Input.SSUMP_DIAM.@id"
        });
        public static readonly CxvPropertyDeclaration lbtuDynVesselLength_ssump_height_Property = CxvPropertyDeclaration.Register("lbtuDynVesselLength_ssump_height", typeof( MMPetrofrac_SDynam_Sump_ViewModel), new CxvVariableProperty
        {
            DataPath= "@main.Input.SSUMP_HEIGHT.@id"
        });
        /// <summary>
        /// Each option's Values entry names its variable by the exact Name string declared under
        /// Variables; a new option needs a distinct Value and such an entry. For example, the
        /// option with Value cboDynVesselGeom_MultiMapOption_2 pairs cboDynVesselGeom_ssump_htype
        /// with HEMISPHERICAL.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselGeom_MultiMap", typeof( MMPetrofrac_SDynam_Sump_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                { 
                    // This Name is the key that every option's CxvMultiMapValue.Variable refers
                    // to.
                    Name="cboDynVesselGeom_ssump_htype", 
                    DataPath="@main.Input.SSUMP_HTYPE.@id", 
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Each option carries both a literal Display text and a DisplayResourceKey
                    // built from the class name and that text.
                    Display = "Elliptical",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Elliptical",
                    Value = "cboDynVesselGeom_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue{ Variable="cboDynVesselGeom_ssump_htype",Value="ELLIPTICAL"},
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Hemispherical",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Hemispherical",
                    Value = "cboDynVesselGeom_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue{ Variable="cboDynVesselGeom_ssump_htype",Value="HEMISPHERICAL"},
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Flat",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Flat",
                    Value = "cboDynVesselGeom_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue{ Variable="cboDynVesselGeom_ssump_htype",Value="FLAT"},
                    }
                },
            }
        });
        #endregion
        #region Properties Declaration
        public object MMLBUText2_sump_l1vfrac
        {
            get
            {
                return GetValue(MMLBUText2_sump_l1vfrac_Property);
            }
        }
        public object MMLBUText1_ssump_vfrac
        {
            get
            {
                return GetValue(MMLBUText1_ssump_vfrac_Property);
            }
        }
        public object lbtuDynVesselDiam_ssump_diam
        {
            get
            {
                return GetValue(lbtuDynVesselDiam_ssump_diam_Property);
            }
        }
        public object lbtuDynVesselLength_ssump_height
        {
            get
            {
                return GetValue(lbtuDynVesselLength_ssump_height_Property);
            }
        }
        /// <summary>
        /// Returns the value of the multi-map declaration through GetValue, typed as object like
        /// the other getters.
        /// </summary>
        public object cboDynVesselGeom_MultiMap
        {
            get
            {
                return GetValue(cboDynVesselGeom_MultiMap_Property);
            }
        }
        #endregion
    }
}
